/*
 * Shows device parameters in DataGrids chosen from a tree, and moves their values between the
 * grid, the connected device and text files. The constructor builds one grid for the full list,
 * one grid per group and one for frequent parameters, and hangs each on a tree node. Selecting a
 * node swaps its grid into the content area and makes that grid's rows the target of the check,
 * read and write buttons. Reads and writes run on BackgroundWorkers that walk a list of rows, call
 * the current equipment's ParameterCommunManager, and report to a modal progress dialog that can
 * request a cancel. Event handlers guarded by shared flags keep row and tree check states in step.
 */
using Microsoft.Win32;
using MotionGO.CustomUserControl;
using MotionGO.Enums;
using MotionGO.Models.Communication;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Untils.ExtensionMethod;
using MotionGO.Global;
using MotionGO.Models;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.ViewModel;
using MotionGO.Windows;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Application = System.Windows.Application;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using MenuItem = System.Windows.Controls.MenuItem;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;

namespace MotionGO.Views
{
    /// <summary>
    /// ParameterEditView.xaml 的交互逻辑
    /// </summary>
    public partial class ParameterEditView : UserControl
    {
        /// <summary>
        /// Copy of the row's CurrentValue taken in DataGrid_BeginningEdit. DataGrid_CellEditEnding
        /// puts this value back when a new value is out of range. It is a separate object, so later
        /// edits to the row do not change it.
        /// </summary>
        private UserParmSourceViewModel currentLvsm;

        /// <summary>
        /// Row whose edit was rejected as out of range. The next DataGrid_SelectionChanged moves
        /// the current cell back to column 3 of this row and then clears the field, so the
        /// correction happens once.
        /// </summary>
        private DataGridRow currGridRow;


        /// <summary>
        /// .NET numeric format string used when an f32 value read from the device is turned into
        /// text. "F3" gives three decimals, so 12.3456f becomes "12.346".
        /// decimalPlaceCmb_SelectionChanged replaces it with "F" plus the chosen digit count.
        /// </summary>
        private string decimalPlace = "F3";
        /// <summary>
        /// 当前框架
        /// </summary>
        public DataGrid currentDataGrid;

        /// <summary>
        /// 当前选择
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> currentUserParmSourceViewModel;

        /// <summary>
        /// Tree node whose grid is shown. At construction it is the root node for the full
        /// parameter list. TreeView_SelectedItemChanged later replaces it with whichever node the
        /// user selects.
        /// </summary>
        public TreeViewItemViewModel currentTreeViewItemViewModel;

        /// <summary>
        /// Reads the checked rows of the grid on show (UpdateTabSourceData). Its partner below
        /// writes those rows (WriteParams). IsBusy on each worker stops a second click from
        /// starting an overlapping run.
        /// </summary>
        private BackgroundWorker _readDataworker;
        private BackgroundWorker _writeDataworker;

        /// <summary>
        /// A new dialog is created for every read or write run. The SetProgressBar and
        /// AppendProgressBarText helpers do nothing while this is null, so the startup refresh,
        /// which never creates one, stays silent.
        /// </summary>
        private ProgressBlockTextBar progressBlockTextBar;

        /// <summary>
        /// Read and write over the whole UserParmSourceViewModels list, whatever the current tree
        /// selection or check state.
        /// </summary>
        private BackgroundWorker _readAllDataworker;
        private BackgroundWorker _writeAllDataworker;

        /// <summary>
        /// Set by the progress dialog's cancel callback. WriteAllParam and RefreshAllParam clear it
        /// when they start, check it once before each item and clear it again when they stop
        /// because of it. An item already being sent is therefore finished before the loop stops.
        /// </summary>
        private bool isCancel = false;

        public ParameterEditViewModel parameterEditViewModel { get; set; }

        private ObservableCollection<TreeViewItemViewModel> treeViewItemViewModels;

        /// <summary>
        /// WPF can raise Loaded again when the control is put back into a visual tree. This flag
        /// makes the background startup refresh start only on the first Loaded.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// True while tree check states are set from code. CheckBox_Checked and CheckBox_Unchecked
        /// return at once while it is set, so a node changed by code does not push its state back
        /// down to its children or rows.
        /// </summary>
        private bool isJudgeIng = false;  // 是否正在判断

        /// <summary>
        /// Set when the search text changes. It tells SearchButton_Click to rebuild the match list
        /// before moving to a result.
        /// </summary>
        private bool isNewSearh = false; //是否新搜索

        /// <summary>
        /// 查询条件
        /// </summary>
        private List<string> fliterCondition = new List<string> {
            "F0","F1","F2","F3","F4","F5","F6","F7","F8","F9"
        };

        /// <summary>
        /// Last search match shown. The next search moves to the match after it.
        /// searchTxb_TextChanged sets it back to null so a new search starts again at the first
        /// match.
        /// </summary>
        UserParamSearchViewModel userParamSearchVM = null;

        /// <summary>
        /// 只读不刷新
        /// </summary>
        private List<string> fliterRdParams = new List<string> {
            "F7-00"
        };

        /// <summary>
        /// Prefix for every ChangeLanguageUtil key in this view. For example, prefix +
        /// "Tree_Header" looks up the tree captions, and the last argument of each lookup is the
        /// text used as a fallback.
        /// </summary>
        private string prefix = "ParameterEditView_";

        /// <summary>
        /// True while parameters are being read from the device. TextBox_TextChanged and
        /// ComboBox_SelectionChanged ignore changes while it is set, so values arriving from the
        /// device are not taken as user edits that would highlight and check rows.
        /// </summary>
        private bool refreshIng = false;

        private bool isAllCancel = false;

        private string cursearchTx = string.Empty;

        /// <summary>
        /// Search matches stored as a group plus an index within that group's list, in group order
        /// and then row order. SearchButton_Click walks this list to step from one match to the
        /// next.
        /// </summary>
        private List<UserParamSearchViewModel> userParamSearchViewModels = new List<UserParamSearchViewModel>();

        /// <summary>
        /// Field separator for the CSV export and import. SaveParameterGroupCsv joins number, value
        /// and display value with it, and LoadParameterFromCsv splits each line on it and accepts
        /// lines that give exactly three fields.
        /// </summary>
        private char splitStr = '[';

        /// <summary>
        /// Set by the export checkbox. While it or the import flag is set, checking a tree node
        /// also checks every row of that node's grid.
        /// </summary>
        private bool isExportEnabl = false;

        /// <summary>
        /// Set by the import checkbox. Besides the tree-to-row cascade, it limits
        /// LoadParameterFromTxt and LoadParameterFromCsv to rows that are already checked.
        /// </summary>
        private bool isImportEnabl = false;

