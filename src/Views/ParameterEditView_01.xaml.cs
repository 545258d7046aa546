/*
 * Hosts an editor for device parameters: a tree with an "all parameters" node, one child per
 * parameter group and a "frequent parameters" node, each owning its own DataGrid that is swapped
 * into `content` when selected. Row edits are checked against MinValue/MaxValue, and changed rows
 * are marked checked. Background workers read values from, or write values to,
 * `EquipmentManage.Instance.CurrentEquipment`, while a modal progress dialog shows progress and
 * can raise `isCancel`. Checked rows can be exported to, and imported from, text split on '['. The
 * flags `refreshIng`, `isJudgeIng` and the per-row `IsUserInteraction` keep value and checkbox
 * events from feeding back into each other. `currentDataGrid` and `currentUserParmSourceViewModel`
 * are shared by every "current list" action and change only when the tree selection changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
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
using MotionGO.CustomUserControl;
using MotionGO.Enums;
using MotionGO.Global;
using MotionGO.Models.Commands;
using MotionGO.Models.Communication;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Selector;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.Untils.ExtensionMethod;
using MotionGO.ViewModel;
using MotionGO.Windows;

namespace MotionGO.Views
{
    /// <summary>
    /// ParameterEditView_01.xaml 的交互逻辑
    /// </summary>
    public partial class ParameterEditView_01 : UserControl
    {
        /// <summary>
        /// Snapshot of the value a row had when editing began. `DataGrid_CellEditEnding` restores
        /// CurrentValue from it when the new value falls outside the row's range.
        /// </summary>
        private UserParmSourceViewModel currentLvsm;

        /// <summary>
        /// Row whose edit was just rejected. `DataGrid_SelectionChanged` consumes it once, moves
        /// the current cell back to the value column, and then clears it.
        /// </summary>
        private DataGridRow currGridRow;

        /// <summary>
        /// Group numbers kept by `BindingFilterDataSource`. Groups and rows whose group number is
        /// not in this list are dropped from the filtered view.
        /// </summary>
        List<string> fliterCondition = new List<string>() { "F0", "F1", "F2","F3","F4","F5","F6","F7","F8","F9" };

        /// <summary>
        /// Parameter numbers that the refresh workers (`UpdateTabSourceData` and
        /// `UpdateTabSourceAllData`) leave out of their read lists.
        /// </summary>
        List<string> fliterRdParams = new List<string>() { "F7-00" };

        /// <summary>
        /// Key prefix for every `ChangeLanguageUtil.GetLanguageName` lookup in this control. Each
        /// lookup also passes a fallback text.
        /// </summary>
        string prefix = "ParameterEditView_";

        /// <summary>
        /// 当前选中数据列表
        /// </summary>
        public DataGrid currentDataGrid;

        /// <summary>
        /// 当前选中数据列表
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> currentUserParmSourceViewModel;

        /// <summary>
        /// 当前选中树形结构节点
        /// </summary>
        public TreeViewItemViewModel currentTreeViewItemViewModel;

        /// <summary>
        /// 参数列表模型
        /// </summary>
        public ParameterEditViewModel parameterEditViewModel { get; set; }

        /// <summary>
        /// 读取Worker
        /// </summary>
        private BackgroundWorker _readDataworker;

        /// <summary>
        /// Standard numeric format used to turn float parameter reads into text.
        /// `decimalPlaceCmb_SelectionChanged` rebuilds it as "F" plus the chosen digit count; for
        /// example "F3" turns 1.5f into "1.500".
        /// </summary>
        private string decimalPlace = "F3";

        /// <summary>
        /// Makes sure the automatic refresh starts only on the first Loaded event. WPF raises
        /// Loaded again each time the control is re-added to a visual tree.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Field separator for the CSV export and import. The same character must be used on both
        /// sides, or imported lines will not split into the three fields the importer expects.
        /// </summary>
        private char splitStr = '[';

        //写入单个参数worker
        private BackgroundWorker _writeDataworker;

        /// <summary>
        /// Progress dialog for the operation in progress. A new one is created for every read or
        /// write, and all SetProgressBar* helpers do nothing while it is null.
        /// </summary>
        private MotionGO.CustomUserControl.ProgressBlockTextBar progressBlockTextBar;

        /// <summary>
        /// Worker for "refresh all". It reads every parameter of the full list, not just the
        /// checked rows.
        /// </summary>
        private BackgroundWorker _readAllDataworker;

        /// <summary>
        /// 写入全部参数worker
        /// </summary>
        private BackgroundWorker _writeAllDataworker;

        /// <summary>
        /// 是否取消
        /// </summary>
        private bool isCancel;

        /// <summary>
        /// 树形模型
        /// </summary>
        private ObservableCollection<TreeViewItemViewModel> treeViewItemViewModels;

        /// <summary>
        /// 筛选结果集
        /// </summary>
        private List<UserParamSearchViewModel> userParamSearchViewModels = new List<UserParamSearchViewModel>();

        /// <summary>
        /// 当前查询文本
        /// </summary>
        private string cursearchTx = string.Empty;

        /// <summary>
        /// 是否正在判断
        /// </summary>
        private bool isJudgeIng;

        /// <summary>
        /// 是否新查询
        /// </summary>
        private bool isNewSearh;

        /// <summary>
        /// 参数筛选模型
        /// </summary>
        private UserParamSearchViewModel userParamSearchVM;

        /// <summary>
        /// 刷新中 避免刷新是触发值改变事件
        /// </summary>
        private bool refreshIng;

        /// <summary>
        /// 是否取消批量操作
        /// </summary>
        private bool isAllCancel;

        /// <summary>
        /// 导出参数启用
        /// </summary>
        private bool isExportEnabl;

        /// <summary>
        /// 导入参数启用
        /// </summary>
        private bool isImportEnabl;

        /// <summary>
        /// 是否是用户手动选择下拉框
        /// </summary>
        private bool isUserInteraction = false; 

        /// <summary>
        /// Builds the view model, the tree with its grids, and the four workers. Each worker's
        /// DoWork runs on a thread-pool thread when it is started by a button handler.
        /// </summary>
        public ParameterEditView_01()
        {
            InitializeComponent();
            // Must run before `InitializeDataGrid`, which reads `parameterEditViewModel`'s
            // collections to fill the grids and tree. The tree collection on the next line must
            // also exist before `InitializeDataGrid` adds nodes to it.
            BindingDataSource();
            treeViewItemViewModels = new ObservableCollection<TreeViewItemViewModel>();
            InitializeDataGrid();
            parameterEditViewModel.TreeViewItemViewModels = treeViewItemViewModels;
            // Each worker is paired with one DoWork handler: read the checked rows, write the
            // checked rows, read all rows, write all rows. Only the matching button handler starts
            // each one, after checking `IsBusy`.
            _readDataworker = new BackgroundWorker();
            _readDataworker.DoWork += UpdateTabSourceData;
            _writeDataworker = new BackgroundWorker();
            _writeDataworker.DoWork += WriteParams;

            _readAllDataworker = new BackgroundWorker();
            _readAllDataworker.DoWork += UpdateTabSourceAllData;
            _writeAllDataworker = new BackgroundWorker();
            _writeAllDataworker.DoWork += WriteAllParams;
            // The first Loaded event starts a background wait for the device, followed by a silent
            // read of every parameter.
            Loaded += UserFormulaView_Loaded;
        }


        
        #region 绑定过滤数据源
        /// <summary>
        /// Builds a separate view model limited to the groups in `fliterCondition`. The filtered
        /// groups and rows are copied into new ObservableCollections, so this view does not share
        /// the manager's collection instances. For example, a group numbered "F3" is kept, while a
        /// group numbered "Fb" is dropped. `filePath` is not read, and the frequent list is left
        /// unset.
        /// </summary>
        private void BindingFilterDataSource(string filePath)
        {
            List<UserParmGroupSourceViewModel> userParmGroupSourceViewModels = 
                ParameterManager.Instance.UserParmGroupSourceViewModels.Where(x => fliterCondition.Contains(x.GroupNumber)).ToList();
            parameterEditViewModel = new ParameterEditViewModel();
            parameterEditViewModel.UserParmGroupSourceViewModels = new ObservableCollection<UserParmGroupSourceViewModel>(userParmGroupSourceViewModels);

            List<UserParmSourceViewModel> userParmSourceViewModels = 
                ParameterManager.Instance.UserParmSourceViewModels.Where(x => fliterCondition.Contains(x.GroupNum)).ToList();
            parameterEditViewModel.UserParmSourceViewModels = new ObservableCollection<UserParmSourceViewModel>(userParmSourceViewModels);

            // Rebinding DataContext makes XAML bindings see the new view model.
            // `currentUserParmSourceViewModel` is reset to the full row list, so list-wide buttons
            // act on all rows.
            DataContext = parameterEditViewModel;
            currentUserParmSourceViewModel = parameterEditViewModel.UserParmSourceViewModels;
        }
        #endregion

        #region 绑定数据源

        /// <summary>
        /// Points the view model at the collections held by `ParameterManager.Instance` itself, not
        /// at copies. Flags and values changed here therefore land on the manager's own row
        /// objects.
        /// </summary>
        private void BindingDataSource()
        {
            parameterEditViewModel = new ParameterEditViewModel();
            // The group, row and frequent collections are assigned by reference. Adding to or
            // removing from them elsewhere will change what these grids show.
            parameterEditViewModel.UserParmGroupSourceViewModels = ParameterManager.Instance.UserParmGroupSourceViewModels;
            parameterEditViewModel.UserParmSourceViewModels = ParameterManager.Instance.UserParmSourceViewModels;
            parameterEditViewModel.UserParmFrequentSourceViewModels = ParameterManager.Instance.UserParmFrequentSourceViewModels;

            DataContext = parameterEditViewModel;
            currentUserParmSourceViewModel = parameterEditViewModel.UserParmSourceViewModels;
        }

        #endregion

        #region 初始化树形结构和DataGrid列表

        /// <summary>
        /// 初始化树形结构和DataGrid列表
        /// </summary>
        private void InitializeDataGrid()
        {
            // The first grid shows the whole parameter list and becomes the initially displayed
            // grid and current tree node. Each row is subscribed so that any change notification
            // recomputes the tree's check marks.
            DataGrid addmsdataGrid = new DataGrid();
            InitializeDataGrid(addmsdataGrid);
            addmsdataGrid.ItemsSource = parameterEditViewModel.UserParmSourceViewModels;
            // Subscribing here and in the group loop means that a row in both the full list and a
            // group list is subscribed once per list. The handler simply runs again, and the
            // result is the same.
            foreach (var item in parameterEditViewModel.UserParmSourceViewModels)
            {
                item.PropertyChangedNotifyHandle += Item_PropertyChangedNotifyHandle;
            }

            content.Content = addmsdataGrid;
            currentDataGrid = addmsdataGrid;
            // Root node, named by the localized "parameter list" header. It holds the full-list
            // grid, and every group node below becomes its child.
            TreeViewItemViewModel parentTreeViewItemViewModel = new TreeViewItemViewModel();
            parentTreeViewItemViewModel.Header = ChangeLanguageUtil.GetLanguageName(prefix + "Tree_Header", "0", "参数列表");
            parentTreeViewItemViewModel.DataGrid = addmsdataGrid;
            treeViewItemViewModels.Add(parentTreeViewItemViewModel);
            currentTreeViewItemViewModel = parentTreeViewItemViewModel;

            // One child node and one grid per group. The node header is the group header, which
            // `SearchButton_Click` later compares against to find the node for a hit.
            foreach (var item in parameterEditViewModel.UserParmGroupSourceViewModels)
            {
                addmsdataGrid = new DataGrid();
                InitializeDataGrid(addmsdataGrid);
                addmsdataGrid.ItemsSource = item.UserParmSourceViewModels;
                foreach (var pitem in item.UserParmSourceViewModels)
                {
                    pitem.PropertyChangedNotifyHandle += Item_PropertyChangedNotifyHandle;
                }

                TreeViewItemViewModel son1TreeViewItemViewModel = new TreeViewItemViewModel();
                son1TreeViewItemViewModel.Header = item.Header;
                son1TreeViewItemViewModel.DataGrid = addmsdataGrid;

                son1TreeViewItemViewModel.Parent = parentTreeViewItemViewModel;
                parentTreeViewItemViewModel.Childrens.Add(son1TreeViewItemViewModel);
            }

            // Second top-level node for the frequent list. Its rows are not subscribed to
            // `Item_PropertyChangedNotifyHandle` in this method.
            addmsdataGrid = new DataGrid();
            InitializeDataGrid(addmsdataGrid);
            addmsdataGrid.ItemsSource = parameterEditViewModel.UserParmFrequentSourceViewModels;
            parentTreeViewItemViewModel = new TreeViewItemViewModel();
            parentTreeViewItemViewModel.Header = ChangeLanguageUtil.GetLanguageName(prefix + "Tree_Header", "1", "常用参数");
            parentTreeViewItemViewModel.DataGrid = addmsdataGrid;
            treeViewItemViewModels.Add(parentTreeViewItemViewModel);

        }

        /// <summary>
        /// Called whenever a subscribed row reports a change. It walks every top-level node and
        /// recomputes each node's checked state from its grid's rows. `isJudgeIng` stays true for
        /// the whole walk, so `CheckBox_Checked` and `CheckBox_Unchecked` return early instead of
        /// cascading the computed states back down.
        /// </summary>
        private void Item_PropertyChangedNotifyHandle(bool val)
        {
            isJudgeIng = true;
            // The export and import flags are saved, cleared for the walk, and restored
            // afterwards. While they are cleared, any node check change cannot trigger the
            // row-level cascade in the tree checkbox handlers.
            var isExport = isExportEnabl;
            var isImport = isImportEnabl;
            if (isExportEnabl)
            {
                isExportEnabl = false;
            }
            if (isImportEnabl)
            {
                isImportEnabl = false;
            }
            // Each top-level node is evaluated recursively, children first, so a group node's
            // state is settled before its parent is set.
            foreach (var item in treeViewItemViewModels)
            {
                JudeTreeViewSel(item);
            }
            isExportEnabl = isExport;
            isImportEnabl = isImport;
            isJudgeIng = false;
        }

        /// <summary>
        /// 判断树形结点选中
        /// </summary>
        /// <param name="treeViewItemViewModel"></param>
        private void JudeTreeViewSel(TreeViewItemViewModel treeViewItemViewModel)
        {
            // Any exception in the walk is swallowed, so a node left half-evaluated keeps its
            // previous IsChecked value.
            try
            {
                // Post-order recursion: child nodes are judged before this node's own grid is
                // inspected.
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

                // Only grids whose ItemsSource is an
                // `ObservableCollection<UserParmSourceViewModel>` are judged. Other sources leave
                // the node's IsChecked unchanged.
                ObservableCollection<UserParmSourceViewModel> items = treeViewItemViewModel.DataGrid.ItemsSource as ObservableCollection<UserParmSourceViewModel>;
                if (items == null)
                    return;

                List<UserParmSourceViewModel> checkItems = items.Where(x => x.IsChecked).ToList();
                // A node is checked only when its list is non-empty and every row is checked. For
                // example, 5 of 5 rows checked gives true, 4 of 5 gives false, and an empty list
                // (0 == 0 but Count is 0) gives false.
                if (checkItems.Count > 0 && checkItems.Count == items.Count)
                {
                    treeViewItemViewModel.IsChecked = true;
                }
                else
                {
                    treeViewItemViewModel.IsChecked = false;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sets up one grid with fixed columns. The order matters: column 0 is the checkbox, 1 the
        /// number, 2 the name, 3 the editable value, and 4 the display value, followed by the
        /// default, unit, min, max, set mode and effective mode. Other code selects cells and
        /// detects edits by index 3, and reads the checkbox cell at index 0.
        /// </summary>
        private void InitializeDataGrid(DataGrid dataGrid)
        {
            dataGrid.CanUserAddRows = false;
            // Column reordering is disabled so that DisplayIndex always equals the creation
            // position. `DataGrid_CellEditEnding` relies on this when it tests for index 3.
            dataGrid.CanUserReorderColumns = false;
            dataGrid.CanUserResizeColumns = true;
            dataGrid.CanUserResizeRows = false;
            dataGrid.AutoGenerateColumns = false;
            dataGrid.HeadersVisibility = DataGridHeadersVisibility.Column;
            dataGrid.CanUserSortColumns = false;
            dataGrid.RowHeaderWidth = 0;
            // Every grid shares the same "ParamMenu" context menu resource.
            // `ReadCurrentRowMItem_Click` finds the grid the menu was opened on through the menu's
            // PlacementTarget.
            dataGrid.ContextMenu= this.FindResource("ParamMenu") as ContextMenu;
            dataGrid.HorizontalAlignment = HorizontalAlignment.Center;
            dataGrid.GridLinesVisibility = DataGridGridLinesVisibility.Horizontal;
            dataGrid.MinRowHeight = 10;
            dataGrid.ColumnHeaderStyle = this.FindResource("ColumnHeaderStyle") as Style;
            // With row virtualization, off-screen rows have no containers. That is why `GetCell`
            // may need to scroll a row into view before its cells exist.
            dataGrid.EnableRowVirtualization = true;
            // The edit and selection handlers below work as a pair. BeginningEdit snapshots the
            // value, CellEditEnding validates it, and SelectionChanged restores the current cell
            // after a rejected edit.
            dataGrid.CellEditEnding += DataGrid_CellEditEnding;
            dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            dataGrid.BeginningEdit += DataGrid_BeginningEdit;
            dataGrid.LoadingRow += DataGrid_LoadingRow;
            // Column 0 binds two-way to IsChecked with PropertyChanged updates, so ticking a box
            // changes the row flag at once. That flag drives write/refresh selection, export and
            // import.
            DataGridCheckBoxColumn dataGridCheckBoxColumn = new DataGridCheckBoxColumn();
            dataGridCheckBoxColumn.Width = 50;
            dataGridCheckBoxColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "0", "选择");
            dataGridCheckBoxColumn.ElementStyle = null;
            Binding binding = new Binding();
            binding.Path = new PropertyPath("IsChecked");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataGridCheckBoxColumn.Binding = binding;
            dataGrid.Columns.Add(dataGridCheckBoxColumn);

            DataGridTextColumn paramIDColumn = new DataGridTextColumn();
            paramIDColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            paramIDColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "1", "参数编号");
            paramIDColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramIDColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("Number");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramIDColumn.Binding = binding;
            dataGrid.Columns.Add(paramIDColumn);

            DataGridTextColumn paramNameColumn = new DataGridTextColumn();
            paramNameColumn.Width = new DataGridLength(2, DataGridLengthUnitType.Star);
            paramNameColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "2", "参数名称");
            paramNameColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramNameColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("Name");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramNameColumn.Binding = binding;
            dataGrid.Columns.Add(paramNameColumn);

            // Column 3 holds the editable value. Its template is picked per row by the
            // "paramDataSelector" resource, and the text and combo box events below are raised
            // from those templates.
            DataGridTemplateColumn paramValColumn = new DataGridTemplateColumn();
            paramValColumn.Width = new DataGridLength(2, DataGridLengthUnitType.Star);
            paramValColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "3", "参数值");
            paramValColumn.CellStyle = this.FindResource("DataGridCellTextStyle") as Style;
            paramValColumn.CellTemplateSelector = this.FindResource("paramDataSelector") as ParameterDataTemplateSelector;
            dataGrid.Columns.Add(paramValColumn);

            // Column 4 shows the display value through its own selector. The same row model feeds
            // it, so it is not edited directly.
            DataGridTemplateColumn paramShowValColumn = new DataGridTemplateColumn();
            paramShowValColumn.Width = new DataGridLength(2, DataGridLengthUnitType.Star);
            paramShowValColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "4", "显示值");
            paramShowValColumn.CellStyle = this.FindResource("DataGridCellTextStyle") as Style;
            paramShowValColumn.CellTemplateSelector = this.FindResource("paramDataShowSelector") as ParameterDataTemplateSelector;
            dataGrid.Columns.Add(paramShowValColumn);

            DataGridTextColumn paramDefaultValColumn = new DataGridTextColumn();
            paramDefaultValColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            paramDefaultValColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "5", "出厂值");
            paramDefaultValColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramDefaultValColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("DefaultValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramDefaultValColumn.Binding = binding;
            dataGrid.Columns.Add(paramDefaultValColumn);

            DataGridTextColumn paramUnitColumn = new DataGridTextColumn();
            paramUnitColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            paramUnitColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "6", "单位");
            paramUnitColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramUnitColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("Uint");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramUnitColumn.Binding = binding;
            dataGrid.Columns.Add(paramUnitColumn);

            DataGridTextColumn paramMinColumn = new DataGridTextColumn();
            paramMinColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            paramMinColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "7", "最小值");
            paramMinColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramMinColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("MinValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramMinColumn.Binding = binding;
            dataGrid.Columns.Add(paramMinColumn);

            DataGridTextColumn paramMaxColumn = new DataGridTextColumn();
            paramMaxColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            paramMaxColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "8", "最大值");
            paramMaxColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramMaxColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("MaxValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramMaxColumn.Binding = binding;
            dataGrid.Columns.Add(paramMaxColumn);

            DataGridTextColumn paramModeColumn = new DataGridTextColumn();
            paramModeColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            paramModeColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "9", "设定方式");
            paramModeColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramModeColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("AltermodeValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramModeColumn.Binding = binding;
            dataGrid.Columns.Add(paramModeColumn);

            DataGridTextColumn paramWayColumn = new DataGridTextColumn();
            paramWayColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            paramWayColumn.Header = ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid0_ColHeader", "10", "生效方式");
            paramWayColumn.ElementStyle = this.FindResource("contentCenterStyle") as Style;
            paramWayColumn.IsReadOnly = true;
            binding = new Binding();
            binding.Path = new PropertyPath("EffectiveWayValue");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            paramWayColumn.Binding = binding;
            dataGrid.Columns.Add(paramWayColumn);
        }

        /// <summary>
        /// When a row container is created, its column-0 checkbox is set from the row's IsChecked.
        /// The cell is looked up through `currentDataGrid`, not the sender. If the cell or checkbox
        /// is not yet generated, nothing happens.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            UserParmSourceViewModel item = e.Row.Item as UserParmSourceViewModel;
            if (item != null)
            {
                // `GetCell` returns null when the row's cell presenter is not in the visual tree
                // yet, which can happen during LoadingRow.
                DataGridCell cell = GetCell(currentDataGrid, e.Row, 0);
                if (cell != null)
                {
                    CheckBox btn = cell.Content as CheckBox;
                    if (btn != null)
                    {

                        btn.IsChecked = item.IsChecked;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the row's value before editing starts. The row item must be a
        /// UserParmSourceViewModel, because the cast result is used without a null check.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            UserParmSourceViewModel item = e.Row.Item as UserParmSourceViewModel;
            // OriginCurrentValue becomes the baseline that `DataGrid_CellEditEnding` compares
            // against, so an unchanged value ends the edit without marking the row.
            item.OriginCurrentValue = item.CurrentValue;
            // A detached copy holding only CurrentValue, kept so that a rejected edit can restore
            // the text after the row's own CurrentValue has already changed.
            currentLvsm = new UserParmSourceViewModel() { CurrentValue = item.CurrentValue };
        }

        /// <summary>
        /// Shows the selected row's description text. It also completes the recovery after a
        /// rejected edit by moving the current cell back to the value column.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataGrid dataGrid = sender as DataGrid;
            if (dataGrid.SelectedItem != null)
            {
                UserParmSourceViewModel item = dataGrid.SelectedItem as UserParmSourceViewModel;
                if (item != null)
                {
                    descTextBox.Text = item.Described;
                }
            }
            // `currGridRow` is set only by a rejected edit, and it is cleared after one use, so
            // ordinary selection changes do not move the current cell.
            if (currGridRow != null)
            {
                SelectRowByIndex((DataGrid)(sender), currGridRow, 3);
                currGridRow = null;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Makes column `cellIndex` of the given row the grid's current cell. A null row, or a cell
        /// that cannot be generated, leaves the current cell unchanged.
        /// </summary>
        private void SelectRowByIndex(DataGrid dataGrid, DataGridRow gridRow, int cellIndex)
        {
            if ((gridRow != null))
            {
                DataGridCell cell = GetCell(dataGrid, gridRow, cellIndex);
                if ((cell != null))
                {
                    dataGrid.CurrentCell = new DataGridCellInfo(cell);
                }
            }
        }

        /// <summary>
        /// Returns the cell at index `column` for a row container, or null when the row is null or
        /// has no cell presenter. If the cell is not realized, it scrolls the row and column into
        /// view and tries once more.
        /// </summary>
        private DataGridCell GetCell(DataGrid dataGrid, DataGridRow rowContainer, int column)
        {
            if ((rowContainer != null))
            {
                // The presenter holds the row's cell containers, and its generator maps a column
                // index to a DataGridCell.
                DataGridCellsPresenter presenter = VisualTreeUtil.FindVisualChild<DataGridCellsPresenter>(rowContainer);
                if ((presenter == null))
                {
                    presenter = VisualTreeUtil.FindVisualChild<DataGridCellsPresenter>(rowContainer);
                }

                if ((presenter != null))
                {
                    DataGridCell cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;
                    // A null cell usually means virtualization has not created it yet. Scrolling
                    // it into view forces generation before the second lookup.
                    if ((cell == null))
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
        /// Validates edits to the value column only. An unchanged value is ignored. An out-of-range
        /// value shows a message, restores the old text and cancels the edit. An in-range change
        /// marks the row changed, styled and checked, so the "write checked" button will send it.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            #region 参数值编辑
            // Index 3 is the value column set up in `InitializeDataGrid(DataGrid)`. Edits in any
            // other column pass through without checks.
            if (e.Column.DisplayIndex == 3)
            {
                UserParmSourceViewModel lvsm = e.Row.Item as UserParmSourceViewModel;
                var addr = lvsm.Address;
                // All four values must be numeric text, because double.Parse throws otherwise.
                var originalValue = double.Parse(lvsm.OriginCurrentValue);
                var currentValue = double.Parse(lvsm.CurrentValue);
                var minVal = double.Parse(lvsm.MinValue);
                var maxVal = double.Parse(lvsm.MaxValue);
                // The values are compared as numbers, so "5" and "5.0" count as the same and the
                // row is not marked.
                if (currentValue == originalValue)
                {
                    return;
                }

                // The range is inclusive. With MinValue "0" and MaxValue "100", an entry of 100 is
                // accepted and 101 is rejected.
                if (currentValue < minVal || currentValue > maxVal)
                {
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid_CellEditEnding_MesgCon", "1", "写入值超出范围，请修改!"), ChangeLanguageUtil.GetLanguageName(prefix + "DataGrid_CellEditEnding_MesgTil", "1", "参数修改"));
                    // Restores the text taken in `DataGrid_BeginningEdit`. The null-conditional
                    // means that, without a snapshot, CurrentValue is set to null.
                    lvsm.CurrentValue = currentLvsm?.CurrentValue;
                    // Remembered so that the next SelectionChanged on this grid puts the current
                    // cell back on column 3 of the rejected row.
                    currGridRow = e.Row;
                    e.Cancel = true;
                    return;
                }
                // All three flags are set together. IsChecked puts the row into the next "write
                // checked" list and also triggers the tree check recomputation through the row's
                // notify handler.
                lvsm.IsCellStyleChanged = true;
                lvsm.IsChanged = true;
                lvsm.IsChecked = true;
            }
            #endregion
        }
        /// <summary>
        /// Swaps the displayed grid to the selected node's grid and points the current-list fields
        /// at it. From then on, check/uncheck, write checked and refresh checked act on that node's
        /// rows. `SearchButton_Click` also ends up here when it selects a node.
        /// </summary>
        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeView tree = sender as TreeView;
            if (tree != null)
            {
                TreeViewItemViewModel item = tree.SelectedItem as TreeViewItemViewModel;
                if (item != null)
                {
                    // `currentUserParmSourceViewModel` is derived with `as`, so a node whose
                    // ItemsSource is another collection type leaves it null.
                    currentDataGrid = item.DataGrid;
                    currentUserParmSourceViewModel = currentDataGrid.ItemsSource as ObservableCollection<UserParmSourceViewModel>;
                    content.Content = currentDataGrid;
                    currentTreeViewItemViewModel = item;
                }
            }

            e.Handled = true;
        }

        #endregion
        /// <summary>
        /// 加载完成之后自行刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserFormulaView_Loaded(object sender, RoutedEventArgs e)
        {
            // The auto-refresh runs on a thread-pool task, so the UI stays responsive while it
            // waits for a device.
            if (isFirstLoad)
            {
                // Not awaited. Exceptions inside the read are caught in `AutoRefreshParam` itself.
                Task.Factory.StartNew(() =>
                {
                    // 等待链接
                    AutoRefreshParam();
                });
                isFirstLoad = false;
            }
        }

        /// <summary>
        /// 自动刷新参数值
        /// </summary>
        private void AutoRefreshParam()
        {
            // Polls every 5 seconds until a current device exists and reports that it can be read.
            // With no device, this task keeps waiting.
            while (!CanReadParam())
            {
                Thread.Sleep(5000);
            }

            try
            {
                // `refreshIng` stays set for the whole silent read, so the text and combo handlers
                // ignore value changes caused by the read. It is cleared in the finally block even
                // when the read throws, and exceptions are discarded.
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
        /// 是否可以读参数
        /// </summary>
        /// <returns></returns>
        private bool CanReadParam()
        {
            // Both conditions are required: a null CurrentEquipment short-circuits before its own
            // CanReadParam is called.
            return EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam();
        }

        #region 导出参数 ExportButton_Click
        /// <summary>
        /// Exports the checked rows of every group. An empty full list returns without opening a
        /// dialog. The export checkbox flag does not gate this; only each row's IsChecked does.
        /// </summary>
        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            if (parameterEditViewModel.UserParmSourceViewModels.Count == 0)
            {
                return;
            }

            // The '['-separated CSV writer is the one used here. `SaveParameterGroup` writes a
            // padded, space-separated layout instead.
            SaveParameterGroupCsv(parameterEditViewModel.UserParmGroupSourceViewModels);
        }

        /// <summary>
        /// Writes the checked rows of each group as padded text columns, and writes "NULL" for an
        /// empty display value. Its output uses spaces, which is the layout `LoadParameterFromTxt`
        /// splits on. Errors are shown in a message box.
        /// </summary>
        public void SaveParameterGroup(IList<UserParmGroupSourceViewModel> listTabcontrol)
        {
            try
            {
                DriveSelectionViewModel driveSelectionViewModel = GlobalConfig.Instance.GetviewModel<DriveSelectionViewModel>(typeof(DeiveSelectWindow));
                Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
                string userDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
                sfd.InitialDirectory = userDataPath;
                sfd.Filter = "csv(*.csv)|*.csv";
                // The default file name is a yyyyMMddHHmmss timestamp followed by the selected
                // drive's name in brackets. A missing drive selection gives empty brackets.
                sfd.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "[" + driveSelectionViewModel?.SelDrive?.Name + "].csv";
                if ((bool)sfd.ShowDialog())
                {
                    FileInfo fileInfo = new FileInfo(sfd.FileName);
                    if (!fileInfo.Directory.Exists)
                    {
                        fileInfo.Directory.Create();
                    }
                    StreamWriter sw = new StreamWriter(new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write));
                    // The first line of the file is the drive name followed by "MDB". The
                    // importers skip it because it does not split into three fields.
                    sw.WriteLine(driveSelectionViewModel?.SelDrive?.Name + "MDB");
                    StringBuilder sb = new StringBuilder();
                    // The header and each row are padded by PadRightEx to widths 20 and 40, so
                    // values sit in columns. The Unicode encoding argument is passed to that
                    // extension for the width calculation.
                    sb.Append("参数编号".PadRightEx(Encoding.Unicode, 20)).Append("参数值".PadRightEx(Encoding.Unicode, 40))
                        .Append("显示值").AppendLine();
                    foreach (var groupItem in listTabcontrol)
                    {
                        sb.Append(groupItem.GroupNumber).AppendLine();
                        foreach (UserParmSourceViewModel lvsm in groupItem.UserParmSourceViewModels)
                        {
                            // Only checked rows are written. A group with no checked rows still
                            // gets its group-number line.
                            if (lvsm.IsChecked)
                            {
                                sb.Append(lvsm.Number.PadRightEx(Encoding.Unicode, 20)).Append(" ")
                                    .Append(lvsm.CurrentValue.PadRightEx(Encoding.Unicode, 40)).Append(" ")
                                    .AppendLine(string.IsNullOrEmpty(lvsm.TFDCurrentValue) ? "NULL".PadRightEx(20) : lvsm.TFDCurrentValue.PadRightEx(Encoding.Unicode, 40));
                            }
                        }
                    }
                    sw.Write(sb.ToString());
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageTip.MessageBoxOkInfo(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_ExTip", "1", "参数保存提示"));
            }
        }

        /// <summary>
        /// Writes the CSV used by Export. The first line is the drive name with "MDB", then a
        /// localized header line, then, for each group, its group number on its own line followed
        /// by one line per checked row: number, current value and display value, joined by '['. For
        /// example, a row F0-01 with value 100 and no display value becomes "F0-01[100[NULL".
        /// </summary>
        public void SaveParameterGroupCsv(IList<UserParmGroupSourceViewModel> listTabcontrol)
        {
            try
            {
                DriveSelectionViewModel driveSelectionViewModel = GlobalConfig.Instance.GetviewModel<DriveSelectionViewModel>(typeof(DeiveSelectWindow));
                Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
                string userDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
                sfd.InitialDirectory = userDataPath;
                sfd.Filter = "csv(*.csv)|*.csv";
                sfd.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "[" + driveSelectionViewModel?.SelDrive?.Name + "].csv";
                if ((bool)sfd.ShowDialog())
                {
                    FileInfo fileInfo = new FileInfo(sfd.FileName);
                    if (!fileInfo.Directory.Exists)
                    {
                        fileInfo.Directory.Create();
                    }
                    // The file is opened with FileMode.Create, so an existing file of the same
                    // name is overwritten.
                    StreamWriter sw = new StreamWriter(new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write));
                    // This first line, the header and the group-number lines all fail the
                    // importer's three-field test, because a row number must match the first
                    // field. Only row lines are applied on import.
                    sw.WriteLine(driveSelectionViewModel?.SelDrive?.Name + "MDB");
                    StringBuilder sb = new StringBuilder();
                    // The header has three '['-separated fields like the data rows. The importer
                    // skips it only because its first field is a localized label, not a parameter
                    // number.
                    sb.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroupCsv_Sbd0_ParamNum","参数编号")).Append(splitStr).Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroupCsv_Sbd0_ParamVal", "参数值")).Append(splitStr)
                        .Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroupCsv_Sbd0_ParamShowVal", "显示值")).AppendLine();
                    foreach (var groupItem in listTabcontrol)
                    {
                        // Each group's number precedes its rows. A row that appears in two groups
                        // would be written once per group.
                        sb.Append(groupItem.GroupNumber).AppendLine();
                        foreach (UserParmSourceViewModel lvsm in groupItem.UserParmSourceViewModels)
                        {
                            if (lvsm.IsChecked)
                            {
                                // An empty display value is written as "NULL" and not left blank.
                                // The importer splits with RemoveEmptyEntries, so a blank third
                                // field would shrink the line to two fields and it would be
                                // skipped.
                                sb.Append(lvsm.Number).Append(splitStr).Append(lvsm.CurrentValue).Append(splitStr)
                                    .AppendLine(string.IsNullOrEmpty(lvsm.TFDCurrentValue) ? "NULL" : lvsm.TFDCurrentValue);
                            }
                        }
                    }
                    sw.Write(sb.ToString());
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageTip.MessageBoxOkInfo(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_ExTip", "1", "参数保存提示"));
            }
        }

        #endregion

        #region 导入参数 ImportButton_Click

        /// <summary>
        /// Lets the user pick a CSV file, waits for any "refresh checked" read still running, then
        /// applies the file's values to the matching rows.
        /// </summary>
        void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog();
            string userDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
            ofd.InitialDirectory = userDataPath;
            ofd.Filter = "csv|*.csv";
            if ((bool)ofd.ShowDialog())
            {
                // Blocks the UI thread in 10 ms steps until the read worker stops, so the import
                // does not interleave with a background read writing the same rows.
                while (_readDataworker.IsBusy)
                {
                    Thread.Sleep(10);
                }
                LoadParameterFromCsv(ofd.FileName);
            }
        }

        /// <summary>
        /// Applies a whitespace-separated file, such as one from `SaveParameterGroup`, to the rows.
        /// Matching and filtering are the same as in `LoadParameterFromCsv`, except that fields are
        /// split on spaces.
        /// </summary>
        private void LoadParameterFromTxt(string fileName)
        {
            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    return;
                }
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs);
                string text = sr.ReadToEnd();
                // Line endings are normalized to '\r' so that files with CRLF, LF or CR endings
                // split the same way. Empty lines are then dropped.
                text = text.Replace("\r\n", "\r").Replace("\n", "\r");
                string[] txtLine = text.Split(new[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                List<string[]> txtLines = new List<string[]>();
                for (int i = 0; i < txtLine.Length; i++)
                {
                    // Splitting on single spaces with RemoveEmptyEntries collapses padding runs. A
                    // value that itself contains a space would become extra fields, and the line
                    // would then fail the three-field check.
                    var txt = txtLine[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    txtLines.Add(txt);
                }
                foreach (UserParmSourceViewModel param in parameterEditViewModel.UserParmSourceViewModels)
                {
                    // With the import flag off, every row may be updated. With it on, only checked
                    // rows are updated.
                    if (!isImportEnabl || param.IsChecked)
                    {
                        // A line is used only if it has exactly three fields and its first field
                        // equals the row's number. If the file repeats a number, the first
                        // matching line wins.
                        var line = txtLines.Where(x => x.Length == 3 && x[0] == param.Number).FirstOrDefault();
                        if (line != null)
                        {
                            param.CurrentValue = line[1];
                            param.IsChanged = param.CurrentValue != line[1];
                            param.IsCellStyleChanged = param.IsChanged;
                            // The imported value also becomes the new baseline, so later text or
                            // combo comparisons treat it as unchanged.
                            param.OriginCurrentValue = param.CurrentValue;
                        }
                    }

                }
                sr.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageTip.MessageBoxOkInfo(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadParameterFromTxt_ExTip", "1", "参数导入提示"));
            }
        }

        /// <summary>
        /// Applies a '['-separated CSV, such as one from `SaveParameterGroupCsv`, to rows of the
        /// full list. Each row takes its CurrentValue from the second field of the first line whose
        /// first field is the row's number. Failures are shown in a message box.
        /// </summary>
        private void LoadParameterFromCsv(string fileName)
        {
            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    return;
                }
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs);
                string text = sr.ReadToEnd();
                text = text.Replace("\r\n", "\r").Replace("\n", "\r");
                string[] txtLine = text.Split(new[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                List<string[]> txtLines = new List<string[]>();
                for (int i = 0; i < txtLine.Length; i++)
                {
                    // Empty fields are removed. "F0-01[[5" therefore yields two fields and is
                    // skipped, while "F0-01[5[NULL" yields three and sets the value to "5".
                    var txt = txtLine[i].Split(new[] { splitStr }, StringSplitOptions.RemoveEmptyEntries);
                    txtLines.Add(txt);
                }
                foreach (UserParmSourceViewModel param in parameterEditViewModel.UserParmSourceViewModels)
                {
                    // The import checkbox decides the scope: off means all rows in the full list,
                    // on means only the checked ones.
                    if (!isImportEnabl || param.IsChecked)
                    {
                        // Only lines with exactly three fields can match, which leaves out the
                        // device line, the group-number lines, and any value containing '['.
                        var line = txtLines.Where(x => x.Length == 3 && x[0] == param.Number).FirstOrDefault();
                        if (line != null)
                        {
                            param.CurrentValue = line[1];
                            param.IsChanged = param.CurrentValue != line[1];
                            param.IsCellStyleChanged = param.IsChanged;
                            param.OriginCurrentValue = param.CurrentValue;
                        }
                    }

                }
                sr.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageTip.MessageBoxOkInfo(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadParameterFromTxt_ExTip", "1", "参数导入提示"));
            }
        }

        #endregion

        #region 选中CheckedButton_Click 取消选中UnCheckedButton_Click

        /// <summary>
        /// Checks every row of the list shown by the current tree node. Each row's IsChecked change
        /// goes through that row's own notifications.
        /// </summary>
        private void CheckedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (UserParmSourceViewModel param in currentUserParmSourceViewModel)
            {
                param.IsChecked = true;
            }
        }

        private void UnCheckedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (UserParmSourceViewModel param in currentUserParmSourceViewModel)
            {
                param.IsChecked = false;
            }
        }

        #endregion

        #region 写入选中WriteCheckedButton_Click
        /// <summary>
        /// Writes the checked rows of the current list on the write worker. It returns silently
        /// with no readable device or while a write is running. The progress dialog's cancel button
        /// raises `isCancel`, which `WriteAllParam` checks before each parameter.
        /// </summary>
        private void WriteCheckedButton_Click(object sender, RoutedEventArgs e)
        {
            if (!CanReadParam())
            {
                return;
            }

            // `IsBusy` prevents a second write while the first is still running. Otherwise
            // `RunWorkerAsync` would throw.
            if (_writeDataworker.IsBusy)
            {
                return;
            }

            isCancel = false;
            // A fresh dialog per run. Setting the field before the worker starts lets the worker's
            // progress calls find it.
            progressBlockTextBar = new MotionGO.CustomUserControl.ProgressBlockTextBar
            {
                CanelCallBack = () =>
                {
                    isCancel = true;
                }
            };
            SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "1", "写入参数"));

            // The worker starts before ShowDialog, because ShowDialog does not return until the
            // dialog closes.
            _writeDataworker.RunWorkerAsync();
            // Modal: this handler does not return until the user closes the progress dialog.
            progressBlockTextBar.ShowDialog();
        }

        /// <summary>
        /// 写入参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WriteParams(object sender, DoWorkEventArgs e)
        {
            // 参数写入处理
            List<UserParmSourceViewModel> writeParams = currentUserParmSourceViewModel.Where(x => x.IsChecked && !x.IsReadOnly).ToList();

            // Read-only rows are left out even when checked. With nothing left, the progress range
            // is set to 0..0 and no write is attempted.
            if (writeParams.Count <= 0)
            {
                SetProgressBarValue(0, 0, 0);
                return;
            }

            WriteAllParam(writeParams);
        }

        /// <summary>
        /// Maps a code string to a baud rate: "0" gives 2400, "1" gives 4800, "2" gives 9600, "3"
        /// gives 19200, "4" gives 38400, "5" gives 57600 and "6" gives 115200. Any other string,
        /// including null, returns the initial 576000.
        /// </summary>
        private int PareBauRate(string currentValue)
        {
            // This initial value is the result for every code the switch does not list.
            int iBaudRate = 576000;
            switch (currentValue)
            {
                case "0":
                    iBaudRate = 2400;
                    break;
                case "1":
                    iBaudRate = 4800;
                    break;
                case "2":
                    iBaudRate = 9600;
                    break;
                case "3":
                    iBaudRate = 19200;
                    break;
                case "4":
                    iBaudRate = 38400;
                    break;
                case "5":
                    iBaudRate = 57600;
                    break;
                case "6":
                    iBaudRate = 115200;
                    break;
            }

            return iBaudRate;
        }

        /// <summary>
        /// 解析奇偶校验位
        /// </summary>
        /// <param name="modbusRtuConfig"></param>
        /// <param name="currentValue"></param>
        private void ParseOddEvenCheck(ModbusRtuConfig modbusRtuConfig, string currentValue)
        {
            // Sets parity and stop bits on the config from a code. "0" gives no parity with two
            // stop bits, "1" even with one, "2" odd with one, and "3" none with one. Any other
            // code leaves both settings as they were.
            switch (currentValue)
            {
                case "0":
                    modbusRtuConfig.iParity = System.IO.Ports.Parity.None;
                    modbusRtuConfig.iStopBits = System.IO.Ports.StopBits.Two;
                    break;
                case "1":
                    modbusRtuConfig.iParity = System.IO.Ports.Parity.Even;
                    modbusRtuConfig.iStopBits = System.IO.Ports.StopBits.One;
                    break;
                case "2":
                    modbusRtuConfig.iParity = System.IO.Ports.Parity.Odd;
                    modbusRtuConfig.iStopBits = System.IO.Ports.StopBits.One;
                    break;
                case "3":
                    modbusRtuConfig.iParity = System.IO.Ports.Parity.None;
                    modbusRtuConfig.iStopBits = System.IO.Ports.StopBits.One;
                    break;

            }
        }

        /// <summary>
        /// 设置进度条标题
        /// </summary>
        /// <param name="title"></param>
        private void SetProgressBarTitle(string title)
        {
            // Every progress helper checks for a null dialog, so the silent auto-refresh, which
            // never creates a dialog, can share the same read paths.
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.Title = title;
            }
        }

        /// <summary>
        /// 设置进度条值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        private void SetProgressBarValue(double value, double min, double max)
        {
            // Sets the range before the value. Progress moves from 0 to the item count, one step
            // per parameter handled.
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.Minimum = min;
                progressBlockTextBar.Maximum = max;
                progressBlockTextBar.Value = value;
            }
        }

        private void SetProgressBarValue(double value)
        {
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.Value = value;
            }
        }

        private void SetProgressBarTipText(string text)
        {
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.TipMessage = text;
            }
        }

        private void AppendProgressBarText(string text)
        {
            if (progressBlockTextBar != null)
            {
                progressBlockTextBar.AppendLineText(text);
            }
        }

        #endregion

        #region 刷新选中RefreshButton_Click

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            // 是否可以读
            if (!CanReadParam())
            {
                return;
            }

            // A second click while the read is running is ignored.
            if (_readDataworker.IsBusy)
            {
                return;
            }

            // Clears any cancel request left over from an earlier run before the new dialog and
            // worker start.
            isCancel = false;
            progressBlockTextBar = new MotionGO.CustomUserControl.ProgressBlockTextBar
            {
                CanelCallBack = () =>
                {
                    isCancel = true;
                }
            };
            SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "2", "参数读取"));
            // The read worker uses `currentUserParmSourceViewModel`, so a tree selection change
            // made before the worker builds its list changes which rows are read.
            _readDataworker.RunWorkerAsync();
            progressBlockTextBar.ShowDialog();
        }

        /// <summary>
        /// Reads the checked rows of the current list, leaving out the numbers in `fliterRdParams`.
        /// The read runs with `refreshIng` set, so values written into rows by the read do not look
        /// like user edits to the text and combo handlers.
        /// </summary>
        private void UpdateTabSourceData(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Cleared in finally, so a failed read does not leave the value-change handlers
                // muted.
                refreshIng = true;
                if (currentUserParmSourceViewModel != null)
                {
                    // For example, with rows F0-01 (checked), F7-00 (checked) and F0-02
                    // (unchecked), only F0-01 is read.
                    List<UserParmSourceViewModel> refreshParams = currentUserParmSourceViewModel.Where(x => x.IsChecked && !fliterRdParams.Contains(x.Number)).ToList();
                    if (refreshParams.Count <= 0)
                    {
                        SetProgressBarValue(0, 0, 0);
                        return;
                    }

                    RefreshAllParam(refreshParams);
                }
            }
            finally
            {
                refreshIng = false;
            }
           
        }

        #endregion

        #region ReadCurrentRowMItem 刷新当前行数据

        /// <summary>
        /// 刷新菜单栏点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadCurrentRowMItem_Click(object sender, RoutedEventArgs e)
        {
            // The context menu is shared by all grids. Its PlacementTarget is the grid it was
            // opened on, not necessarily `currentDataGrid`.
            DataGrid dataGrid = ((sender as MenuItem).Parent as ContextMenu).PlacementTarget as DataGrid;
            if (dataGrid.SelectedItem == null)
            {
                return;
            }

            // Reads only the one selected row, synchronously on the UI thread, without a progress
            // dialog.
            UserParmSourceViewModel itemSel = dataGrid.SelectedItem as UserParmSourceViewModel;
            RefreshParam(itemSel);
        }

        /// <summary>
        /// Reads one parameter from the device and stores it as CurrentValue, then clears its
        /// changed flags. The row's ByteSize and Sign decide how many registers are read and which
        /// numeric type is used. Reserved-name rows, rows of other sizes and failed reads leave the
        /// row as it was.
        /// </summary>
        private void RefreshParam(UserParmSourceViewModel listViewSource)
        {
            if (CanReadParam())
            {
                // The register count is 1 for 16-bit values and 2 for 32-bit and float values. It
                // is passed to ReadValue along with the row's address.
                ushort count = 1; //读取数据
                ushort address = listViewSource.Address; //读取位置
                // A ByteSize of "16" is read as a single ushort or short. The reserved-name check
                // keeps placeholder rows from being read.
                if (listViewSource.ByteSize == "16" && !IsReserveParam(listViewSource.Name))
                {
                    // The Sign text "False" picks the unsigned type. Any other text, including
                    // null, is read as signed; for example, a raw register 0xFFFF shows as "65535"
                    // when unsigned and "-1" when signed.
                    if (listViewSource.Sign == "False") //无符号
                    {
                        CommunicationInfo<ushort> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(address, count, 1);
                        if (communicationResult.Status == Status.Success)
                        {
                            listViewSource.CurrentValue = communicationResult.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                    else //有符号
                    {
                        CommunicationInfo<short> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<short>(address, count, 1);
                        if (communicationResult.Status == Status.Success)
                        {
                            listViewSource.CurrentValue = communicationResult.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                }
                else if (listViewSource.ByteSize == "32" && !IsReserveParam(listViewSource.Name))
                {
                    // 32-bit integers span two registers, read as a uint or int depending on Sign.
                    count = 2;
                    if (listViewSource.Sign == "False") //无符号
                    {
                        CommunicationInfo<uint> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<uint>(address, count, 1);
                        if (communicationResult.Status == Status.Success)
                        {
                            listViewSource.CurrentValue = communicationResult.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                    else //有符号
                    {
                        CommunicationInfo<int> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<int>(address, count, 1);
                        if (communicationResult.Status == Status.Success)
                        {
                            listViewSource.CurrentValue = communicationResult.Result.ToString();
                            listViewSource.IsChanged = false;
                            listViewSource.IsCellStyleChanged = false;
                        }
                    }
                }
                else if (listViewSource.ByteSize == "f32" && !IsReserveParam(listViewSource.Name))
                {
                    count = 2;
                    CommunicationInfo<float> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(address, count, 1);
                    if (communicationResult.Status == Status.Success)
                    {
                        // Floats are formatted with the current `decimalPlace`. With "F2",
                        // 3.14159f becomes "3.14". This branch also makes the formatted text the
                        // row's new baseline.
                        listViewSource.CurrentValue = communicationResult.Result.ToString(decimalPlace);
                        listViewSource.IsChanged = false;
                        if (listViewSource.IsCellStyleChanged)
                        {
                            listViewSource.IsCellStyleChanged = false;
                        }
                        listViewSource.OriginCurrentValue = listViewSource.CurrentValue;
                    }
                }
            }
        }

        /// <summary>
        /// True when the name exactly equals one of three localized reserved-parameter names. Read
        /// paths that check it skip such rows, and the edit handlers never mark them as changed.
        /// </summary>
        private bool IsReserveParam(string name)
        {
            string reserveName = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "1", "保留");
            string reserveName2 = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "2", "预留参数");
            string reserveName3 = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "3", "保留参数");
            // Exact, case-sensitive comparison. A name with extra spaces or a different language's
            // text is not treated as reserved.
            if (name == reserveName || name == reserveName2 || name == reserveName3)
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Marks a row changed and checked when its value text differs from its baseline, and
        /// unmarks it when the text returns to the baseline. For example, with baseline "10",
        /// typing "12" checks the row, and typing "10" again unchecks it.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Text set by a background read is ignored, so refreshing does not mark rows as
            // edited.
            if (refreshIng)
            {
                return;
            }
            TextBox textBox = sender as TextBox;
            UserParmSourceViewModel lvsm = textBox.Tag as UserParmSourceViewModel;
            if (lvsm == null)
                return;

            // The first text change of a row whose `IsUserInteraction` is false only arms the flag
            // and returns, so the text the template sets when it first binds does not mark the
            // row. `TextBox_PreviewTextInput` sets the flag whenever the user types.
            if (!lvsm.IsUserInteraction)
            {
                lvsm.IsUserInteraction = true;
                return;
            }

            // Reserved rows always take the else branch, so they never become checked through this
            // handler.
            if (lvsm != null && lvsm.CurrentValue != lvsm.OriginCurrentValue && !IsReserveParam(lvsm.Name))
            {
                lvsm.IsCellStyleChanged = true;
                lvsm.IsChecked = true;
            }
            else if (lvsm != null)
            {
                lvsm.IsCellStyleChanged = false;
                lvsm.IsChecked = false;
            }
        }

        /// <summary>
        /// Marks a combo-box row changed when the chosen value differs from its baseline, but only
        /// for a selection following a drop-down opening. Both the control-wide `isUserInteraction`
        /// flag and the row's own flag must be set, and both are consumed here, so one opening
        /// allows one evaluation.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (refreshIng)
            {
                return;
            }

            // `isUserInteraction` is set only by `ComboBox_DropDownOpened`. Selection changes made
            // by bindings or templates without an opened drop-down are ignored.
            if (!isUserInteraction)
            {
                return;
            }

            // Reset before the row checks, so a later programmatic change to any combo box is
            // ignored until a drop-down is opened again.
            isUserInteraction = false;

            ComboBox comboxBox = sender as ComboBox;
            UserParmSourceViewModel lvsm = comboxBox.Tag as UserParmSourceViewModel;
           
            // The row's flag is also set by `ComboBox_DropDownOpened`. If it was cleared in
            // between, the change is dropped.
            if (!lvsm.IsUserInteraction)
            {
                return;
            }

            lvsm.IsUserInteraction = false;

            // Same rule as the text handler: a differing, non-reserved value marks the row styled
            // and checked, while a value equal to the baseline unmarks and unchecks it.
            if (lvsm != null && lvsm.CurrentValue != lvsm.OriginCurrentValue && !IsReserveParam(lvsm.Name))
            {
                lvsm.IsCellStyleChanged = true;
                lvsm.IsChecked = true;
            }
            else if (lvsm != null)
            {
                lvsm.IsCellStyleChanged = false;
                lvsm.IsChecked = false;
            }

            e.Handled = true;
        }

        #region 写入全部WriteAlldButton_Click
        /// <summary>
        /// Writes every non-read-only row of the full list, whether checked or not, after an
        /// OK/Cancel confirmation. Like the other actions, it needs a readable device and an idle
        /// worker.
        /// </summary>
        private void WriteAlldButton_Click(object sender, RoutedEventArgs e)
        {
            // 是否可以读
            if (!CanReadParam())
            {
                return;
            }

            // Cancel returns before any dialog or worker is created, so nothing is written.
            if (MessageTip.MessageBoxOkInfo(MessageBoxButton.OKCancel, ChangeLanguageUtil.GetLanguageName(prefix + "WriteAlldButton_ClickMesgCon", "1", "确定写入所有参数吗？"), ChangeLanguageUtil.GetLanguageName(prefix + "WriteAlldButton_ClickMesgTil", "1", "参数列表写入提示")) == MessageBoxResult.Cancel)
            {
                return;
            }

            if (_writeAllDataworker.IsBusy)
            {
                return;
            }

            // The dialog's cancel callback raises `isCancel`, which is the flag `WriteAllParam`
            // polls between parameters.
            isAllCancel = false;
            progressBlockTextBar = new MotionGO.CustomUserControl.ProgressBlockTextBar
            {
                CanelCallBack = () =>
                {
                    isCancel = true;
                }
            };
            SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "3", "所有参数写入"));
            _writeAllDataworker.RunWorkerAsync();
            progressBlockTextBar.ShowDialog();
        }

        #endregion

        #region 全部参数写入
        /// <summary>
        /// 写入参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WriteAllParams(object sender, DoWorkEventArgs e)
        {
            // 参数写入处理
            List<UserParmSourceViewModel> writeParams = parameterEditViewModel.UserParmSourceViewModels.Where(x => !x.IsReadOnly).ToList();

            // Only read-only rows are left out; the checked state plays no part here. An empty
            // result shows an empty progress range and writes nothing.
            if (writeParams.Count <= 0)
            {
                SetProgressBarValue(0, 0, 0);
                return;
            }

            WriteAllParam(writeParams);
        }

        /// <summary>
        /// Writes each row to the device in list order and reports each result in the progress
        /// dialog. A row that succeeds gets its changed flags cleared and its CurrentValue as the
        /// new baseline. After any failure the user is asked whether to continue. For example, with
        /// 10 rows where the 3rd fails and the user answers No, the summary reports 10 rows with 2
        /// written and an error part way.
        /// </summary>
        private void WriteAllParam(IList<UserParmSourceViewModel> lvsmList)
        {
            CommunicationInfo communicationResult = null;
            if (lvsmList.Count <= 0)
            {
                SetProgressBarValue(0, 0, 0);
                return;
            }

            bool haveFailed = false;
            bool shouldRefesh = false;
            bool refreshShow = false;
            // The cancel flag is cleared at the start. Only a cancel raised while the loop runs
            // stops it, and it is checked before each row.
            isCancel = false;
            SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "1", "信息提示：当前参数{0}个，开始写入！"), lvsmList.Count));
            SetProgressBarValue(0, 0, lvsmList.Count);
            int currentIndex = 0;
            int successCount = 0;
            bool isSkip = false;
            foreach (UserParmSourceViewModel param in lvsmList)
            {
                // A cancel stops before the next row. Rows already written stay written, and the
                // flag is reset for the next run.
                if (isCancel)
                {
                    isCancel = false;
                    break;
                }

                isSkip = false;
                ushort writeAddr = param.Address;
                refreshShow = false;
                currentIndex += 1;
               
                // For numbers starting with "Fb", the user is asked, with a Yes/No prompt, whether
                // to skip the write, since the message warns that changing it breaks
                // communication. This prompt is shown from the worker thread.
                if (param.Number.StartsWith("Fb"))
                {
                    if (MessageTip.MessageBoxOkInfo(MessageBoxButton.YesNo, string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "MessageTip_Skip_TipTx", "修改{0}会导致通讯断开，是否跳过?"), param.Number), ChangeLanguageUtil.GetLanguageName(prefix + "MessageTip_Skip_TipTil", "参数跳过提示")) == MessageBoxResult.Yes)
                    {
                        isSkip = true;
                    }
                }

                // A skipped row is reported as a success. It counts toward the success total and
                // has its changed flags cleared, even though nothing was sent.
                if (isSkip)
                {
                    communicationResult = new CommunicationInfo() { Status = Status.Success };
                }
                //16位写入
                else if (param.ByteSize == "16")
                {
                    // WriteCurrent must parse as an integer. For 16-bit rows the third argument is
                    // 1 and for 32-bit rows it is 2, the same counts the reads use.
                    int value = int.Parse(param.WriteCurrent);
                    communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(writeAddr, value, 1, 2);
                }
                //32位写入
                else if (param.ByteSize == "32")
                {
                    // Same integer parse as the 16-bit branch. A value like "1.5" throws here and
                    // ends the worker.
                    int value = int.Parse(param.WriteCurrent);
                    communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(writeAddr, value, 2, 2);
                }
                //浮点数
                else if (param.ByteSize == "f32")
                {
                    // Float rows use the float overload of WriteValue, with a count of 2.
                    float value = float.Parse(param.WriteCurrent);
                    communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(writeAddr, value, 2);
                }

                // Only Success counts. Every other status is reported as a failure, and ErrorCode
                // adds the device's error description to the message.
                if (communicationResult.Status == Status.Success)
                {
                    successCount++;
                    param.IsChanged = false;
                    if (param.IsCellStyleChanged)
                    {
                        param.IsCellStyleChanged = false;
                    }
                    param.OriginCurrentValue = param.CurrentValue;
                    SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "2", "【写入成功】【{0}】【{1}】"), param.Number, param.Name));
                    // If any row in the current list names this parameter in ConvertTypeParam, the
                    // grid is refreshed after the loop so that the dependent rows are redrawn.
                    if (!shouldRefesh && currentUserParmSourceViewModel.Where(x => x.ConvertTypeParam == param.Number).Any())
                    {
                        shouldRefesh = true;
                    }
                }
                else
                {
                    // ErrorCode failures include `ErrorCodeDesc` in the appended line. Other
                    // failures list just the number and name.
                    if (communicationResult.Status == Status.ErrorCode)
                    {
                        AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "3", "【写入失败】【{0}】【{1}】【{2}】"), param.Number, param.Name, communicationResult.ErrorCodeDesc));
                    }
                    else
                    {
                        AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "4", "【写入失败】【{0}】【{1}】"), param.Number, param.Name));
                    }

                    haveFailed = true;
                    refreshShow = true;
                }
                SetProgressBarValue(currentIndex);
                // After a failure the user chooses whether to go on. No stops the loop, and the
                // summary below still reports the counts so far.
                if (refreshShow && MessageTip.MessageBoxOkInfo(MessageBoxButton.YesNo, ChangeLanguageUtil.GetLanguageName(prefix + "WriteAllParam_MesgCon", "1", "参数写入出错，是否继续？"), ChangeLanguageUtil.GetLanguageName(prefix + "WriteAllParam_MesgTil", "1", "参数写入提示")) == MessageBoxResult.No)
                {
                    break;
                }
            }

            // The summary uses the full row count, not the number reached. The failure form also
            // shows how many rows succeeded.
            if (haveFailed)
            {
                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "5", "信息提示：当前参数{0}个，写入成功{1}个，写入中途出错！"), lvsmList.Count, successCount));
            }
            else
            {
                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "6", "信息提示：当前参数{0}个，写入完毕！"), lvsmList.Count));
            }

            // Items.Refresh must run on the UI thread, because this method runs on the worker
            // thread, hence Dispatcher.Invoke.
            if (shouldRefesh)
            {
                Dispatcher.Invoke(() =>
                {
                    currentDataGrid.Items.Refresh();
                });
            }
        }

        #endregion
        
        #region 刷新全部RefreshAllButton_Click

        /// <summary>
        /// Reads every row of the full list, except those in `fliterRdParams`, after an OK/Cancel
        /// confirmation. It needs a readable device and an idle worker.
        /// </summary>
        private void RefreshAllButton_Click(object sender, RoutedEventArgs e)
        {
            // 是否可以读
            if (!CanReadParam())
            {
                return;
            }

            if (MessageTip.MessageBoxOkInfo(MessageBoxButton.OKCancel, ChangeLanguageUtil.GetLanguageName(prefix + "RefreshAllButton_Click_MesgCon", "1", "确定刷新所有参数吗？"), ChangeLanguageUtil.GetLanguageName(prefix + "RefreshAllButton_Click_MesgTil", "1", "参数列表刷新提示")) == MessageBoxResult.Cancel)
            {
                return;
            }

            // A second "refresh all" while the first is running is ignored.
            if (_readAllDataworker.IsBusy)
            {
                return;
            }

            isAllCancel = false;
            // The cancel callback is attached after the worker starts. It must be in place before
            // ShowDialog, which blocks until the dialog closes.
            progressBlockTextBar = new MotionGO.CustomUserControl.ProgressBlockTextBar();
            SetProgressBarTitle(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_Title", "2", "参数读取"));
            _readAllDataworker.RunWorkerAsync();

            // The callback raises `isCancel`, which `RefreshAllParam` checks before each row.
            progressBlockTextBar.CanelCallBack = () =>
            {
                isCancel = true;
            };
            progressBlockTextBar.ShowDialog();
        }

        /// <summary>
        /// Reads all rows except those in `fliterRdParams`, regardless of check state, with
        /// `refreshIng` set so that the value handlers ignore the incoming values.
        /// </summary>
        private void UpdateTabSourceAllData(object sender, DoWorkEventArgs e)
        {
            try
            {
                refreshIng = true;
                // Unlike the checked-only read, this list is not filtered by IsChecked.
                List<UserParmSourceViewModel> refreshParams = parameterEditViewModel.UserParmSourceViewModels.Where(x => !fliterRdParams.Contains(x.Number)).ToList();
                RefreshAllParam(refreshParams);
            }
            finally
            {
                refreshIng = false;
            }
            
        }

        /// <summary>
        /// Reads each row from the device and reports progress. Rows that succeed get
        /// ComReadCurrentValue set, their changed flags cleared, and their CurrentValue taken as
        /// the new baseline. Rows whose ByteSize is not "16", "32" or "f32" are neither read nor
        /// counted. Unlike `RefreshAllParamNoTip`, reserved-name rows are read here too.
        /// </summary>
        private void RefreshAllParam(IList<UserParmSourceViewModel> refreshParams)
        {
            ushort quantityOfRefreshRegiste = 1;
            int currentIndex = 0;
            int successCount = 0;
            bool PartyFailed = false;
            // Any earlier cancel is cleared, so cancelling counts only while the loop is running.
            isCancel = false;
            if (refreshParams != null && refreshParams.Count > 0)
            {
                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "7", "信息提示：当前参数{0}个，开始读取！"), refreshParams.Count));
                SetProgressBarValue(0, 0, refreshParams.Count);
                foreach (var item in refreshParams)
                {
                    // A cancel stops before the next row. Rows already read keep their new values.
                    if (isCancel)
                    {
                        isCancel = false;
                        break;
                    }

                    currentIndex++;
                    ushort address = item.Address;
                    // The register count follows the size: 1 for "16", 2 for "32" and "f32". Sign
                    // "False" picks the unsigned type in the integer branches.
                    if (item.ByteSize == "16")
                    {
                        quantityOfRefreshRegiste = 1;
                        if (item.Sign == "False")
                        {
                            CommunicationInfo<ushort> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                successCount++;
                                // The read value goes to ComReadCurrentValue. The baseline is then
                                // taken from CurrentValue, read back after this assignment.
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                                // After a successful read the row's current text becomes its
                                // baseline, so the edit handlers treat it as unchanged.
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));
                            }
                            else
                            {
                                if (communicationResult.Status == Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, communicationResult.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }
                                PartyFailed = true;
                            }
                        }
                        else
                        {
                            CommunicationInfo<short> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<short>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                successCount++;
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));
                            }
                            else
                            {
                                if (communicationResult.Status == Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, communicationResult.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }

                                PartyFailed = true;
                            }
                        }
                    }
                    else if (item.ByteSize == "32")
                    {
                        quantityOfRefreshRegiste = 2;
                        if (item.Sign == "False") //无符号
                        {
                            CommunicationInfo<uint> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<uint>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                successCount++;
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));
                            }
                            else
                            {
                                if (communicationResult.Status == Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, communicationResult.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }

                                PartyFailed = true;
                            }
                        }
                        else //有符号
                        {
                            CommunicationInfo<int> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<int>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                successCount++;
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                                item.OriginCurrentValue = item.CurrentValue;
                                SetProgressBarTipText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "8", "【读取成功】【{0}】【{1}】"), item.Number, item.Name));
                            }
                            else
                            {
                                if (communicationResult.Status == Status.ErrorCode)
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "9", "【读取失败】【{0}】【{1}】【{2}】"), item.Number, item.Name, communicationResult.ErrorCodeDesc));
                                }
                                else
                                {
                                    AppendProgressBarText(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "ProgressBar_TipTx", "10", "【读取失败】【{0}】【{1}】"), item.Number, item.Name));
                                }

                                PartyFailed = true;
                            }
                        }
                    }
                    else if (item.ByteSize == "f32")
                    {
                        // Float rows take two registers. This branch updates the row and the
                        // counts but adds no success or failure line to the dialog.
                        quantityOfRefreshRegiste = 2;
                        CommunicationInfo<float> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(address, quantityOfRefreshRegiste, 1);
                        if (communicationResult.Status == Status.Success)
                        {
                            successCount++;
                            // Formatted with `decimalPlace`, so changing the decimal combo box
                            // affects later reads only.
                            item.ComReadCurrentValue = communicationResult.Result.ToString(decimalPlace);
                            item.IsChanged = false;
                            if (item.IsCellStyleChanged)
                            {
                                item.IsCellStyleChanged = false;
                            }
                            item.OriginCurrentValue = item.CurrentValue;
                        }
                        else
                        {
                            PartyFailed = true;
                        }
                    }
                    SetProgressBarValue(currentIndex);
                }
                // The success total is shown only when some row failed. For example, 20 rows with
                // 2 failures reports 20 rows with 18 read. Rows left unread by a cancel are in
                // neither figure.
                if (PartyFailed)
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
        /// Silent version of the full read, used by the automatic refresh. It shows no progress and
        /// cannot be cancelled, skips reserved-name rows, and writes each result into
        /// ComReadCurrentValue, clearing the row's changed flags.
        /// </summary>
        private void RefreshAllParamNoTip(IList<UserParmSourceViewModel> refreshParams)
        {
            ushort quantityOfRefreshRegiste = 1;
            bool PartyFailed = false;
            if (refreshParams != null && refreshParams.Count > 0)
            {
                foreach (var item in refreshParams)
                {
                    ushort address = item.Address;
                    // The reserved-name check sits in every size branch, so reserved rows and rows
                    // of other sizes are passed over.
                    if (item.ByteSize == "16" && !IsReserveParam(item.Name))
                    {
                        quantityOfRefreshRegiste = 1;
                        if (item.Sign == "False")
                        {
                            CommunicationInfo<ushort> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                                item.OriginCurrentValue = item.CurrentValue;
                            }
                            else
                            {
                                PartyFailed = true;
                            }
                        }
                        else
                        {
                            CommunicationInfo<short> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<short>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                                item.OriginCurrentValue = item.CurrentValue;
                            }
                            else
                            {
                                PartyFailed = true;
                            }
                        }
                    }
                    else if (item.ByteSize == "32" && !IsReserveParam(item.Name))
                    {
                        quantityOfRefreshRegiste = 2;
                        if (item.Sign == "False") //无符号
                        {
                            CommunicationInfo<uint> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<uint>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                                item.OriginCurrentValue = item.CurrentValue;
                            }
                            else
                            {
                                PartyFailed = true;
                            }
                        }
                        else //有符号
                        {
                            CommunicationInfo<int> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<int>(address, quantityOfRefreshRegiste, 1);
                            if (communicationResult.Status == Status.Success)
                            {
                                item.ComReadCurrentValue = communicationResult.Result.ToString();
                                item.IsChanged = false;
                                if (item.IsCellStyleChanged)
                                {
                                    item.IsCellStyleChanged = false;
                                }
                            }
                            else
                            {
                                PartyFailed = true;
                            }
                        }
                    }
                    else if (item.ByteSize == "f32" && !IsReserveParam(item.Name))
                    {
                        quantityOfRefreshRegiste = 2;
                        CommunicationInfo<float> communicationResult = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(address, quantityOfRefreshRegiste, 1);
                        if (communicationResult.Status == Status.Success)
                        {
                            item.ComReadCurrentValue = communicationResult.Result.ToString(decimalPlace);
                            item.IsChanged = false;
                            if (item.IsCellStyleChanged)
                            {
                                item.IsCellStyleChanged = false;
                            }
                            item.OriginCurrentValue = item.CurrentValue;
                        }
                        else
                        {
                            PartyFailed = true;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            // Searches names and numbers case-insensitively, then steps through the hits one per
            // click. The hits are (group, index) pairs. When `isNewSearh` is set, the list is
            // rebuilt from every group. The next hit after `userParamSearchVM` is chosen, its tree
            // node selected and its row selected, scrolled into view and focused. Empty or blank
            // input does nothing.
            string searchTx = searchTxb.Text.Trim();
            if (string.IsNullOrEmpty(searchTx))
            {
                return;
            }
            searchTx = searchTx.ToLower();
            // `searchTxb_TextChanged` sets `isNewSearh`, so editing the text rebuilds the hit list
            // on the next search.
            if (isNewSearh)
            {
                userParamSearchViewModels.Clear();
                foreach (var param in parameterEditViewModel.UserParmGroupSourceViewModels)
                {
                    for (int i = 0; i < param.UserParmSourceViewModels.Count; i++)
                    {
                        UserParmSourceViewModel item = param.UserParmSourceViewModels[i];
                        // Substring match on the lower-cased name or number. For example, "f0-0"
                        // matches both "F0-01" and "F0-02".
                        if (item.Name.ToLower().Contains(searchTx)|| item.Number.ToLower().Contains(searchTx))
                        {
                            userParamSearchViewModels.Add(new UserParamSearchViewModel() { Index = i, UserParmGroupSourceVM = param });
                        }    
                    }
                }
            }

            // With no hits, nothing is selected and the previous hit stays as it was.
            if (userParamSearchViewModels.Count > 0)
            {
                // 多个筛选从第一个往下遍历
                bool isFind = false;
                UserParmGroupSourceViewModel parenttemp = null;
                int indextemp = 0;
                // Moves to the hit after the current one. With hits A, B and C, the first search
                // lands on A, the next two on B and C, and further searches stay on C because
                // nothing follows it. With no current hit, the first one is taken.
                foreach (var item in userParamSearchViewModels)
                {
                    if (userParamSearchVM != null && !isFind)
                    {
                        if (item.UserParmGroupSourceVM == userParamSearchVM.UserParmGroupSourceVM && item.Index == userParamSearchVM.Index)
                        {
                            isFind = true;
                        }
                    }
                    else
                    {
                        isFind = true;
                        userParamSearchVM = item;
                        break;
                    }
                }

                // Hits are compared by group and index, not by object, so the rebuilt list still
                // finds the previous hit.
                parenttemp = userParamSearchVM.UserParmGroupSourceVM;
                indextemp = userParamSearchVM.Index;
                // Looks for the hit's group node among the children of the first top-level node,
                // matching by header text.
                foreach (var item in (paramTreeView.Items[0] as TreeViewItemViewModel).Childrens)
                {
                    if (item.Header.ToString() == parenttemp.Header)
                    {
                        TreeViewItem treeViewItem = paramTreeView.ItemContainerGenerator.ContainerFromItem(treeViewItemViewModels[0]) as TreeViewItem;
                        if (treeViewItem == null)
                        {
                            break;
                        }
                        // If the child's container is not generated yet, the root is expanded and
                        // laid out, and then the lookup is tried again.
                        TreeViewItem addMSDataGridTreView = treeViewItem.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                        if (addMSDataGridTreView == null)
                        {
                            treeViewItem.IsExpanded = true;
                            treeViewItem.UpdateLayout();
                            addMSDataGridTreView = treeViewItem.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                        }
                        if (addMSDataGridTreView != null)
                        {
                            if (!addMSDataGridTreView.IsSelected)
                            {
                                // Selecting the node raises `TreeView_SelectedItemChanged`, which
                                // shows this group's grid and makes it the current list.
                                addMSDataGridTreView.IsSelected = true;
                            }

                            DataGrid dataGrid = item.DataGrid;
                            var itemTemp = parenttemp.UserParmSourceViewModels[indextemp];
                            dataGrid.SelectedItem = itemTemp;
                            dataGrid.ScrollIntoView(itemTemp);
                            // If the row cannot be selected, no focus is set. Otherwise the row
                            // container, when realized, and then the grid get focus.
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
        /// Rebuilds the float format from the combo's selected value. For example, 2 becomes "F2".
        /// It affects only reads made later.
        /// </summary>
        private void decimalPlaceCmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                this.decimalPlace = "F" + comboBox.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Searches for the container of `itemToFind`, first among `parent`'s direct containers,
        /// then recursively inside any items that are themselves TreeViewItems. Returns null when
        /// nothing is found.
        /// </summary>
        private TreeViewItem FindTreeViewItem(ItemsControl parent, object itemToFind)
        {
            TreeViewItem item = parent.ItemContainerGenerator.ContainerFromItem(itemToFind) as TreeViewItem;
            if (item != null)
            {
                return item;
            }
            // Only TreeViewItem instances in Items are searched. Items that are view models are
            // not descended into.
            foreach (var item1 in parent.Items.OfType<TreeViewItem>())
            {
                var childItem = FindTreeViewItem(item1, itemToFind);
                if (childItem != null)
                {
                    return childItem;
                }
            }
            return null;
        }

        /// <summary>
        /// 树形节点选择中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Ignored while checks are being set by code. That covers
            // `Item_PropertyChangedNotifyHandle`'s recomputation and this handler's own parent
            // update below.
            if (isJudgeIng)
            {
                return;
            }

            CheckBox btn = sender as CheckBox;
            TreeViewItemViewModel tag = btn.Tag as TreeViewItemViewModel;
            // Ticking a node's box also selects that node, which swaps in its grid through
            // `TreeView_SelectedItemChanged`.
            TreeViewItem treeViewItem = VisualTreeUtil.FindParent<TreeViewItem>(btn);
            if (treeViewItem != null && !treeViewItem.IsSelected)
            {
                treeViewItem.IsSelected = true;
            }

            // All child nodes are ticked. Their own checkbox handlers may then run and tick their
            // rows and children in turn.
            foreach (var item in tag.Childrens)
            {
                if (!item.IsChecked)
                {
                    item.IsChecked = true;
                }
            }

            // Rows in the node's own grid are ticked only when export or import is enabled.
            // Otherwise checking a node changes node marks alone.
            if (isExportEnabl || isImportEnabl)
            {
                if (tag.DataGrid != null)
                {
                    foreach (UserParmSourceViewModel item in tag.DataGrid.ItemsSource)
                    {
                        if (!item.IsChecked)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
            }

            // The parent is ticked only when every sibling is now ticked. For example, 3 of 3
            // groups ticked ticks the root, and 2 of 3 leaves it alone. `isJudgeIng` keeps the
            // parent's handler from ticking all its children back.
            isJudgeIng = true;
            if (tag.Parent != null)
            {
                if (tag.Parent.Childrens.Where(x => x.IsChecked).Count() == tag.Parent.Childrens.Count)
                {
                    tag.Parent.IsChecked = true;
                }
            }
            isJudgeIng = false;
        }

        /// <summary>
        /// 树形节点取消选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same guard as `CheckBox_Checked`. It stops code-driven unchecks from cascading.
            if (isJudgeIng)
            {
                return;
            }

            CheckBox btn = sender as CheckBox;
            TreeViewItemViewModel tag = btn.Tag as TreeViewItemViewModel;
            TreeViewItem treeViewItem = VisualTreeUtil.FindParent<TreeViewItem>(btn);
            if (treeViewItem != null && !treeViewItem.IsSelected)
            {
                treeViewItem.IsSelected = true;
            }
            foreach (var item in tag.Childrens)
            {
                if (item.IsChecked)
                {
                    item.IsChecked = false;
                }
            }

            if (isExportEnabl || isImportEnabl)
            {
                if (tag.DataGrid != null)
                {
                    foreach (UserParmSourceViewModel item in tag.DataGrid.ItemsSource)
                    {
                        if (item.IsChecked)
                        {
                            item.IsChecked = false;
                        }
                    }
                }
            }


            // Unticking any child always unticks the parent. `isJudgeIng` stops the parent's
            // handler from unticking its other children.
            isJudgeIng = true;
            if (tag.Parent != null)
            {
                if (tag.Parent.IsChecked)
                {
                    tag.Parent.IsChecked = false;
                }
            }
            isJudgeIng = false;
        }

        /// <summary>
        /// 导出允许CheckBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportEnableChk_Checked(object sender, RoutedEventArgs e)
        {
            // When set, ticking or unticking a tree node also ticks or unticks the rows in that
            // node's grid.
            isExportEnabl = true;
        }

        /// <summary>
        /// 导出不允许CheckBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportEnableChk_Unchecked(object sender, RoutedEventArgs e)
        {
            isExportEnabl = false;
        }

        /// <summary>
        /// Opening a drop-down arms both interaction flags. That lets the next
        /// `ComboBox_SelectionChanged` for this row be treated as a user choice.
        /// </summary>
        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            // The control-wide flag is shared by every combo box. It is cleared by the first
            // selection change that passes the refresh check.
            isUserInteraction = true;
            var value = ((sender as ComboBox).Tag as UserParmSourceViewModel);
            value.IsUserInteraction = true;
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Typing sets the row's interaction flag, so `TextBox_TextChanged` compares the new
            // text instead of treating it as the first, binding-driven change. The Tag must hold
            // the row model, because it is used without a null check.
            var value = ((sender as TextBox).Tag as UserParmSourceViewModel);
            value.IsUserInteraction = true;
        }

        private void ImportEnableChk_Checked(object sender, RoutedEventArgs e)
        {
            // When set, imports update only checked rows. When cleared, they update every row with
            // a matching line.
            isImportEnabl = true;
        }

        private void ImportEnableChk_Unchecked(object sender, RoutedEventArgs e)
        {
            isImportEnabl = false;
        }

        /// <summary>
        /// Enter runs the same search as the button. Marking it handled keeps the key from reaching
        /// other handlers.
        /// </summary>
        private void searchTxb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                SearchButton_Click(sender, e);
            }
        }

        private void searchTxb_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any text edit starts a fresh search. The hit list is rebuilt on the next search, and
            // stepping restarts at the first hit.
            this.isNewSearh = true;
            this.userParamSearchVM = null;
        }

        /// <summary>
        /// Marking the request handled stops the tree's scroll viewer from scrolling to nodes as
        /// they are selected or focused, for example during a search.
        /// </summary>
        private void paramTreeView_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            e.Handled = true;
        }
    }
}
