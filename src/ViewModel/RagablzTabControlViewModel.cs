/*
 * Supplies a Dragablz tab control with its items, tool items, inter-tab client and close
 * callbacks. Closing a docked tab removes its module's entry from the open-page dictionary in
 * PageManage. Closing a floating item disposes its data context when that context implements
 * IDisposable.
 */
using AuthorityManagement.Models.Auth;
using AuthorityManagement.Modules;
using Dragablz;
using Dragablz.Dockablz;
using MotionGO.CusDragablz;
using MotionGO.Models.Auth;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace MotionGO.ViewModel
{
    public class RagablzTabControlViewModel
    {
        private readonly ObservableCollection<HeaderedItemViewModel> _items;
       
        private readonly IInterTabClient _interTabClient = new CustomInterTabClient();
        private readonly ObservableCollection<HeaderedItemViewModel> _toolItems = new ObservableCollection<HeaderedItemViewModel>();

        /// <summary>
        /// Returns the same fixed value on every call, so any two reads compare equal.
        /// </summary>
        public static Guid TabPartition
        {
            get { return new Guid("2AE89D18-F236-4D20-9605-6C03319038E6"); }
        }


        public RagablzTabControlViewModel()
        {
            _items = new ObservableCollection<HeaderedItemViewModel>
            {
               
            };
        }

        /// <summary>
        /// Starts the tab list with the given items in the given order.
        /// </summary>
        public RagablzTabControlViewModel(params HeaderedItemViewModel[] items)
        {
            _items = new ObservableCollection<HeaderedItemViewModel>(items);
        }

        public ObservableCollection<HeaderedItemViewModel> Items
        {
            get { return _items; }
        }

        public ObservableCollection<HeaderedItemViewModel> ToolItems
        {
            get { return _toolItems; }
        }

        public IInterTabClient InterTabClient
        {
            get { return _interTabClient; }
        }

        public ItemActionCallback ClosingTabItemHandler
        {
            get { return ClosingTabItemHandlerImpl; }
        }

        /// <summary>
        /// The tab's Tag carries the ChildModule, and its CommandParam key is removed so the
        /// dictionary no longer lists the closed page. Tabs whose Tag is not a ChildModule are
        /// skipped.
        /// </summary>
        private static void ClosingTabItemHandlerImpl(ItemActionCallbackArgs<TabablzControl> args)
        {
            ChildModule childModule = (args.DragablzItem.Content as TabItem).Tag as ChildModule;
            if(childModule!=null)
            {
                PageManage.Instance.OpendControlDic.Remove(childModule.CommandParam);
            }
        }

        public ClosingFloatingItemCallback ClosingFloatingItemHandler
        {
            get { return ClosingFloatingItemHandlerImpl; }
        }

        private static void ClosingFloatingItemHandlerImpl(ItemActionCallbackArgs<Layout> args)
        {
            // Items whose data context is not disposable are simply closed.
            var disposable = args.DragablzItem.DataContext as IDisposable;
            if (disposable != null) disposable.Dispose();
        }
    }
}
