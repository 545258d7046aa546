// Stand-in for the Fluent.Ribbon library (assembly Fluent, xmlns urn:fluent-ribbon), which no
// package registry here serves. Only the members MotionGO calls, on plain WPF controls: the
// ribbon is a tab control whose first tab holds the Backstage menu; its quick access items
// (left) and toolbar items (right) stand in a strip beside the tab headers.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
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
        private readonly ObservableCollection<Control> quickAccessTargets = new ObservableCollection<Control>();

        private object menu;

        public Ribbon()
        {
            QuickAccessItems.CollectionChanged += (sender, e) =>
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (QuickAccessMenuItem item in e.NewItems)
                    {
                        quickAccessTargets.Add(item.Target);
                    }
                }
            };
            FrameworkElementFactory header = new FrameworkElementFactory(typeof(DockPanel));
            header.SetValue(DockPanel.DockProperty, Dock.Top);
            header.AppendChild(Strip(quickAccessTargets, Dock.Left));
            header.AppendChild(Strip(ToolBarItems, Dock.Right));
            FrameworkElementFactory tabs = new FrameworkElementFactory(typeof(TabPanel));
            tabs.SetValue(Panel.IsItemsHostProperty, true);
            header.AppendChild(tabs);
            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetBinding(ContentPresenter.ContentProperty, new Binding("SelectedContent") { RelativeSource = RelativeSource.TemplatedParent });
            FrameworkElementFactory root = new FrameworkElementFactory(typeof(DockPanel));
            root.AppendChild(header);
            root.AppendChild(content);
            Template = new ControlTemplate(typeof(Ribbon)) { VisualTree = root };
        }

        public object Menu
        {
            get { return menu; }
            set
            {
                menu = value;
                // The menu becomes the first tab of Items, so Tabs, which is Items here, counts
                // it. Fluent shows the Backstage behind its own button and leaves it out of Tabs.
                Items.Insert(0, new TabItem { Header = "≡", Content = value });
                SelectedIndex = 0;
            }
        }

        public ItemCollection Tabs => Items;

        /// <summary>
        /// Contextual groups gathered here are never drawn above the tabs. A group's Visibility
        /// also does not show or hide its tabs, as it does in Fluent.
        /// </summary>
        public ObservableCollection<RibbonContextualTabGroup> ContextualGroups { get; } = new ObservableCollection<RibbonContextualTabGroup>();

        public ObservableCollection<UIElement> ToolBarItems { get; } = new ObservableCollection<UIElement>();

        public ObservableCollection<QuickAccessMenuItem> QuickAccessItems { get; } = new ObservableCollection<QuickAccessMenuItem>();

        private static FrameworkElementFactory Strip(object items, Dock dock)
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            FrameworkElementFactory strip = new FrameworkElementFactory(typeof(ItemsControl));
            strip.SetValue(DockPanel.DockProperty, dock);
            strip.SetValue(ItemsControl.ItemsSourceProperty, items);
            strip.SetValue(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate(panel));
            return strip;
        }
    }

    public class Backstage : ContentControl
    {
    }

    public class BackstageTabControl : TabControl
    {
        // A button among the tabs stands in the tab strip with its header and runs its click.
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is System.Windows.Controls.Button || base.IsItemItsOwnContainerOverride(item);
        }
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
            "Group", typeof(RibbonContextualTabGroup), typeof(RibbonTabItem), new PropertyMetadata(null, OnGroupChanged));

        private readonly WrapPanel groups = new WrapPanel();

        public RibbonTabItem()
        {
            Content = groups;
        }

        public string KeyTip { get; set; }

        public UIElementCollection Groups => groups.Children;

        // The contextual group's header stands above the tab's header, in the group's colours.
        private static void OnGroupChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RibbonTabItem tab = (RibbonTabItem)d;
            RibbonContextualTabGroup group = (RibbonContextualTabGroup)e.NewValue;
            FrameworkElementFactory groupHeader = new FrameworkElementFactory(typeof(TextBlock));
            groupHeader.SetBinding(TextBlock.TextProperty, new Binding("Header") { Source = group });
            groupHeader.SetBinding(TextBlock.BackgroundProperty, new Binding("Background") { Source = group });
            groupHeader.SetBinding(TextBlock.ForegroundProperty, new Binding("Foreground") { Source = group });
            FrameworkElementFactory header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetBinding(ContentPresenter.ContentProperty, new Binding());
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.AppendChild(groupHeader);
            panel.AppendChild(header);
            tab.HeaderTemplate = new DataTemplate { VisualTree = panel };
            tab.BorderBrush = group.BorderBrush;
        }
    }

    public class RibbonGroupBox : HeaderedItemsControl
    {
        public RibbonGroupBox()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(panel);
            // The items, with the header under them.
            FrameworkElementFactory header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetBinding(ContentPresenter.ContentProperty, new Binding("Header") { RelativeSource = RelativeSource.TemplatedParent });
            header.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            FrameworkElementFactory box = new FrameworkElementFactory(typeof(StackPanel));
            box.SetValue(MarginProperty, new Thickness(4, 0, 4, 0));
            box.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            box.AppendChild(header);
            Template = new ControlTemplate(typeof(RibbonGroupBox)) { VisualTree = box };
        }

        public string KeyTip { get; set; }

        /// <summary>
        /// Only stored: no dialog launcher button is drawn, unlike in Fluent.
        /// </summary>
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

        /// <summary>
        /// Icon, Size, SizeDefinition and KeyTip are only stored here, while Fluent draws the icon
        /// and sizes the button by them.
        /// </summary>
        public object Icon { get; set; }

        public RibbonControlSize Size { get; set; }

        public RibbonControlSizeDefinition SizeDefinition { get; set; }

        public string KeyTip { get; set; }

        public bool CanAddToQuickAccessToolBar { get; set; }
    }

    public class TextBox : System.Windows.Controls.TextBox
    {
        /// <summary>
        /// The header is not shown, while Fluent's TextBox draws it beside the input.
        /// </summary>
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