        /// <summary>
        /// Armed when a combo box drop-down opens and cleared by ComboBox_SelectionChanged. A
        /// selection change that comes without a drop-down being opened first is therefore not
        /// treated as an edit.
        /// </summary>
        private bool isUserInteraction = false;
        /// <summary>
        /// The order of calls matters. BindingDataSource must create parameterEditViewModel before
        /// InitializeDataGrid reads its collections, and treeViewItemViewModels must exist before
        /// InitializeDataGrid adds nodes to it. Each of the four workers gets exactly one DoWork
        /// handler. The workers only start from the button handlers.
        /// </summary>
        public ParameterEditView()
        {
            InitializeComponent();
            BindingDataSource();
            treeViewItemViewModels = new ObservableCollection<TreeViewItemViewModel>();
            InitializeDataGrid();
            parameterEditViewModel.TreeViewItemViewModels = treeViewItemViewModels;
            _readDataworker = new BackgroundWorker();
            _readDataworker.DoWork += UpdateTabSourceData;
            _writeDataworker = new BackgroundWorker();
            _writeDataworker.DoWork += WriteParams;
            _readAllDataworker = new BackgroundWorker();
            _readAllDataworker.DoWork += UpdateTabSourceAllData;
            _writeAllDataworker = new BackgroundWorker();
            _writeAllDataworker.DoWork += WriteAllParams;
            Loaded += UserFormulaView_Loaded;
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        private void BindingFilterDataSource(string filePath)
        {
            // Keeps only groups whose GroupNumber is in fliterCondition (F0 to F9), and parameters
            // whose GroupNum is in that list. Unlike BindingDataSource, it copies the matches into
            // new ObservableCollections, so later additions to or removals from the manager's
            // collections do not appear here.
            var groupData = ParameterManager.Instance.UserParmGroupSourceViewModels.Where(x => fliterCondition.Contains(x.GroupNumber)).ToList();

            parameterEditViewModel = new ParameterEditViewModel
            {
                UserParmGroupSourceViewModels = new ObservableCollection<UserParmGroupSourceViewModel>(groupData)
            };
            // 集合筛选
            var data = ParameterManager.Instance.UserParmSourceViewModels.Where(x => fliterCondition.Contains(x.GroupNum)).ToList();


            // The frequent-parameter list is not set on this path, unlike in BindingDataSource.
            parameterEditViewModel.UserParmSourceViewModels = new ObservableCollection<UserParmSourceViewModel>(data);
            DataContext = parameterEditViewModel;

            currentUserParmSourceViewModel = parameterEditViewModel.UserParmSourceViewModels;
        }
        /// <summary>
        /// Hands the manager's own collection instances to the view model. The grids therefore bind
        /// to the same collections and item objects that the rest of the program reads through
        /// ParameterManager.Instance.
        /// </summary>
        private void BindingDataSource()
        {
            parameterEditViewModel = new ParameterEditViewModel();
            parameterEditViewModel.UserParmGroupSourceViewModels = ParameterManager.Instance.UserParmGroupSourceViewModels;
            parameterEditViewModel.UserParmSourceViewModels = ParameterManager.Instance.UserParmSourceViewModels;
            parameterEditViewModel.UserParmFrequentSourceViewModels = ParameterManager.Instance.UserParmFrequentSourceViewModels;

            DataContext = parameterEditViewModel;
            // Starts with the full list as the target of the check, read and write buttons, before
            // any tree node has been selected.
            currentUserParmSourceViewModel = parameterEditViewModel.UserParmSourceViewModels;
        }

        /// <summary>
        /// dataGrid初始化
        /// </summary>
        private void InitializeDataGrid()
        {
            // Builds the tree. The root node holds a grid of all parameters and has one child per
            // group, each with its own grid. A second top-level node holds the frequent
            // parameters. Every grid gets the same columns and handlers from the overload below.
            var userDataGrid = new DataGrid();
            InitializeDataGrid(userDataGrid);
            userDataGrid.ItemsSource = parameterEditViewModel.UserParmSourceViewModels;

            foreach (var item in parameterEditViewModel.UserParmSourceViewModels)
            {
                // Any change in a row's check state calls Item_PropertyChangedNotifyHandle, which
                // recomputes every tree node's checkbox from its grid's rows.
                item.PropertyChangedNotifyHandle += Item_PropertyChangedNotifyHandle;
            }


            // The root grid is shown first, to match currentTreeViewItemViewModel and
            // currentUserParmSourceViewModel.
            content.Content = userDataGrid;
            currentDataGrid = userDataGrid;
            currentTreeViewItemViewModel = new TreeViewItemViewModel { Header = ChangeLanguageUtil.GetLanguageName(prefix + "Tree_Header", "0", "参数列表"), DataGrid = userDataGrid };
            treeViewItemViewModels.Add(currentTreeViewItemViewModel);

            foreach (var item in parameterEditViewModel.UserParmGroupSourceViewModels)
            {
                userDataGrid = new DataGrid();
                InitializeDataGrid(userDataGrid);
                userDataGrid.ItemsSource = item.UserParmSourceViewModels;

                foreach (var param in item.UserParmSourceViewModels)
                {
                    param.PropertyChangedNotifyHandle += Item_PropertyChangedNotifyHandle;
                }

                // The Parent link lets CheckBox_Checked and CheckBox_Unchecked update the root
                // when a group node changes.
                var treeViewItemViewModel = new TreeViewItemViewModel { Header = item.Header, DataGrid = userDataGrid, Parent = currentTreeViewItemViewModel };
                currentTreeViewItemViewModel.Childrens.Add(treeViewItemViewModel);
            }


            // Rows of the frequent grid are not subscribed to Item_PropertyChangedNotifyHandle, so
            // checking them does not by itself start a tree recompute.
            userDataGrid = new DataGrid();
            InitializeDataGrid(userDataGrid);
            userDataGrid.ItemsSource = parameterEditViewModel.UserParmFrequentSourceViewModels;
            treeViewItemViewModels.Add(new TreeViewItemViewModel { Header = ChangeLanguageUtil.GetLanguageName(prefix + "Tree_Header", "1", "常用参数"), DataGrid = userDataGrid });

        }

        /// <summary>
        /// Recomputes every node's checkbox after a row's check state changes. The bool argument is
        /// not used. isJudgeIng makes the tree checkbox handlers return early while nodes are set
        /// from code. The export and import flags are cleared for the pass and restored after it,
        /// so no node change can spread to grid rows during the pass.
        /// </summary>
        private void Item_PropertyChangedNotifyHandle(bool val)
        {
            isJudgeIng = true;

            // change parameter selected
            var exportFlag = isExportEnabl;
            var improtFlag = isImportEnabl;
            if (isExportEnabl)
            {
                isExportEnabl = false;
            }
            if (isImportEnabl)
            {
                isImportEnabl = false;
            }

            foreach (var treeViewItemViewModel in treeViewItemViewModels)
            {
                JudeTreeViewSel(treeViewItemViewModel);
            }


            isExportEnabl = exportFlag;
            isImportEnabl = improtFlag;
            isJudgeIng = false;
        }

        /// <summary>
        /// Works children first and then the node itself. A node is checked only when its grid has
        /// at least one row and every row is checked. For example, 5 rows with 5 checked gives
        /// true, 5 rows with 4 checked gives false, and 0 rows gives false. Any exception is
        /// swallowed, which leaves the node as it was.
        /// </summary>
        private void JudeTreeViewSel(TreeViewItemViewModel treeViewItemViewModel)
        {
            try
            {
                foreach (var item in treeViewItemViewModel.Childrens)
                {
                    if (treeViewItemViewModel.Childrens.Count > 0)
                    {
                        JudeTreeViewSel(item);
                    }
                }

                if (treeViewItemViewModel.DataGrid == null)
                {
                    return;
                }
                // The cast with as returns null for any other kind of items source, and the node
                // is then left unchanged.
                var userParmSourceViewModel = treeViewItemViewModel.DataGrid.ItemsSource as ObservableCollection<UserParmSourceViewModel>;

                if (userParmSourceViewModel == null)
                {
                    return;
                }

                List<UserParmSourceViewModel> userParmSourceViewModelList = userParmSourceViewModel.Where(x => x.IsChecked == true).ToList();
               
                // The Count > 0 test is what leaves an empty group unchecked. Without it, 0 == 0
                // would mark the node checked.
                if (userParmSourceViewModelList.Count > 0 && userParmSourceViewModelList.Count == userParmSourceViewModel.Count)
                {
                    treeViewItemViewModel.IsChecked = true;
                }
                else
                {
                    treeViewItemViewModel.IsChecked = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Gives a grid its fixed layout. The columns are 0 select, 1 number, 2 name, 3 value
        /// (editable template), 4 display value, 5 default, 6 unit, 7 min, 8 max, 9 set mode and 10
        /// effective way. Column reordering is turned off, so DisplayIndex 3 always means the value
        /// column in DataGrid_CellEditEnding and SelectionChanged. FindResource throws if a named
        /// resource is missing.
        /// </summary>
        private void InitializeDataGrid(DataGrid dataGrid)
        {
            dataGrid.CanUserAddRows = false;
            dataGrid.CanUserReorderColumns = false;
            dataGrid.CanUserResizeColumns = true;
            dataGrid.CanUserResizeRows = false;
            dataGrid.AutoGenerateColumns = false;
            dataGrid.HeadersVisibility = DataGridHeadersVisibility.Column;
            dataGrid.CanUserSortColumns = false;// 不能进行排序操作
            dataGrid.RowHeaderWidth = 0;
            // Every grid shares the one ParamMenu resource. ReadCurrentRowMItem_Click finds which
            // grid opened it through the menu's PlacementTarget.
            dataGrid.ContextMenu = this.FindResource("ParamMenu") as ContextMenu;
            dataGrid.HorizontalAlignment = HorizontalAlignment.Center;
            dataGrid.GridLinesVisibility = DataGridGridLinesVisibility.Horizontal;
            dataGrid.MinRowHeight = 10;
            dataGrid.ColumnHeaderStyle = this.FindResource("ColumnHeaderStyle") as Style;
            // With row virtualization, row containers exist only for visible rows. GetCell may
            // therefore find no cell until the row has been scrolled into view.
            dataGrid.EnableRowVirtualization = true;

            dataGrid.CellEditEnding += DataGrid_CellEditEnding;
            dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            dataGrid.BeginningEdit += DataGrid_BeginningEdit;
            dataGrid.LoadingRow += DataGrid_LoadingRow;

            // 是否选择
            DataGridCheckBoxColumn checkBoxColumnl = new DataGridCheckBoxColumn();
            checkBoxColumnl.Width = 50;
            checkBoxColumnl.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "0", "选择");
            checkBoxColumnl.ElementStyle = null;
            // TwoWay with PropertyChanged writes IsChecked as soon as the box is clicked, not when
            // the cell is left, so the tree checkboxes update at once.
            Binding binding = new Binding();
            binding.Path = new PropertyPath("IsChecked");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            checkBoxColumnl.Binding = binding;
            dataGrid.Columns.Add(checkBoxColumnl);


            // 参数编号
            DataGridTextColumn dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "1", "参数编号");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("Number");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);

            // 参数名称
            dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(2, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "2", "参数名称");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("Name");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);

            // 当前值
            DataGridTemplateColumn dataGridTemplateColumn = new DataGridTemplateColumn();
            dataGridTemplateColumn.Width = new DataGridLength(2, DataGridLengthUnitType.Star);
            dataGridTemplateColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "3", "参数值");
            dataGridTemplateColumn.CellStyle = this.FindResource("DataGridCellTextStyle") as Style;
            dataGridTemplateColumn.CellTemplateSelector = this.FindResource("paramDataSelector") as Selector.ParameterDataTemplateSelector;
            dataGrid.Columns.Add(dataGridTemplateColumn);

