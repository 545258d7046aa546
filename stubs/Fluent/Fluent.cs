// Stand-in for the Fluent.Ribbon library (assembly Fluent, xmlns urn:fluent-ribbon), which no
// package registry here serves. Only the members MotionGO calls, on plain WPF controls: the
// ribbon is a tab control whose first tab holds the Backstage menu.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("urn:fluent-ribbon", "Fluent")]

namespace Fluent
{
    public enum RibbonControlSize
    {
        Small,
        Middle,
        Large
    }

    public struct RibbonControlSizeDefinition
    {
    }

    public class Ribbon : TabControl
    {
        private object menu;

        public object Menu
        {
            get { return menu; }
            set
            {
                menu = value;
                Items.Insert(0, new TabItem { Header = "≡", Content = value });
                SelectedIndex = 0;
            }
        }

        public ItemCollection Tabs => Items;

        public ObservableCollection<RibbonContextualTabGroup> ContextualGroups { get; } = new ObservableCollection<RibbonContextualTabGroup>();

        public ObservableCollection<UIElement> ToolBarItems { get; } = new ObservableCollection<UIElement>();

        public ObservableCollection<QuickAccessMenuItem> QuickAccessItems { get; } = new ObservableCollection<QuickAccessMenuItem>();
    }

    public class Backstage : ContentControl
    {
    }

    public class BackstageTabControl : TabControl
    {
    }

    public class BackstageTabItem : TabItem
    {
    }

    public class RibbonContextualTabGroup : Control
    {
        public object Header { get; set; }
    }

    public class RibbonTabItem : TabItem
    {
        public static readonly DependencyProperty GroupProperty = DependencyProperty.Register(
            "Group", typeof(RibbonContextualTabGroup), typeof(RibbonTabItem), new PropertyMetadata(null));

        private readonly WrapPanel groups = new WrapPanel();

        public RibbonTabItem()
        {
            Content = groups;
        }

        public string KeyTip { get; set; }

        public UIElementCollection Groups => groups.Children;
    }

    public class RibbonGroupBox : HeaderedItemsControl
    {
        public RibbonGroupBox()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(panel);
        }

        public string KeyTip { get; set; }

        public bool IsLauncherVisible { get; set; }

        public bool CanAddToQuickAccessToolBar { get; set; }
    }

    public class Button : System.Windows.Controls.Button
    {
        private object header;

        public object Header
        {
            get { return header; }
            set
            {
                header = value;
                Content = value;
            }
        }

        public object Icon { get; set; }

        public RibbonControlSize Size { get; set; }

        public RibbonControlSizeDefinition SizeDefinition { get; set; }

        public string KeyTip { get; set; }

        public bool CanAddToQuickAccessToolBar { get; set; }
    }

    public class TextBox : System.Windows.Controls.TextBox
    {
        public object Header { get; set; }

        public RibbonControlSizeDefinition SizeDefinition { get; set; }

        public bool CanAddToQuickAccessToolBar { get; set; }
    }

    public class ComboBox : System.Windows.Controls.ComboBox
    {
    }

    public class ScreenTip : ToolTip
    {
        public string Text
        {
            get { return Content as string; }
            set { Content = value; }
        }

        public bool IsRibbonAligned { get; set; }
    }

    public class QuickAccessMenuItem : MenuItem
    {
        public Control Target { get; set; }
    }

    public class StatusBar : System.Windows.Controls.Primitives.StatusBar
    {
    }

    public class StatusBarItem : System.Windows.Controls.Primitives.StatusBarItem
    {
        public string Value { get; set; }
    }
}
