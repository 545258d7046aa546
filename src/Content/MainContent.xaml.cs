/*
 * Builds the main window's ribbon, quick-access bar and status bar from the module tree held by
 * ModuleManage, and manages project files that store GlobalConfig's view-model dictionary as JSON.
 * The constructor walks each MainModule by its ModuleType and creates Fluent controls named from
 * the module Id, with commands created by reflection from type names in the module data. Opening a
 * project parses the file first, then clears the shared singletons, restores the dictionary and
 * has Bootstrapper rebuild the ribbon. Saving serializes the same dictionary back, and
 * ProjectSerializationBinder limits which types a project file may name while it is read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using AuthorityManagement.Modules;
using Fluent;
using Microsoft.Win32;
using MotionGO.AuthorityManagement.Business;
using MotionGO.Bootstrappers;
using MotionGO.Commands.CommandInit;
using MotionGO.Commands.CommandParams;
using MotionGO.CustomUserControl;
using MotionGO.Enums;
using MotionGO.Global;
using MotionGO.Services;
using MotionGO.Timers;
using MotionGO.Untils;
using MotionGO.ViewModel;
using MotionGO.Windows;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using ModuleType = AuthorityManagement.Enums.ModuleType;

namespace MotionGO.Content
{
    public partial class MainContent : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Prefix joined to a module Id to form a control's Name, e.g. Id 7 gives "name_7".
        /// LoadedRibbonTabItem uses the same prefix with a module's Group value to find the
        /// contextual group created earlier.
        /// </summary>
        private string namePre = "name_";
        /// <summary>
        /// Extension given to project files; LoadExistProjects, both file dialogs and the Save As
        /// renaming depend on it.
        /// </summary>
        private string proiectsuffix = ".bellano";
        /// <summary>
        /// Prefix for the localization keys passed to ChangeLanguageUtil, e.g. prefix +
        /// "SaveProject_Tip".
        /// </summary>
        private string prefix = "MainContent_";
        /// <summary>
        /// Path of the project last opened through this instance; empty means Save invents a
        /// timestamped file name instead of overwriting.
        /// </summary>
        private string openProjectName = string.Empty;

        public MainContent()
        {
            InitializeComponent();
            // The tab-control view model is set before any module controls are built, so it is in
            // place however many modules follow.
            RootLayout.DataContext = new RagablzTabControlViewModel();
            if (ModuleManage.Instance.MainModules != null)
            {
                LoadedModule();
            }
            // The saved-project list is filled even when no modules are loaded, so the start page
            // can still open a project.
            LoadExistProjects();
        }

        private void LoadedModule()
        {
            if (ModuleManage.Instance.MainModules == null)
            {
                return;
            }
            // Modules are handled in list order, so a ContextualGroups module must come before any
            // RibbonTabItem that names it in Group; otherwise that tab finds no group and is shown
            // without one.
            foreach (MainModule mainModule in ModuleManage.Instance.MainModules)
            {
                switch (mainModule.ModuleType)
                {
                    case ModuleType.ContextualGroups:
                        LoadedContextualGroups(mainModule);
                        break;
                    case ModuleType.ToolBarItems:
                        // Toolbar and quick-access modules are only containers: each child becomes
                        // one control, and an empty or null child list adds nothing.
                        if (mainModule.ChildModules != null && mainModule.ChildModules.Count > 0)
                        {
                            foreach (ChildModule childModule in mainModule.ChildModules)
                            {
                                LoadedToolBarItems(childModule);
                            }
                        }
                        break;
                    case ModuleType.QuickAccessItems:
                        if (mainModule.ChildModules != null && mainModule.ChildModules.Count > 0)
                        {
                            foreach (ChildModule childModule in mainModule.ChildModules)
                            {
                                LoadedQuickAccessItems(childModule);
                            }
                        }
                        break;
                    case ModuleType.RibbonTabItem:
                        LoadedRibbonTabItem(mainModule);
                        break;
                    case ModuleType.StatusBar:
                        LoadedStatusBarItem(mainModule);
                        break;
                    // Menu modules are recognised but create no control.
                    case ModuleType.Menu:
                        break;
                }
            }
        }

        private void LoadedContextualGroups(MainModule module)
        {
            // Each contextual group gets fixed border, background and foreground colours, whatever
            // the module data says.
            RibbonContextualTabGroup group = new RibbonContextualTabGroup();
            group.Name = namePre + module.Id;
            group.Header = module.Header;
            group.BorderBrush = new SolidColorBrush(Color.FromRgb(255, 0, 0));
            group.Background = new SolidColorBrush(Color.FromRgb(0, 255, 255));
            group.Foreground = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            group.Visibility = Visibility.Visible;
            ribbon.ContextualGroups.Add(group);
        }

        private void LoadedToolBarItems(ChildModule module)
        {
            Button button = new Button();
            button.Name = namePre + module.Id;
            button.Size = RibbonControlSize.Large;
            button.Icon = ConvertIcon(module);
            button.ToolTip = new ScreenTip { Text = module.ToolTip, IsRibbonAligned = true };
            if (!string.IsNullOrEmpty(module.Command))
            {
                // Type.GetType returns null when the name cannot be resolved from this assembly or
                // the core library without an assembly-qualified name, and
                // Activator.CreateInstance then throws, so Command must hold a loadable type with
                // a parameterless constructor that implements ICommand.
                Type commandType = Type.GetType(module.Command);
                button.Command = (ICommand)Activator.CreateInstance(commandType);
            }
            ribbon.ToolBarItems.Add(button);
        }

        private object ConvertIcon(ChildModule module)
        {
            // Any ImageSource containing ".svg" anywhere is rendered through SvgUtil as a relative
            // Uri; every other value becomes an absolute pack URI into the application's own
            // component resources.
            if (module.ImageSource.Contains(".svg"))
            {
                return SvgUtil.GetImage(new Uri(module.ImageSource, UriKind.Relative));
            }
            return new Uri(string.Format("pack://application:,,,/BellanoDriverDebugSoftware;component/{0}", module.ImageSource), UriKind.Absolute);
        }

        private void LoadedQuickAccessItems(ChildModule module)
        {
            QuickAccessMenuItem menuItem = new QuickAccessMenuItem();
            // The quick-access entry starts checked, so its button is shown on the toolbar at
            // once.
            menuItem.IsChecked = true;
            Button button = new Button();
            button.Name = namePre + module.Id;
            button.Header = module.Header;
            button.Icon = ConvertIcon(module);
            button.Margin = new Thickness(5, 0, 0, 0);
            if (!string.IsNullOrEmpty(module.Command))
            {
                Type commandType = Type.GetType(module.Command);
                button.Command = (ICommand)Activator.CreateInstance(commandType);
            }
            menuItem.Target = button;
            ribbon.QuickAccessItems.Add(menuItem);
        }

        private void LoadedRibbonTabItem(MainModule module)
        {
            RibbonTabItem tabItem = new RibbonTabItem();
            tabItem.Name = namePre + module.Id;
            tabItem.MinWidth = 100;
            tabItem.Header = module.Header;
            if (!string.IsNullOrEmpty(module.KeyTip))
            {
                tabItem.KeyTip = module.KeyTip;
            }
            tabItem.ToolTip = module.ToolTip;
            if (!string.IsNullOrEmpty(module.Group))
            {
                // Looks up the contextual group by its generated Name; the OneWay binding links
                // the tab to that group object, and an unknown Group value leaves the tab
                // ungrouped.
                RibbonContextualTabGroup group = ribbon?.ContextualGroups.FirstOrDefault(x => x.Name == namePre + module.Group);
                if (group != null)
                {
                    Binding binding = new Binding();
                    binding.Source = group;
                    binding.Mode = BindingMode.OneWay;
                    tabItem.SetBinding(RibbonTabItem.GroupProperty, binding);
                }
            }
            ribbon.Tabs.Add(tabItem);
            if (module.ChildModules != null && module.ChildModules.Count > 0)
            {
                // Only children that have their own ChildModules are passed on, so a childless
                // group box is skipped rather than added empty.
                foreach (ChildModule childModule in module.ChildModules)
                {
                    if (childModule.ChildModules != null)
                    {
                        LoadedRibbonTabItems(tabItem, childModule);
                    }
                }
            }
        }

        private void LoadedRibbonTabItems(RibbonTabItem ri, ChildModule module)
        {
            // Children of any type other than RibbonGroupBox are ignored at this level.
            if (module.ModuleType == ModuleType.RibbonGroupBox)
            {
                RibbonGroupBox groupBox = new RibbonGroupBox();
                groupBox.Name = namePre + module.Id;
                groupBox.Header = module.Header;
                if (!string.IsNullOrEmpty(module.KeyTip))
                {
                    groupBox.KeyTip = module.KeyTip;
                }
                groupBox.IsLauncherVisible = false;
                groupBox.CanAddToQuickAccessToolBar = false;
                // The box's items are filled before the box is added to the tab.
                LoadedRibbonGroupBoxItems(groupBox, module);
                ri.Groups.Add(groupBox);
            }
        }

        private void LoadedRibbonGroupBoxItems(RibbonGroupBox ri, ChildModule childModule)
        {
            if (childModule.ChildModules == null)
            {
                return;
            }
            foreach (ChildModule item in childModule.ChildModules)
            {
                // Only FluentButton, FluentCustomTextBox and FluentDropDownButton children become
                // controls; other types are silently skipped.
                if (item.ModuleType == ModuleType.FluentButton)
                {
                    Button button = new Button();
                    button.Name = namePre + item.Id;
                    button.Header = item.Header;
                    if (!string.IsNullOrEmpty(item.KeyTip))
                    {
                        button.KeyTip = item.KeyTip;
                    }
                    button.CanAddToQuickAccessToolBar = false;
                    button.Icon = ConvertIcon(item);
                    button.SizeDefinition = default(RibbonControlSizeDefinition);
                    if (!string.IsNullOrEmpty(item.Command))
                    {
                        Type commandType = Type.GetType(item.Command);
                        button.Command = (ICommand)Activator.CreateInstance(commandType);
                        // The parameter carries the tab control, the module and the button itself,
                        // so the command can act on the same button it is attached to.
                        button.CommandParameter = new CommandNormalParam { ContentControl = InitialTabablzControl, ChildModule = item, SelfButton = button };
                        // Commands deriving from InitCommand get the parameter once here at build
                        // time, before any click.
                        InitCommand initCommand = button.Command as InitCommand;
                        if (initCommand != null)
                        {
                            initCommand.Init(button.CommandParameter);
                        }
                        // When OperType is 1 the module is also registered with PageManage;
                        // ClearConfig later clears that registry.
                        if (item.OperType == 1)
                        {
                            PageManage.Instance.AddControl(item);
                        }
                    }
                    ri.Items.Add(button);
                }
                else if (item.ModuleType == ModuleType.FluentCustomTextBox)
                {
                    CustomFluentTextBox textBox = new CustomFluentTextBox();
                    // Name must be "address:unit". For "0x1A:mm" the address is 26 (hex after
                    // stripping the first two characters) and the unit is "mm", while "100:mm"
                    // gives decimal 100. A missing colon throws on parts[1], and values above
                    // 65535 overflow UInt16.
                    string[] parts = item.Name.Split(':');
                    textBox.Name = namePre + item.Id;
                    textBox.Header = item.Header;
                    textBox.Unit = parts[1];
                    // The "0x" test uses ToLower, so "0X1A" is also read as hex; Substring(2)
                    // assumes the prefix is at the very start.
                    textBox.Address = parts[0].ToLower().Contains("0x") ? Convert.ToUInt16(parts[0].Substring(2), 16) : Convert.ToUInt16(parts[0]);
                    textBox.CanAddToQuickAccessToolBar = false;
                    textBox.SizeDefinition = default(RibbonControlSizeDefinition);
                    ri.Items.Add(textBox);
                }
                else if (item.ModuleType == ModuleType.FluentDropDownButton)
                {
                    ComboBox comboBox = new ComboBox();
                    if (!string.IsNullOrEmpty(item.Command))
                    {
                        // For drop-downs the command instance is used only to initialise the
                        // ComboBox it is given; it is not attached as the control's command, and a
                        // type that is not an InitCommand is simply dropped.
                        InitCommand initCommand = (ICommand)Activator.CreateInstance(Type.GetType(item.Command)) as InitCommand;
                        if (initCommand != null)
                        {
                            initCommand.Init(comboBox);
                        }
                        if (item.OperType == 1)
                        {
                            PageManage.Instance.AddControl(item);
                        }
                    }
                    ri.Items.Add(comboBox);
                }
            }
        }

        private void LoadedStatusBarItem(MainModule module)
        {
            // The shared status list is emptied first so that rebuilding the status bar does not
            // keep view models from an earlier load.
            StatusViewModel.Instance.StatusBarViewModels.Clear();
            if (module.ChildModules != null && module.ChildModules.Count > 0)
            {
                DataTemplate template = FindResource("statusBarDataTem") as DataTemplate;
                foreach (ChildModule childModule in module.ChildModules)
                {
                    StatusBarViewModel viewModel = new StatusBarViewModel();
                    StatusBarItem statusBarItem = new StatusBarItem();
                    // Name uses the same "address:type" form as the text boxes, except the part
                    // after the colon is parsed as a DataType enum name, and Enum.Parse throws on
                    // an unknown name.
                    string[] parts = childModule.Name.Split(':');
                    viewModel.Address = parts[0].ToLower().Contains("0x") ? Convert.ToUInt16(parts[0].Substring(2), 16) : Convert.ToUInt16(parts[0]);
                    viewModel.DataType = (DataType)Enum.Parse(typeof(DataType), parts[1]);
                    viewModel.StatusImage = childModule.ImageSource;
                    // Header is used as the display format string for the value, which starts out
                    // empty until Val is updated.
                    viewModel.ContentStringFormat = childModule.Header;
                    viewModel.ToolTip = childModule.ToolTip;
                    viewModel.Val = "";
                    // Command here is not a type name but a ConvertParam enum name, and it must
                    // parse or construction fails.
                    viewModel.Command = (ConvertParam)Enum.Parse(typeof(ConvertParam), childModule.Command);
                    if (!string.IsNullOrEmpty(childModule.CommandParam))
                    {
                        viewModel.CommandParam = childModule.CommandParam;
                    }
                    statusBarItem.HorizontalAlignment = HorizontalAlignment.Left;
                    statusBarItem.Value = "150";
                    statusBarItem.ContentTemplate = template;
                    statusBarItem.Content = viewModel;
                    statusBarItem.Margin = new Thickness(5, 0, 5, 0);
                    // Each child adds an item followed by a separator, so n children add 2n
                    // entries to the status bar.
                    statusBar.Items.Add(statusBarItem);
                    System.Windows.Controls.Separator separator = new System.Windows.Controls.Separator();
                    separator.HorizontalAlignment = HorizontalAlignment.Left;
                    separator.Background = new SolidColorBrush(Color.FromRgb(107, 107, 105));
                    statusBar.Items.Add(separator);
                    // Registering the view model with StatusViewModel lets code outside this
                    // control update the value that the item displays.
                    StatusViewModel.Instance.StatusBarViewModels.Add(viewModel);
                }
            }
        }

        private void LoadExistProjects()
        {
            // Projects are listed only from the root of the local application-data folder, not its
            // subfolders; the items are full paths, which the double-click and delete handlers
            // rely on.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            string[] files = Directory.GetFiles(folder, "*.bellano");
            ExistProjectLb.ItemsSource = files;
        }

        private void NewFileBtn_Click(object sender, RoutedEventArgs e)
        {
            // Everything is cleared before the device dialog, so cancelling leaves no old state;
            // the window then gets a fresh MainContent because ClearConfig has emptied this one.
            ClearConfig();
            DeiveSelectWindow selectWindow = new DeiveSelectWindow();
            if (!selectWindow.ShowDialog().GetValueOrDefault())
            {
                (Parent as MainWindow).Content = new MainContent();
                return;
            }
            // The chosen device view model is stored in GlobalConfig under the dialog's type, the
            // same key OpenProject reads it back from.
            GlobalConfig.Instance.SetviewModel(typeof(DeiveSelectWindow), selectWindow.DataContentVM);
            Bootstrapper.LoadRibbonTabItems(selectWindow.DataContentVM, Parent as MainWindow);
        }

        private void ClearConfig()
        {
            // Emptying this control's own content removes the ribbon and status bar it built;
            // timers are stopped before the shared singletons they may read are reset.
            Content = null;
            GlobalConfig.Instance.Clear();
            TimerManager.ChangeAllTimer(false);
            PageManage.Instance.ClearAll();
            ParameterManager.Instance.Reset();
            ModuleManage.Instance.MainModules?.Clear();
        }

        private void OpenBtn_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "(*.bellano)|*.bellano";
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                OpenProject(dialog.FileName);
            }
        }

        private void OpenProject(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            // The same reference and type-name settings as SaveProject are needed so $id/$ref
            // links and $type names written at save time are restored, with the binder added to
            // vet every $type.
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.PreserveReferencesHandling = PreserveReferencesHandling.Objects;
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Serialize;
            settings.TypeNameHandling = TypeNameHandling.All;
            settings.SerializationBinder = new ProjectSerializationBinder();
            Dictionary<string, object> config;
            try
            {
                // JsonSerializationException, which the binder throws for a rejected type, derives
                // from JsonException, so a malformed file and a file naming a disallowed type both
                // return here before anything is cleared.
                config = JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(path), settings);
            }
            catch (JsonException)
            {
                return;
            }
            // Clearing happens only after a successful parse, so a bad file leaves the current
            // project untouched.
            ClearConfig();
            openProjectName = path;
            GlobalConfig.Instance.ViewModelConfig = config;
            // The restored dictionary has to be in GlobalConfig before InitGlobalViewModel and the
            // device lookup can read it.
            GlobalConfig.Instance.InitGlobalViewModel();
            DriveSelectionViewModel driveSelection = GlobalConfig.Instance.GetviewModelConfig<DriveSelectionViewModel>(typeof(DeiveSelectWindow));
            MainWindow mainWindow = Parent as MainWindow;
            Bootstrapper.LoadRibbonTabItems(driveSelection, mainWindow);
            // The path is copied to the MainContent the window holds after the ribbon reload, so
            // Save from that control writes back to the opened file rather than a new timestamped
            // one.
            MainContent content = mainWindow?.Content as MainContent;
            if (mainWindow != null && content != null)
            {
                content.openProjectName = openProjectName;
            }
            // Timers restart only once the new configuration and ribbon are in place.
            TimerManager.ChangeAllTimer(true);
        }

        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (string.IsNullOrEmpty(openProjectName))
            {
                // A project that was never opened is saved as a fourteen-digit local timestamp
                // plus the project suffix in the application-data folder.
                path = Path.Combine(path, DateTime.Now.ToString("yyyyMMddHHmmss") + proiectsuffix);
            }
            else
            {
                // openProjectName is a full path, and Path.Combine with a rooted second argument
                // returns that argument, so the opened file's own location is kept.
                path = Path.Combine(path, openProjectName);
            }
            SaveProject(path);
        }

        private void SaveasBtn_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "(*.bellano)|*.bellano";
            bool? result = dialog.ShowDialog();
            if (!result.GetValueOrDefault())
            {
                return;
            }
            string path = dialog.FileName;
            // A name without the suffix is cut at its first dot and given the suffix, so
            // "proj.v2.txt" becomes "proj" plus the suffix in the same folder.
            if (!path.EndsWith(proiectsuffix))
            {
                string fileName = Path.GetFileName(path).Split('.')[0];
                path = Path.Combine(Path.GetDirectoryName(path), fileName + proiectsuffix);
            }
            SaveProject(path);
        }

        private void SaveProject(string path)
        {
            // Overwriting an existing file needs OK on a localized prompt, with built-in text as
            // fallback; Cancel or closing the box abandons the save.
            if (File.Exists(path) && MessageTip.MessageBoxOkInfo(MessageBoxButton.OKCancel, ChangeLanguageUtil.GetLanguageName(prefix + "SaveProject_TipCon", "1", "文件已经存在，是否覆盖？"), ChangeLanguageUtil.GetLanguageName(prefix + "SaveProject_Tip", "1", "文件保存提示")) != MessageBoxResult.OK)
            {
                return;
            }
            // GlobalConfig.InitGlobalViewModelConfig runs before the dictionary is serialized,
            // mirroring OpenProject, which sets the dictionary and then calls InitGlobalViewModel.
            GlobalConfig.Instance.InitGlobalViewModelConfig();
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.PreserveReferencesHandling = PreserveReferencesHandling.Objects;
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Serialize;
            // TypeNameHandling.All writes a $type on every object so OpenProject can rebuild the
            // concrete view-model types.
            settings.TypeNameHandling = TypeNameHandling.All;
            string json = JsonConvert.SerializeObject(GlobalConfig.Instance.ViewModelConfig, settings);
            File.WriteAllText(path, json);
        }

        private void DelExistProjectBtn_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's Tag is expected to hold the full project path; the list is
            // re-read only when a file was actually deleted.
            string path = (sender as System.Windows.Controls.Button).Tag.ToString();
            if (File.Exists(path))
            {
                File.Delete(path);
                LoadExistProjects();
            }
        }

        private void ExistProjectLb_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Items are the full paths from LoadExistProjects, so the selection is passed straight
            // to OpenProject, which returns quietly if the file has gone.
            if (ExistProjectLb.SelectedItem != null)
            {
                OpenProject(ExistProjectLb.SelectedItem.ToString());
            }
        }
    }

    /// <summary>
    /// Resolves the type names that a project file carries only to this program's own types and
    /// the collections that hold them, so an opened file cannot create any other type.
    /// </summary>
    internal class ProjectSerializationBinder : DefaultSerializationBinder
    {
        /// <summary>
        /// Open generic definitions that are compared against a bound type's
        /// GetGenericTypeDefinition; every other generic type, such as Nullable&lt;&gt; or
        /// HashSet&lt;&gt;, is rejected.
        /// </summary>
        private static readonly Type[] collections = { typeof(List<>), typeof(Dictionary<,>), typeof(ObservableCollection<>) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            // The base binder resolves the name first, and any type that fails the check aborts
            // deserialization with an exception OpenProject treats like a malformed file.
            Type type = base.BindToType(assemblyName, typeName);
            if (!IsProjectType(type))
            {
                throw new JsonSerializationException(typeName);
            }
            return type;
        }

        private static bool IsProjectType(Type type)
        {
            if (type.IsGenericType)
            {
                // Generic arguments are checked recursively, so Dictionary<string, object> passes
                // (the top-level config type) and List<Dictionary<string, SomeProjectType>> passes
                // only if the inner type is from this assembly.
                return collections.Contains(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsProjectType);
            }
            // Types from this program's assembly, including its enums, pass, as do primitives,
            // string and object; arrays are not generic and come from the core library, so they
            // fail.
            return type.Assembly == typeof(ProjectSerializationBinder).Assembly || type.IsPrimitive || type == typeof(string) || type == typeof(object);
        }
    }
}