            // 显示值
            dataGridTemplateColumn = new DataGridTemplateColumn();
            dataGridTemplateColumn.Width = new DataGridLength(2, DataGridLengthUnitType.Star);
            dataGridTemplateColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "4", "显示值");
            dataGridTemplateColumn.CellStyle = this.FindResource("DataGridCellTextStyle") as Style;
            dataGridTemplateColumn.CellTemplateSelector = this.FindResource("paramDataShowSelector") as Selector.ParameterDataTemplateSelector;
            dataGrid.Columns.Add(dataGridTemplateColumn);


            // 出厂值
            dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "5", "出厂值");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("DefaultValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);

            // 单位
            dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "6", "单位");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("Uint");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);


            // 最小值
            dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "7", "最小值");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("MinValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);

            // 最大值
            dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "8", "最大值");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("MaxValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);

            // 设定方式
            dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "9", "设定方式");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("AltermodeValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);


            // 生效方式
            dataGridTextColumn = new DataGridTextColumn();
            dataGridTextColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            dataGridTextColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "10", "生效方式");
            dataGridTextColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            dataGridTextColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("EffectiveWayValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridTextColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridTextColumn);

        }

        /// <summary>
        /// Copies the row's IsChecked into the checkbox of column 0 as the row is created. It looks
        /// the cell up in currentDataGrid, the grid on show. If no cell container can be found yet,
        /// nothing is set and the binding alone supplies the value.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var vm = e.Row.Item as UserParmSourceViewModel;
            if (vm != null)
            {
                var cell = GetCell(currentDataGrid, e.Row, 0);
                if (cell != null)
                {
                    var checkboxCell = cell.Content as CheckBox;
                    if (checkboxCell != null)
                    {
                        checkboxCell.IsChecked = vm.IsChecked;
                    }
                }
            }
        }

        /// <summary>
        /// 当开始编辑时触发
        /// 保存原始的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            //原始数值
            UserParmSourceViewModel parmm = e.Row.Item as UserParmSourceViewModel;
            // OriginCurrentValue holds the value from before the edit. DataGrid_CellEditEnding
            // compares against it to tell whether anything changed.
            parmm.OriginCurrentValue = parmm.CurrentValue;

            // A separate snapshot object, so that restoring after a rejected edit does not depend
            // on OriginCurrentValue, which other paths also rewrite.
            currentLvsm = new UserParmSourceViewModel() { CurrentValue = parmm.CurrentValue };

        }

        /// <summary>
        /// 当选择发生变化时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Shows the selected row's description. If an out-of-range edit was just rejected, it
            // then puts the current cell back on that row's value column (3) and clears
            // currGridRow. Handled keeps the event from bubbling to parent controls.
            var dataGrid = sender as DataGrid;
            if (dataGrid.SelectedItem != null)
            {
                var viewModel = dataGrid.SelectedItem as UserParmSourceViewModel;
                if (viewModel != null)
                {
                    descTextBox.Text = viewModel.Described;
                }

            }
            if (currGridRow != null)
            {
                SelectRowByIndex((DataGrid)sender, currGridRow, 3);
                currGridRow = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Moves the grid's CurrentCell to one cell of the given row. A null row, or a cell that
        /// cannot be realised, leaves the grid as it was.
        /// </summary>
        private void SelectRowByIndex(DataGrid dataGrid, DataGridRow gridRow, int cellIndex)
        {
            if (gridRow != null)
            {
                var cell = GetCell(dataGrid, gridRow, cellIndex);
                if (cell != null)
                {
                    dataGrid.CurrentCell = new DataGridCellInfo(cell);
                }
            }

        }
        /// <summary>
        /// Finds the cell through the row's DataGridCellsPresenter and takes the container at the
        /// column index. If the cell has not been generated (virtualization), it scrolls the row
        /// and column into view and asks again. It returns null when the row or its presenter is
        /// missing.
        /// </summary>
        private DataGridCell GetCell(DataGrid dataGrid, DataGridRow rowContainer, int column)
        {
            if (rowContainer != null)
            {
                DataGridCellsPresenter presenter = VisualTreeUtil.FindVisualChild<DataGridCellsPresenter>(rowContainer);
                if (presenter == null)
                {
                    presenter = VisualTreeUtil.FindVisualChild<DataGridCellsPresenter>(rowContainer);
                }

                if (presenter != null)
                {
                    DataGridCell cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;
                    if (cell == null)
                    {
                        dataGrid.ScrollIntoView(rowContainer, dataGrid.Columns[column]);
                        cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;
                    }
                    return cell;
                }
            }

            return null;
        }

        /// <summary>
        /// 当值发生变化时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Checks edits of the value column only. Example: min "0", max "100", edit started at
            // "10". A new value of "150" shows the range message, restores "10", cancels the
            // commit and remembers the row. A new value of "10" returns with nothing marked. A new
            // value of "50" highlights and checks the row.
            int columnIndex = e.Column.DisplayIndex;
            if (columnIndex == 3)
            {
                UserParmSourceViewModel viewModel = e.Row.Item as UserParmSourceViewModel;

                UInt16 address = viewModel.Address;
                // All four strings must hold numeric text, integer or decimal. double.Parse throws
                // FormatException on empty text.
                double originCurrentValue = double.Parse(viewModel.OriginCurrentValue);
                double currentValue = double.Parse(viewModel.CurrentValue);
                double minValue = double.Parse(viewModel.MinValue);
                double maxValue = double.Parse(viewModel.MaxValue);

                // The values are compared as numbers, so "10" and "10.0" count as no change.
                if (currentValue == originCurrentValue)
                {
                    return;
                }
                if (currentValue < minValue || currentValue > maxValue)
                {
                    MessageTip.MessageBoxOkInfo(
                            ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid_CellEditEnding_MesgCon", "1", "写入值超出范围，请修改!"),
                            ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid_CellEditEnding_MesgTil", "1", "参数修改"));
                    // If no edit was begun, currentLvsm is null and the ?. operator writes null
                    // into CurrentValue.
                    viewModel.CurrentValue = currentLvsm?.CurrentValue;
                    currGridRow = e.Row;
                    // Cancel keeps the cell in edit mode so the user can correct the value.
                    // currGridRow lets the next selection change put focus back on it.
                    e.Cancel = true;
                    return;
                }
                // Checking the row puts it into the next "write checked" run, and through the
                // row's notify handler it also updates the tree checkboxes.
                viewModel.IsCellStyleChanged = true;
                viewModel.IsChanged = true;
                viewModel.IsChecked = true;
            }

        }





        /// <summary>
        /// Makes the selected node's grid the one on show and the target of later check-all,
        /// uncheck-all, read-checked and write-checked actions. Handled stops the event from
        /// reaching parent controls.
        /// </summary>
        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var treeView = sender as TreeView;
            if (treeView != null)
            {
                var treeViewItemViewModel = treeView.SelectedItem as TreeViewItemViewModel;
                if (treeViewItemViewModel != null)
                {
                    currentDataGrid = treeViewItemViewModel.DataGrid;
                    currentUserParmSourceViewModel = currentDataGrid.ItemsSource as ObservableCollection<UserParmSourceViewModel>;
                    content.Content = currentDataGrid;
                    currentTreeViewItemViewModel = treeViewItemViewModel;

                }
            }
            e.Handled = true;
        }



        /// <summary>
        /// Starts the first silent refresh on a thread-pool task. The UI stays free while that task
        /// waits for a device.
        /// </summary>
        private void UserFormulaView_Loaded(object sender, RoutedEventArgs e)
        {
            if (isFirstLoad)
            {
                Task.Factory.StartNew(() =>
                {
                    AutoRefreshParam();
                });
                isFirstLoad = false;
            }

        }


        /// <summary>
        /// Waits for a device that can be read, checking every 5 seconds with no time limit, then
        /// reads every parameter once without a progress dialog. refreshIng is held for the whole
        /// read so incoming values are not taken as edits. Exceptions are swallowed, and finally
        /// always clears the flag.
        /// </summary>
        private void AutoRefreshParam()
        {
            while (!CanReadParam())
            {
                Thread.Sleep(5000);
            }
            try
            {
                refreshIng = true;
                RefreshAllParamNoTip(parameterEditViewModel.UserParmSourceViewModels);

            }
            catch (Exception)
            {
            }
            finally
            {
                refreshIng = false;
            }
        }
        /// <summary>
        /// 是否可以读取数据
        /// </summary>
        /// <returns></returns>
        private bool CanReadParam()
        {
            // True only when an equipment is selected and that equipment reports that it can read
            // parameters. Every read and write button checks this first.
            return EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam();

        }


        /// <summary>
        /// Exports through the '[' separated writer, and only when the parameter list has at least
        /// one entry. The export covers every group but writes only the rows that are checked.
        /// </summary>
        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            if (parameterEditViewModel.UserParmSourceViewModels.Count != 0)
            {
                SaveParameterGroupCsv(parameterEditViewModel.UserParmGroupSourceViewModels);
            }
        }

        /// <summary>
        /// Writes the fixed-width text form. The file starts with a line of the drive name plus
        /// "MDB" and a header line. Then, for each group, comes a line with the group number
        /// followed by one line per checked row: number padded to 20, value padded to 40, then the
        /// display value. Errors, including a failed file open, are shown in a message box.
        /// </summary>
        public void SaveParameterGroup(IList<UserParmGroupSourceViewModel> listTabcontrol)
        {
            try
            {
                // The selected drive's name is used in the default file name and the first line.
                // If no drive view model or drive is present, the ?. chain gives null and an empty
                // string is written in its place.
                var driveSelVM = GlobalConfig.Instance.GetviewModel<DriveSelectionViewModel>(typeof(DeiveSelectWindow));
                SaveFileDialog dialog = new SaveFileDialog();
                var basePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UserData");
                dialog.InitialDirectory = basePath;
                dialog.Filter = "csv(*.csv)|*.csv";
                // The default name is a yyyyMMddHHmmss timestamp followed by the drive name in
                // square brackets.
                dialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "[" + driveSelVM?.SelDrive?.Name + "].csv";
                // A cancelled or closed dialog gives false or null, and GetValueOrDefault turns
                // null into false, so nothing is written.
                if (!dialog.ShowDialog().GetValueOrDefault())
                {
                    return;
                }
                FileInfo fi = new FileInfo(dialog.FileName);
                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }

                // FileMode.Create replaces any existing file of the same name.
                FileStream fs = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write);
                StreamWriter streamWriter = new StreamWriter(fs);
                streamWriter.WriteLine(driveSelVM?.SelDrive?.Name + "MDB");

                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("参数编号".PadRightEx(Encoding.Unicode, 20, ' ')).Append("参数值".PadRightEx(Encoding.Unicode, 40, ' ')).Append("显示值").AppendLine();

                foreach (var TabItem in listTabcontrol)
                {
                    // The group number line is written even when none of the group's rows are
                    // checked.
                    stringBuilder.Append(TabItem.GroupNumber).AppendLine();
                    foreach (var item in TabItem.UserParmSourceViewModels)
                    {
                        if (item.IsChecked)
                        {
                            stringBuilder.Append(item.Number.PadRightEx(Encoding.Unicode, 20, ' ')).Append(" ").Append(item.CurrentValue.PadRightEx(Encoding.Unicode, 40, ' ')).Append(" ")
                                .AppendLine(string.IsNullOrEmpty(item.TFDCurrentValue) ? "NULL".PadRightEx(20) : item.TFDCurrentValue.PadRightEx(Encoding.Unicode, 40, ' '));
                        }
                    }
                }
                streamWriter.Write(stringBuilder.ToString());
                streamWriter.Flush();
                streamWriter.Close();
            }
            catch (Exception eex)
            {
                MessageTip.MessageBoxOkInfo(eex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_ExTip", "1", "参数保存提示"));
            }
        }
        /// <summary>
        /// Same layout as SaveParameterGroup, but the fields are joined with splitStr and not
        /// padded. A row line reads Number[CurrentValue[DisplayValue, which is the three-field
        /// shape LoadParameterFromCsv looks for.
        /// </summary>
        public void SaveParameterGroupCsv(IList<UserParmGroupSourceViewModel> listTabcontrol)
        {
            try
            {
                var driveSelVM = GlobalConfig.Instance.GetviewModel<DriveSelectionViewModel>(typeof(DeiveSelectWindow));
                SaveFileDialog dialog = new SaveFileDialog();
                var basePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UserData");
                dialog.InitialDirectory = basePath;
                dialog.Filter = "csv(*.csv)|*.csv";
                dialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "[" + driveSelVM?.SelDrive?.Name + "].csv";
                if (!dialog.ShowDialog().GetValueOrDefault())
                {
                    return;
                }
                FileInfo fi = new FileInfo(dialog.FileName);
                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }

                FileStream fs = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write);
                StreamWriter streamWriter = new StreamWriter(fs);
                streamWriter.WriteLine(driveSelVM?.SelDrive?.Name + "MDB");
                StringBuilder stringBuilder = new StringBuilder();
                // The header line also splits into three fields, but its first field is header
                // text, so on import it matches no parameter number.
                stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroupCsv_Sbd0_ParamNum", "参数编号"))
                    .Append(splitStr)
                    .Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroupCsv_Sbd0_ParamVal", "参数值"))
                    .Append(splitStr)
                    .Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroupCsv_Sbd0_ParamShowVal", "显示值")).AppendLine();

                foreach (var TabItem in listTabcontrol)
                {
                    stringBuilder.Append(TabItem.GroupNumber).AppendLine();
                    foreach (var item in TabItem.UserParmSourceViewModels)
                    {
                        if (item.IsChecked)
                        {
                            stringBuilder.Append(item.Number).Append(splitStr)
                                .Append(item.CurrentValue).Append(splitStr)
                                .AppendLine(string.IsNullOrEmpty(item.TFDCurrentValue) ? "NULL" : item.TFDCurrentValue);
                        }
                    }
                }
                streamWriter.Write(stringBuilder.ToString());
                streamWriter.Flush();
                streamWriter.Close();
            }
            catch (Exception eex)
            {
                MessageTip.MessageBoxOkInfo(eex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_ExTip", "1", "参数保存提示"));
            }
        }



        /// <summary>
        /// Before importing, it waits until any running read of the checked rows has finished, so
        /// the read cannot overwrite imported values. It checks every 10 ms on the UI thread, and
        /// the window does not respond while it waits.
        /// </summary>
        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();
            var basePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UserData");
            dialog.InitialDirectory = (basePath);
            dialog.Filter = "csv|*.csv";
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                while (_readDataworker.IsBusy)
                {
                    Thread.Sleep(10);
                }

                LoadParameterFromCsv(dialog.FileName);
            }

        }

        /// <summary>
        /// Imports the space-separated form. Each non-empty line is split on spaces. A parameter
        /// takes the second field of the first line that has exactly three fields with the first
        /// one equal to its Number. A value containing a space gives more than three fields and is
        /// skipped.
        /// </summary>
        private void LoadParameterFromTxt(string fileName)
        {

            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    return;
                }

                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader streamReader = new StreamReader(fileStream);
                // Treats CRLF, LF and CR endings all as line breaks, and drops empty lines before
                // splitting into fields.
                string[] strings = streamReader.ReadToEnd().Replace("\r\n", "\r").Replace("\n", "\r").Split(new Char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                List<string[]> lines = new List<string[]>();

                for (int i = 0; i < strings.Length; i++)
                {
                    lines.Add(strings[i].Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }


                foreach (var param in parameterEditViewModel.UserParmSourceViewModels)
                {
                    // With import restricted (isImportEnabl), rows that are not checked keep their
                    // values.
                    if (isImportEnabl && !param.IsChecked)
                        continue;
                    // FirstOrDefault means that when a number appears twice, the first line in the
                    // file is used.
                    var line = lines.Where(x => x.Length == 3 && x[0] == param.Number).FirstOrDefault();
                    if (line != null)
                    {
                        // IsChanged and the highlight are true only when the file value differs
                        // from the current one. OriginCurrentValue then takes the imported value,
                        // so it becomes the new baseline for edit detection.
                        param.IsChanged = !(param.CurrentValue == line[1]);
                        param.CurrentValue = line[1];
                        param.IsCellStyleChanged = param.IsChanged;
                        param.OriginCurrentValue = param.CurrentValue;
                    }
                }

                streamReader.Close();
                fileStream.Close();
            }
            catch (Exception eex)
            {
                MessageTip.MessageBoxOkInfo("" + eex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadParameterFromTxt_ExTip", "1", "参数导入提示"));
            }
        }

        /// <summary>
        /// Imports what SaveParameterGroupCsv writes. Lines are split on splitStr, so
        /// "F0-01[250[250" sets parameter F0-01 to "250". Lines with another field count are
        /// ignored, such as the drive line, the group number lines, or a value containing '['. Any
        /// exception, such as a missing file, is shown in a message box.
        /// </summary>
        private void LoadParameterFromCsv(string fileName)
        {

            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    return;
                }

                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader streamReader = new StreamReader(fileStream);
                string[] strings = streamReader.ReadToEnd().Replace("\r\n", "\r").Replace("\n", "\r").Split(new Char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                List<string[]> lines = new List<string[]>();

                for (int i = 0; i < strings.Length; i++)
                {
                    // RemoveEmptyEntries drops empty fields. A line with an empty value therefore
                    // has fewer than three fields and is skipped.
                    lines.Add(strings[i].Split(new Char[] { splitStr }, StringSplitOptions.RemoveEmptyEntries));
                }


                foreach (var param in parameterEditViewModel.UserParmSourceViewModels)
                {
                    if (isImportEnabl && !param.IsChecked)
                        continue;

                    var line = lines.Where(x => x.Length == 3 && x[0] == param.Number).FirstOrDefault();
                    if (line != null)
                    {
                        param.IsChanged = !(param.CurrentValue == line[1]);
                        param.CurrentValue = line[1];
                        param.IsCellStyleChanged = param.IsChanged;
                        param.OriginCurrentValue = param.CurrentValue;
                    }
                }

                streamReader.Close();
                fileStream.Close();
            }
            catch (Exception eex)
            {
                MessageTip.MessageBoxOkInfo("" + eex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadParameterFromTxt_ExTip", "1", "参数导入提示"));
            }
        }
        /// <summary>
        /// Checks every row of the grid on show. For subscribed rows each change also updates the
        /// tree checkboxes.
        /// </summary>
        private void CheckedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in currentUserParmSourceViewModel)
            {
                item.IsChecked = true;
            }

        }

        /// <summary>
        /// Unchecks every row of the grid on show, the reverse of CheckedButton_Click.
        /// </summary>
        private void UnCheckedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in currentUserParmSourceViewModel)
            {
                item.IsChecked = false;
            }
        }
        /// <summary>
        /// Writes the checked rows of the grid on show. It needs a readable device and returns
        /// silently if a write is already running. A fresh progress dialog is wired so its cancel
        /// button sets isCancel. The worker is started before the dialog is shown, so the work runs
        /// while the dialog is open.
        /// </summary>
        private void WriteCheckedButton_Click(object sender, RoutedEventArgs e)
        {
            if (CanReadParam())
            {
                if (_writeDataworker.IsBusy)
                {
                    return;
                }
                isCancel = false;
                progressBlockTextBar = new ProgressBlockTextBar();
                progressBlockTextBar.CanelCallBack = () =>
                {
                    isCancel = true;
                };
                SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "1", "写入参数"));
                _writeDataworker.RunWorkerAsync();
                progressBlockTextBar.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It takes the checked, writable rows of the current
        /// collection, in grid order. With none, the progress is set to 0 of 0 and nothing is sent.
        /// </summary>
        private void WriteParams(object sender, DoWorkEventArgs e)
        {

            var lvvmLists = currentUserParmSourceViewModel.Where(x => x.IsChecked && !x.IsReadOnly).ToList();
            if (lvvmLists.Count <= 0)
            {
                SetProgressBarValue(0, 0, 0);
                return;
            }
            WriteAllParam(lvvmLists);

        }

        /// <summary>
        /// 波特率
        /// </summary>
        /// <param name="currentValue"></param>
        /// <returns></returns>
        private int PareBauRate(string currentValue)
        {
            int bauRate = 576000;
            switch (currentValue)
            {
                case "0": bauRate = 2400;
                    break;
                case "1": bauRate = 4800;
                    break;
                case "2": bauRate = 9600;
                    break;
                case "3": bauRate = 19200;
                    break;
                case "4": bauRate = 38400;
                    break;
                case "5": bauRate = 57600;
                    break;
                case "6": bauRate = 115200;
                    break;
            }
            return bauRate;
        }

        /// <summary>
        /// 奇偶校验
        /// </summary>
        /// <param name="modbusRtuConfig"></param>
        /// <param name="currentValue"></param>
        private void ParseOddEvenCheck(ModbusRtuConfig modbusRtuConfig, string currentValue)
        {
            // Sets parity and stop bits from a code. "0" gives no parity with two stop bits, "1"
            // even with one, "2" odd with one, and "3" none with one. Any other code leaves the
            // config unchanged.
            switch (currentValue)
            {
                case "0": modbusRtuConfig.iParity = Parity.None; modbusRtuConfig.iStopBits = StopBits.Two; break;
                case "1": modbusRtuConfig.iParity = Parity.Even; modbusRtuConfig.iStopBits = StopBits.One; break;
                case "2": modbusRtuConfig.iParity = Parity.Odd; modbusRtuConfig.iStopBits = StopBits.One; break;
                case "3": modbusRtuConfig.iParity = Parity.None; modbusRtuConfig.iStopBits = StopBits.One; break;
            }
        }

        private void SetProgressBarTitle(string title)
        {
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.Title = title;
            }
        }

        /// <summary>
        /// 设置进度条的值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        private void SetProgressBarValue(double value, double min, double max)
        {
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.Minimum = min;
                progressBlockTextBar.Maximum = max;
                progressBlockTextBar.Value = value;
            }
        }

        /// <summary>
        /// Changes only the position. The bounds stay as the last three-argument call set them,
        /// which is 0 to the item count at the start of a run.
        /// </summary>
        private void SetProgressBarValue(double value)
        {
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.Value = value;
            }
        }

        /// <summary>
        /// 设置提示的值
        /// </summary>
        /// <param name="text"></param>
        private void SetProgressBarTipText(string text)
        {
            // Replaces the single tip line. Success messages and summaries use this, so each one
            // overwrites the one before.
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.TipMessage = text;
            }
        }

        /// <summary>
        /// 增加一行值
        /// </summary>
        /// <param name="text"></param>
        private void AppendProgressBarText(string text)
        {
            // Adds a line to the dialog's text. Failure messages use this, so every failure of a
            // run stays listed.
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.AppendLineText(text);
            }
        }

        /// <summary>
        /// Reads the checked rows of the grid on show. It has the same guards and dialog setup as
        /// the write-checked button, but uses the read worker and its title.
        /// </summary>
        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            if (CanReadParam())
            {
                if (_readDataworker.IsBusy)
                {
                    return;
                }
                isCancel = false;
                progressBlockTextBar = new ProgressBlockTextBar();
                progressBlockTextBar.CanelCallBack = () =>
                {
                    isCancel = true;
                };
                SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "2", "参数读取"));
                _readDataworker.RunWorkerAsync();
                progressBlockTextBar.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reads the checked rows of the current collection except
        /// those listed in fliterRdParams. refreshIng stays set for the whole read, and finally
        /// clears it even when the read throws.
        /// </summary>
        private void UpdateTabSourceData(object sender, DoWorkEventArgs e)
        {
            try
            {
                refreshIng = true;
                if (currentUserParmSourceViewModel != null)
                {
                    var lvvmLists = currentUserParmSourceViewModel.Where(x => x.IsChecked && !fliterRdParams.Contains(x.Number)).ToList();
                    if (lvvmLists.Count <= 0)
                    {
                        SetProgressBarValue(0, 0, 0);
                        return;
                    }
                    RefreshAllParam(lvvmLists);
                }
            }
            finally
            {
                refreshIng = false;
            }

        }

        private void ReadCurrentRowMItem_Click(object sender, RoutedEventArgs e)
        {
            // Assumes the sender is a menu item inside the shared ParamMenu. PlacementTarget gives
            // the grid that was right-clicked, which may differ from currentDataGrid.
            DataGrid rkDataGrid = ((sender as MenuItem).Parent as ContextMenu).PlacementTarget as DataGrid;
            if (rkDataGrid.SelectedItem == null)
            {
                return;
            }
            UserParmSourceViewModel selectLvsm = rkDataGrid.SelectedItem as UserParmSourceViewModel;
            RefreshParam(selectLvsm);
        }

        /// <summary>
        /// Single-row read from the context menu. Without a device that can be read, reserved names
        /// and other sizes, it does nothing. Unlike the bulk reads, this writes CurrentValue
        /// directly.
        /// </summary>
        private void RefreshParam(UserParmSourceViewModel listViewSource)
        {
            if (CanReadParam())
            {
                // One register for 16-bit values and two for 32-bit and f32 values. Sign "False"
                // selects the unsigned reader, and any other Sign text selects the signed one.
                UInt16 registsCount = 1;
                UInt16 address = listViewSource.Address;

                if (listViewSource.ByteSize == "16" && !IsReserveParam(listViewSource.Name))
                {
                    if (listViewSource.Sign == "False")
                    {
                        CommunicationInfo<UInt16> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(address, registsCount);
                        if (result.Status == Enums.Status.Success)
                        {
                            // The value read is written straight into CurrentValue and the change
                            // marks are cleared. A failed read leaves the row untouched and shows
                            // nothing.
                            listViewSource.CurrentValue = result.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                    else
                    {
                        CommunicationInfo<Int16> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int16>(address, registsCount);
                        if (result.Status == Enums.Status.Success)
                        {
                            listViewSource.CurrentValue = result.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                    return;
                }

                else if (listViewSource.ByteSize == "32" && !IsReserveParam(listViewSource.Name))
                {
                    registsCount = 2;

                    if (listViewSource.Sign == "False")
                    {
                        CommunicationInfo<UInt32> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt32>(address, registsCount);
                        if (result.Status == Enums.Status.Success)
                        {
                            listViewSource.CurrentValue = result.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                    else
                    {
                        CommunicationInfo<Int32> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int32>(address, registsCount);
                        if (result.Status == Enums.Status.Success)
                        {
                            listViewSource.CurrentValue = result.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                    return;
                }

                else if (listViewSource.ByteSize == "f32" && !IsReserveParam(listViewSource.Name))
                {
                    registsCount = 2;
                    CommunicationInfo<float> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(address, registsCount);
                    if (result.Status == Enums.Status.Success)
                    {
                        // Formats with the chosen decimal count. With "F2", 3.14159f becomes
                        // "3.14". Only this branch also moves OriginCurrentValue to the new value.
                        listViewSource.CurrentValue = result.Result.ToString(decimalPlace);
                        listViewSource.IsChanged = false;
                        // This expression leaves IsCellStyleChanged false whatever it was before.
                        listViewSource.IsCellStyleChanged = listViewSource.IsCellStyleChanged ? false : listViewSource.IsCellStyleChanged;
                        listViewSource.OriginCurrentValue = listViewSource.CurrentValue;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// 保留
        /// 预留参数
        /// 保留参数
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool IsReserveParam(string name)
        {
            // True when the name exactly equals one of three localized reserved-name texts. The
            // comparison is ordinal and case-sensitive. Reserved rows are never read by
            // RefreshParam or RefreshAllParamNoTip, and never highlighted as edited.
            string reserveStr = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "1", "保留");
            string reserveStr2 = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "2", "预留参数");
            string reserveStr3 = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "3", "保留参数");

            if (name == reserveStr || name == reserveStr2 || name == reserveStr3)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks a value text box's row as edited. Changes during a read are ignored. When the
        /// row's IsUserInteraction flag is off, the event only turns it on. After that, a value
        /// different from OriginCurrentValue on a row that is not reserved highlights and checks
        /// the row, and typing the original back clears both marks.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (refreshIng)
            {
                return;
            }
            TextBox textBox = sender as TextBox;
            UserParmSourceViewModel viewModel = textBox.Tag as UserParmSourceViewModel;
            if (viewModel == null)
            {
                return;
            }
            // TextBox_PreviewTextInput also turns this flag on when a key is typed. Text changes
            // that come from code, before any typing, therefore count once as arming and are not
            // counted as an edit.
            if (!viewModel.IsUserInteraction)
            {
                viewModel.IsUserInteraction = true;
                return;
            }
            if (viewModel != null && viewModel.CurrentValue != viewModel.OriginCurrentValue && !IsReserveParam(viewModel.Name))
            {
                viewModel.IsCellStyleChanged = true;
                viewModel.IsChecked = true; //选择当前行
            }
            else if (viewModel != null)
            {
                viewModel.IsCellStyleChanged = false;
                viewModel.IsChecked = false;
            }

        }

        /// <summary>
        /// Marks a combo box row as edited after the user picks from an opened drop-down. Both the
        /// view flag and the row flag must be on, and both are used up here, so one opening of the
        /// drop-down counts as one edit. As with text boxes, a value equal to OriginCurrentValue
        /// clears the highlight and the check.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (refreshIng)
            {
                return;
            }
            if (!isUserInteraction)
            {
                return;
            }
            isUserInteraction = false;
            ComboBox comboBox = sender as ComboBox;
            UserParmSourceViewModel viewModel = comboBox.Tag as UserParmSourceViewModel;
            if (!viewModel.IsUserInteraction)
            {
                return;
            }
            viewModel.IsUserInteraction = false;
            if (viewModel != null && viewModel.CurrentValue != viewModel.OriginCurrentValue && !IsReserveParam(viewModel.Name))
            {
                viewModel.IsCellStyleChanged = true;
                viewModel.IsChecked = true;//选择当前行
            }
            else if (viewModel != null)
            {
                viewModel.IsCellStyleChanged = false;
                viewModel.IsChecked = false;
            }
            e.Handled = true;
        }


        /// <summary>
        /// Writes every writable parameter after an OK/Cancel confirmation. The busy check comes
        /// after the confirmation, so a click during a running write-all shows the prompt and then
        /// does nothing.
        /// </summary>
        private void WriteAlldButton_Click(object sender, RoutedEventArgs e)
        {
            if (CanReadParam())
            {
                if (MessageTip.MessageBoxOkInfo(
                    MessageBoxButton.OKCancel,
                    ChangeLanguageUtil.GetLanguageName(prefix + "WriteAlldButton_ClickMesgCon", "1", "确定写入所有参数吗？"),
                    ChangeLanguageUtil.GetLanguageName(prefix + "WriteAlldButton_ClickMesgTil", "1", "参数列表写入提示")) == MessageBoxResult.Cancel)
                {
                    return;
                }
                if (_writeAllDataworker.IsBusy)
                {
                    return;
                }
                isAllCancel = false;
                progressBlockTextBar = new ProgressBlockTextBar();
                progressBlockTextBar.CanelCallBack = () =>
                {
                    isCancel = true;
                };
                SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "3", "所有参数写入"));
                _writeAllDataworker.RunWorkerAsync();
                progressBlockTextBar.ShowDialog();
            }
        }

        /// <summary>
        /// Takes every non-read-only parameter in the full list, whether checked or not, in list
        /// order.
        /// </summary>
        private void WriteAllParams(object sender, DoWorkEventArgs e)
        {

            var lvvmLists = parameterEditViewModel.UserParmSourceViewModels.Where(x => !x.IsReadOnly).ToList();
            if (lvvmLists.Count <= 0)
            {
                SetProgressBarValue(0, 0, 0);
                return;
            }
            WriteAllParam(lvvmLists);

        }

        /// <summary>
        /// 写入全部的参数
        /// </summary>
        /// <param name="lvsmList"></param>
        private void WriteAllParam(IList<UserParmSourceViewModel> lvsmList)
        {
            CommunicationInfo commInfo = null;
            if (lvsmList.Count <= 0)
            {
                SetProgressBarValue(0, 0, 0);
                return;
            }
            Boolean issendErrorFlags = false;
            Boolean isError = false;
            Boolean needUpdate = false;
            isCancel = false;
            SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "1", "信息提示：当前参数{0}个，开始写入！"), lvsmList.Count));
            SetProgressBarValue(0, 0, lvsmList.Count);
            Int32 pai = 0;
            Int32 successCount = 0;
            Boolean isSkip = false;
            foreach (var item in lvsmList)
            {
                if (isCancel)
                {
                    isCancel = false;
                    break;
                }
                isSkip = false;
                UInt16 absAddress = item.Address;
                isError = false;
                pai++;
                // Rows whose number starts with "Fb" need a Yes/No answer each. Yes skips the
                // write for that row.
                if (item.Number.StartsWith("Fb"))
                {
                    // 需要跳过
                    if (MessageTip.MessageBoxOkInfo(MessageBoxButton.YesNo, string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "MessageTip_Skip_TipTx", "修改{0}会导致通讯断开，是否跳过?"), item.Number),
                        ChangeLanguageUtil.GetLanguageName(prefix + "MessageTip_Skip_TipTil", "参数跳过提示")) == MessageBoxResult.Yes)
                    {
                        isSkip = true;
                    }

                }

                if (isSkip)
                {
                    // A skipped row is reported as a success. It adds to successCount and has its
                    // change marks and OriginCurrentValue reset as if it had been written.
                    commInfo = new CommunicationInfo { Status = Status.Success };
                }
                else if (item.ByteSize == "16")
                {
                    int intVal = int.Parse(item.WriteCurrent);
                    // The register count passed here, 1 for 16-bit and 2 for 32-bit, matches the
                    // count used when reading those sizes.
                    commInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(absAddress, intVal, (UInt16)1, 2);

                }
                else if (item.ByteSize == "32")
                {
                    int int32Val = int.Parse(item.WriteCurrent);
                    commInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(absAddress, int32Val, (UInt16)2, 2);

                }
                else if (item.ByteSize == "f32")
                {
                    float floatVal = float.Parse(item.WriteCurrent);
                    commInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(absAddress, floatVal, 2);

                }
                else
                {
                    // Other sizes are not written. They still advance the progress.
                    SetProgressBarValue(pai);
                    continue;
                }

                if (commInfo.Status == Status.Success)
                {
                    successCount++;
                    item.IsChanged = false;
                    // The write succeeded, so the row is no longer shown as edited.
                    // OriginCurrentValue takes the written value as the new baseline.
                    item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                    item.OriginCurrentValue = item.CurrentValue;

                    SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "2", "【写入成功】【{0}】【{1}】"), item.Number, item.Name));
                    if (!needUpdate)
                    {
                        // If a row in the current collection names this parameter in
                        // ConvertTypeParam, the grid is redrawn once at the end, because that row
                        // may depend on the value just written.
                        if (currentUserParmSourceViewModel.Where(x => x.ConvertTypeParam == item.Number).Any())
                        {
                            needUpdate = true;
                        }
                    }


                }
                else
                {
                    if (commInfo.Status == Status.ErrorCode)
                    {
                        AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "3", "【写入失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, commInfo.ErrorCodeDesc));
                    }
                    else
                    {
                        AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "4", "【写入失败】【{0}】【{1}】"), item.Number, item.Name));
                    }
                    issendErrorFlags = true;
                    isError = true;
                }
                // The progress bar moves forward for failed rows as well as successful ones.
                // Skipped sizes move it at the continue above.
                SetProgressBarValue(pai);
                if (isError)
                {
                    if (MessageTip.MessageBoxOkInfo(MessageBoxButton.YesNo, ChangeLanguageUtil.GetLanguageName(prefix + "WriteAllParam_MesgCon", "1", "参数写入出错，是否继续？"), ChangeLanguageUtil.GetLanguageName(prefix + "WriteAllParam_MesgTil", "1", "参数写入提示")) == MessageBoxResult.No)
                    {
                        break;
                    }
                }
            }

            if (issendErrorFlags)
            {
                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "5", "信息提示：当前参数{0}个，写入成功{1}个，写入中途出错！"), lvsmList.Count, successCount));
            }
            else
            {
                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "6", "信息提示：当前参数{0}个，写入完毕！"), lvsmList.Count));
            }
            if (needUpdate)
            {
                // This method runs on a worker thread, so the grid refresh is sent to the UI
                // thread through the Dispatcher. Items.Refresh re-evaluates the grid's items view
                // so that dependent rows are drawn again.
                Dispatcher.Invoke(() =>
                {
                    currentDataGrid.Items.Refresh();
                });
            }
        }

        /// <summary>
        /// Reads every parameter after an OK/Cancel confirmation. It creates a new progress dialog,
        /// starts the read-all worker, then wires the cancel callback and shows the dialog.
        /// </summary>
        private void RefreshAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (CanReadParam())
            {

                if (MessageTip.MessageBoxOkInfo(
                     MessageBoxButton.OKCancel,
                     ChangeLanguageUtil.GetLanguageName(prefix + "RefreshAllButton_Click_MesgCon", "1", "确定刷新所有参数吗？"),
                     ChangeLanguageUtil.GetLanguageName(prefix + "RefreshAllButton_Click_MesgTil", "1", "参数列表刷新提示")) == MessageBoxResult.Cancel)
                {
                    return;
                }
                if (_readAllDataworker.IsBusy)
                {
                    return;
                }
                isAllCancel = false;
                progressBlockTextBar = new ProgressBlockTextBar();
                SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "2", "参数读取"));
                _readAllDataworker.RunWorkerAsync();
                progressBlockTextBar.CanelCallBack = () =>
                {
                    isCancel = true;
                };
                progressBlockTextBar.ShowDialog();
            }
        }

        /// <summary>
        /// Reads every parameter in the full list except those in fliterRdParams, whether checked
        /// or not. refreshIng covers the run, and finally always clears it.
        /// </summary>
        private void UpdateTabSourceAllData(object sender, DoWorkEventArgs e)
        {
            try
            {
                refreshIng = true;
                var lvvmLists = parameterEditViewModel.UserParmSourceViewModels.Where(x => !fliterRdParams.Contains(x.Number)).ToList();
                RefreshAllParam(lvvmLists);

            }
            finally
            {
                refreshIng = false;
            }
        }

        /// <summary>
        /// 刷新参数
        /// </summary>
        private void RefreshAllParam(IList<UserParmSourceViewModel> refreshParams)
        {
            UInt16 registsCount = 1;

            Int32 pai = 0;
            Int32 successCount = 0;
            Boolean isError = false;
            // Clears any cancel left over from an earlier run, before the loop starts checking it.
            isCancel = false;
            if (refreshParams != null && refreshParams.Count > 0)
            {
                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "7", "信息提示：当前参数{0}个，开始读取！"), refreshParams.Count));
                SetProgressBarValue(0, 0, refreshParams.Count);
                foreach (var item in refreshParams)
                {
                    if (isCancel)
                    {
                        isCancel = false;
                        break;
                    }
                    pai++;
                    UInt16 address = item.Address;

                    if (item.ByteSize == "16")
                    {
                        registsCount = 1;
                        if (item.Sign == "False")
                        {
                            CommunicationInfo<UInt16> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                successCount++;
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));

                            }
                            else
                            {
                                if (result.Status == Enums.Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, result.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }
                                isError = true;
                            }
                        }
                        else
                        {
                            CommunicationInfo<Int16> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int16>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                successCount++;
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));
                            }
                            else
                            {
                                if (result.Status == Enums.Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, result.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }
                                isError = true;
                            }
                        }
                    }
                    else if (item.ByteSize == "32")
                    {
                        registsCount = 2;
                        if (item.Sign == "False")
                        {
                            CommunicationInfo<UInt32> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt32>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                successCount++;
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));
                            }
                            else
                            {
                                if (result.Status == Enums.Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, result.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }
                                isError = true;
                            }
                        }
                        else
                        {
                            CommunicationInfo<Int32> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int32>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                successCount++;
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));
                            }
                            else
                            {
                                if (result.Status == Enums.Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, result.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }
                                isError = true;
                            }
                        }

                    }
                    else if (item.ByteSize == "f32")
                    {
                        registsCount = 2;
                        CommunicationInfo<float> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(address, registsCount);
                        if (result.Status == Enums.Status.Success)
                        {
                            successCount++;
                            item.ComReadCurrentValue = result.Result.ToString(decimalPlace);
                            item.IsChanged = false;
                            item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                            item.OriginCurrentValue = item.CurrentValue;
                        }
                        else
                        {
                            // An f32 read failure counts toward the error summary but adds no
                            // failure line. A success also changes the tip only for 16- and 32-bit
                            // rows.
                            isError = true;
                        }
                    }
                    SetProgressBarValue(pai);
                }


                // A cancelled run still ends with one of these summaries. successCount then covers
                // only the rows reached before the cancel.
                if (isError)
                {
                    SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "11", "信息提示：当前参数{0}个，读取成功{1}个，读取中途出错！"), refreshParams.Count, successCount));
                }
                else
                {
                    SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "12", "信息提示：当前参数{0}个，读取完毕！"), refreshParams.Count));
                }
            }
        }




        /// <summary>
        /// Silent version of RefreshAllParam used by the startup refresh. It has no progress
        /// updates and no cancel check, and it skips reserved rows. The results go into
        /// ComReadCurrentValue as in the bulk read. isError is recorded but not reported.
        /// </summary>
        private void RefreshAllParamNoTip(IList<UserParmSourceViewModel> refreshParams)
        {
            UInt16 registsCount = 1;
            Boolean isError = false;
            if (refreshParams != null && refreshParams.Count > 0)
            {
                foreach (var item in refreshParams)
                {
                    UInt16 address = item.Address;
                    if (item.ByteSize == "16" && !IsReserveParam(item.Name))
                    {
                        registsCount = 1;
                        if (item.Sign == "False")
                        {
                            CommunicationInfo<UInt16> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                                item.OriginCurrentValue = item.CurrentValue;

                            }
                            else
                            {
                                isError = true;
                            }
                        }
                        else
                        {
                            CommunicationInfo<Int16> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int16>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                                item.OriginCurrentValue = item.CurrentValue;
                            }
                            else
                            {
                                isError = true;
                            }
                        }
                    }
                    else if (item.ByteSize == "32" && !IsReserveParam(item.Name))
                    {
                        registsCount = 2;
                        if (item.Sign == "False")
                        {
                            CommunicationInfo<UInt32> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt32>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                                item.OriginCurrentValue = item.CurrentValue;
                            }
                            else
                            {
                                isError = true;
                            }
                        }
                        else
                        {
                            // In this signed 32-bit branch, OriginCurrentValue is left as it was,
                            // unlike the other branches.
                            CommunicationInfo<Int32> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int32>(address, registsCount);
                            if (result.Status == Enums.Status.Success)
                            {
                                item.ComReadCurrentValue = result.Result.ToString();
                                item.IsChanged = false;
                                item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                            }
                            else
                            {
                                isError = true;
                            }
                        }

                    }
                    else if (item.ByteSize == "f32" && !IsReserveParam(item.Name))
                    {
                        registsCount = 2;
                        CommunicationInfo<float> result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(address, registsCount);
                        if (result.Status == Enums.Status.Success)
                        {
                            item.ComReadCurrentValue = result.Result.ToString(decimalPlace);
                            item.IsChanged = false;
                            item.IsCellStyleChanged = item.IsCellStyleChanged ? false : item.IsCellStyleChanged;
                            item.OriginCurrentValue = item.CurrentValue;
                        }
                        else
                        {
                            isError = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the next parameter whose name or number contains the search text, ignoring case,
        /// among the group lists only. Each search shows the match after the one shown last.
        /// Example: with matches A, B and C, repeated searches show A, then B, then C, and after
        /// that C again, because nothing follows the last match. Text changes restart at A.
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            string searchTx = searchTxb.Text.Trim();
            if (string.IsNullOrEmpty(searchTx))
            {
                return;
            }
            searchTx = searchTx.ToLower();

            // 加载
            if (isNewSearh)
            {
                userParamSearchViewModels.Clear();

                foreach (var grop in parameterEditViewModel.UserParmGroupSourceViewModels)
                {
                    for (int i = 0; i < grop.UserParmSourceViewModels.Count; i++)
                    {
                        var userParmSourceViewModel = grop.UserParmSourceViewModels[i];

                        // Index is the row's position within its group's list, so a match is found
                        // again by group and position, not by a copy of the row.
                        if (userParmSourceViewModel.Name.ToLower().Contains(searchTx) || userParmSourceViewModel.Number.ToLower().Contains(searchTx))
                        {
                            userParamSearchViewModels.Add(new UserParamSearchViewModel
                            {
                                Index = i,
                                UserParmGroupSourceVM = grop
                            });
                        }
                    }
                }
            }

            if (userParamSearchViewModels.Count > 0)
            {
                bool isFind = false;
                UserParmGroupSourceViewModel find = null;
                int findIndex = 0;
                foreach (var item in userParamSearchViewModels)
                {
                    // Skips entries up to and including the last match shown. The first entry
                    // after it becomes the new match. When userParamSearchVM is null the first
                    // entry is taken at once.
                    if (userParamSearchVM != null && !isFind)
                    {
                        if (item.UserParmGroupSourceVM == userParamSearchVM.UserParmGroupSourceVM && item.Index == userParamSearchVM.Index)
                        {
                            isFind = true;
                        }
                        continue;
                    }

                    userParamSearchVM = item;
                    break;
                }
                // userParamSearchVM is not null here, because the list is not empty and either it
                // was already set or the loop set it.
                find = userParamSearchVM.UserParmGroupSourceVM;
                findIndex = userParamSearchVM.Index;

                // The group's node is found by comparing its Header with the group's Header among
                // the children of the first top-level node.
                foreach (var item in (paramTreeView.Items[0] as TreeViewItemViewModel).Childrens)
                {

                    if (item.Header.ToString() == find.Header)
                    {
                        // A TreeViewItem container exists only once its parent has been generated
                        // and expanded. If the child is missing, the root is expanded and
                        // UpdateLayout is forced, and the lookup is tried again.
                        var item1 = paramTreeView.ItemContainerGenerator.ContainerFromItem(treeViewItemViewModels[0]) as TreeViewItem;
                        if (item1 == null)
                        {
                            break;
                        }
                        var item2 = item1.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                        if (item2 == null)
                        {
                            item1.IsExpanded = true;
                            item1.UpdateLayout();
                            item2 = item1.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                        }
                        if (item2 != null)
                        {
                            if (!item2.IsSelected)
                            {
                                // Selecting the node runs TreeView_SelectedItemChanged, which puts
                                // that group's grid on show before the row is selected in it.
                                item2.IsSelected = true;
                            }
                            var dataGrid = item.DataGrid;
                            var foundParam = find.UserParmSourceViewModels[findIndex];
                            dataGrid.SelectedItem = foundParam;
                            dataGrid.ScrollIntoView(foundParam);
                            // If the grid did not accept the item as its selection, the search
                            // stops without moving focus.
                            if (dataGrid.SelectedItem == null)
                            {
                                break;
                            }
                            (dataGrid.ItemContainerGenerator.ContainerFromItem(dataGrid.SelectedItem) as DataGridRow)?.Focus();
                            dataGrid.Focus();
                            break;
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Changes the format for later f32 reads only. Values already on screen keep their old
        /// decimal count. Choosing 2 gives "F2".
        /// </summary>
        private void decimalPlaceCmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cmb = sender as ComboBox;
            if (cmb != null)
            {
                decimalPlace = "F" + cmb.SelectedValue.ToString();
            }

        }

        /// <summary>
        /// Looks for the container of an item among parent's generated children. If it is not
        /// found, it searches each child that is itself a TreeViewItem, depth first. It returns
        /// null when no match is found.
        /// </summary>
        private TreeViewItem FindTreeViewItem(ItemsControl parent, object itemToFind)
        {
            TreeViewItem item = parent.ItemContainerGenerator.ContainerFromItem(itemToFind) as TreeViewItem;
            if (item != null)
                return item;

            foreach (TreeViewItem childItem in parent.Items.OfType<TreeViewItem>())
            {
                TreeViewItem foundItem = FindTreeViewItem(childItem, itemToFind);
                if (foundItem != null)
                    return foundItem;
            }
            return null;
        }

        /// <summary>
        /// Handles a tree node's checkbox being checked. It selects the node's TreeViewItem, which
        /// also puts its grid on show. It then checks every child node, and the rows of the node's
        /// grid when export or import is enabled. Finally it checks the parent once all of the
        /// parent's children are checked, so checking the last of three groups checks the root.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (isJudgeIng)
            {
                return;
            }
            var checkbox = sender as CheckBox;
            var viewModel = checkbox.Tag as TreeViewItemViewModel;
            var parent = VisualTreeUtil.FindParent<TreeViewItem>(checkbox);
            if (parent != null && !parent.IsSelected)
            {
                parent.IsSelected = true;
            }
            foreach (var item in viewModel.Childrens)
            {
                if (!item.IsChecked)
                {
                    item.IsChecked = true;
                }
            }

            if (isExportEnabl || isImportEnabl)
            {
                if (viewModel.DataGrid != null)
                {
                    // The foreach casts each item to UserParmSourceViewModel. An items source
                    // holding any other type would throw here.
                    foreach (UserParmSourceViewModel userParmSourceViewModel in viewModel.DataGrid.ItemsSource)
                    {
                        if (!userParmSourceViewModel.IsChecked)
                        {
                            userParmSourceViewModel.IsChecked = true;
                        }
                    }
                }
            }
            // isJudgeIng is set while the parent is updated, so the parent's own Checked handler
            // returns early and does not push the state back down.
            isJudgeIng = true;
            if (viewModel.Parent != null)
            {
                if (viewModel.Parent.Childrens.Where(x => x.IsChecked == true).Count() == viewModel.Parent.Childrens.Count)
                {
                    viewModel.Parent.IsChecked = true;
                }
            }
            isJudgeIng = false;
        }

        /// <summary>
        /// Mirror of CheckBox_Checked. It selects the node, unchecks its children and, when export
        /// or import is enabled, its rows, and then unchecks the parent. The parent is unchecked as
        /// soon as any one child is unchecked.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (isJudgeIng)
            {
                return;
            }
            var checkbox = sender as CheckBox;
            var viewModel = checkbox.Tag as TreeViewItemViewModel;
            var parent = VisualTreeUtil.FindParent<TreeViewItem>(checkbox);
            if (parent != null && !parent.IsSelected)
            {
                parent.IsSelected = true;
            }
            foreach (var item in viewModel.Childrens)
            {
                if (item.IsChecked)
                {
                    item.IsChecked = false;
                }
            }

            if (isExportEnabl || isImportEnabl)
            {
                if (viewModel.DataGrid != null)
                {
                    foreach (UserParmSourceViewModel userParmSourceViewModel in viewModel.DataGrid.ItemsSource)
                    {
                        if (userParmSourceViewModel.IsChecked)
                        {
                            userParmSourceViewModel.IsChecked = false;
                        }
                    }
                }
            }
            // isJudgeIng is set while the parent is unchecked. Without it, the parent's Unchecked
            // handler would run and uncheck every sibling as well.
            isJudgeIng = true;
            if (viewModel.Parent != null)
            {
                if (viewModel.Parent.IsChecked)
                {
                    viewModel.Parent.IsChecked = false;
                }
            }
            isJudgeIng = false;

        }

        private void ExportEnableChk_Checked(object sender, RoutedEventArgs e)
        {
            isExportEnabl = true;
        }

        private void ExportEnableChk_Unchecked(object sender, RoutedEventArgs e)
        {
            isExportEnabl = false;
        }

        /// <summary>
        /// Turns on both the view-level and the row-level interaction flags, so the next
        /// ComboBox_SelectionChanged is counted as a user edit.
        /// </summary>
        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            isUserInteraction = true;
            var cobox = sender as ComboBox;
            UserParmSourceViewModel uc = cobox.Tag as UserParmSourceViewModel;
            uc.IsUserInteraction = true;
        }

        /// <summary>
        /// Marks the row as being typed in, so the TextChanged that follows is judged as an edit
        /// and not only used to arm the flag.
        /// </summary>
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var text = sender as TextBox;
            UserParmSourceViewModel uc = text.Tag as UserParmSourceViewModel;
            uc.IsUserInteraction = true;
        }

        private void ImportEnableChk_Checked(object sender, RoutedEventArgs e)
        {
            isImportEnabl = true;
        }

        private void ImportEnableChk_Unchecked(object sender, RoutedEventArgs e)
        {
            isImportEnabl = false;
        }

        /// <summary>
        /// Enter runs the same search as the button. Handled keeps the key from also reaching other
        /// handlers.
        /// </summary>
        private void searchTxb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                SearchButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Any change to the text restarts the search. The match list is rebuilt and the next
        /// search starts again at the first match.
        /// </summary>
        private void searchTxb_TextChanged(object sender, TextChangedEventArgs e)
        {
            isNewSearh = true;
            userParamSearchVM = null;
        }

        private void paramTreeView_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            // Marking the request handled keeps the tree from scrolling itself when search code
            // selects or expands a node.
            e.Handled = true;
        }

        /// <summary>
        /// Opens the dialog for a row that has a SpecialInOutParamViewModel. Type.GetType resolves
        /// the window type from the ParamView type name. Activator creates it with the row's view
        /// model as the only constructor argument. The window is shown modally only if it derives
        /// from SpecialParamBaseWindow.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            if (button == null)
            {
                return;
            }
            var userParmSourceViewModel = button.Tag as UserParmSourceViewModel;
            if (userParmSourceViewModel.SpecialInOutParamViewModel != null)
            {
                var wind = Activator.CreateInstance(Type.GetType(userParmSourceViewModel.SpecialInOutParamViewModel.ParamView), new object[] { userParmSourceViewModel });
                if (wind != null)
                {
                    var window = wind as SpecialParamBaseWindow;
                    if (window != null)
                    {
                        window.ShowDialog();
                    }
                }
            }
        }

    }
}
