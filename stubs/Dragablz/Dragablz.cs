// Stand-in for the Dragablz tab library (assembly Dragablz), which no package registry here
// serves. Tabs can't be torn off into windows: the tab control is a plain WPF TabControl.
using System.Windows;
using System.Windows.Controls;

namespace Dragablz
{
    public interface IInterTabClient
    {
    }

    public class HeaderedItemViewModel
    {
    }

    public class DragablzItem : ContentControl
    {
    }

    public class ItemActionCallbackArgs<TOwner> where TOwner : FrameworkElement
    {
        public ItemActionCallbackArgs(TOwner owner, DragablzItem dragablzItem)
        {
            Owner = owner;
            DragablzItem = dragablzItem;
        }

        public TOwner Owner { get; }

        public DragablzItem DragablzItem { get; }
    }

    public delegate void ItemActionCallback(ItemActionCallbackArgs<TabablzControl> args);

    public delegate void ClosingFloatingItemCallback(ItemActionCallbackArgs<Dockablz.Layout> args);

    public class TabablzControl : TabControl
    {
    }
}

namespace Dragablz.Dockablz
{
    public class Layout : ContentControl
    {
    }
}
