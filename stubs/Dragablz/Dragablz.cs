// Stand-in for the Dragablz tab library (assembly Dragablz), which no package registry here
// serves. Tabs can't be torn off into windows: the tab control is a plain WPF TabControl whose
// tabs get a close button; closing a tab removes it and then calls ClosingItemCallback.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Dragablz
{
    public interface IInterTabClient
    {
    }

    /// <summary>
    /// Empty in this stub, unlike Dragablz, whose HeaderedItemViewModel carries Header, Content and
    /// IsSelected.
    /// </summary>
    public class HeaderedItemViewModel
    {
    }

    public class DragablzItem : ContentControl
    {
    }

    /// <summary>
    /// Dragablz's args also offer Cancel to stop an item from closing; this stub has no Cancel, so
    /// a closing callback cannot keep the tab.
    /// </summary>
    public class ItemActionCallbackArgs<TOwner> where TOwner : FrameworkElement
    {
        public ItemActionCallbackArgs(DragablzItem dragablzItem)
        {
            DragablzItem = dragablzItem;
        }

        public DragablzItem DragablzItem { get; }
    }

    public delegate void ItemActionCallback(ItemActionCallbackArgs<TabablzControl> args);

    public delegate void ClosingFloatingItemCallback(ItemActionCallbackArgs<Dockablz.Layout> args);

    public class InterTabController : FrameworkElement
    {
        public static readonly DependencyProperty InterTabClientProperty = DependencyProperty.Register(
            "InterTabClient", typeof(IInterTabClient), typeof(InterTabController));

        public IInterTabClient InterTabClient
        {
            get { return (IInterTabClient)GetValue(InterTabClientProperty); }
            set { SetValue(InterTabClientProperty, value); }
        }

        public object Partition { get; set; }
    }

    public class TabablzControl : TabControl
    {
        public static readonly DependencyProperty ClosingItemCallbackProperty = DependencyProperty.Register(
            "ClosingItemCallback", typeof(ItemActionCallback), typeof(TabablzControl));

        public ItemActionCallback ClosingItemCallback
        {
            get { return (ItemActionCallback)GetValue(ClosingItemCallbackProperty); }
            set { SetValue(ClosingItemCallbackProperty, value); }
        }

        private InterTabController interTabController;

        /// <summary>
        /// Binds within the tab control's data context.
        /// </summary>
        public InterTabController InterTabController
        {
            get { return interTabController; }
            set
            {
                interTabController = value;
                BindingOperations.SetBinding(value, DataContextProperty, new Binding("DataContext") { Source = this });
            }
        }

        public bool ShowDefaultCloseButton { get; set; }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (ShowDefaultCloseButton && element is TabItem tabItem && !(tabItem.Header is DockPanel))
            {
                Button close = new Button { Content = "×", Margin = new Thickness(6, 0, 0, 0), Padding = new Thickness(3, 0, 3, 0) };
                close.Click += (sender, e) => Close(tabItem);
                DockPanel header = new DockPanel();
                DockPanel.SetDock(close, Dock.Right);
                header.Children.Add(close);
                header.Children.Add(new ContentPresenter { Content = tabItem.Header });
                tabItem.Header = header;
            }
        }

        private void Close(TabItem tabItem)
        {
            // Dragablz calls ClosingItemCallback before removing the item and skips the removal
            // when the close is cancelled; here the tab is already gone when the callback runs.
            Items.Remove(tabItem);
            ClosingItemCallback?.Invoke(new ItemActionCallbackArgs<TabablzControl>(new DragablzItem { Content = tabItem }));
        }
    }
}

namespace Dragablz.Dockablz
{
    public class Layout : ContentControl
    {
        public static readonly DependencyProperty ClosingFloatingItemCallbackProperty = DependencyProperty.Register(
            "ClosingFloatingItemCallback", typeof(ClosingFloatingItemCallback), typeof(Layout));

        /// <summary>
        /// Nothing floats in this stand-in, so it is never called.
        /// </summary>
        public ClosingFloatingItemCallback ClosingFloatingItemCallback
        {
            get { return (ClosingFloatingItemCallback)GetValue(ClosingFloatingItemCallbackProperty); }
            set { SetValue(ClosingFloatingItemCallbackProperty, value); }
        }
    }
}
