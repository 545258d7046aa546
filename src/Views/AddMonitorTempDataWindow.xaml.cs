/*
 * A WPF dialog gathers a temporary monitor parameter from the user and writes it into the view
 * model passed to its constructor. It also stores that parameter as a new row in the
 * MonitorTempParameter table. The constructor fills the sign and width combo boxes, and
 * Window_Loaded selects their first items. Button_Click validates the input, copies it into the
 * shared view model, rejects an address that already has a row, and calls InsertTempData.
 * DialogResult is set to true only after the insert succeeds, so the caller can then read the view
 * model it handed in.
 */
using HandyControl.Tools.Extension;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Views
{
    /// <summary>
    /// AddMonitorTempDataWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddMonitorTempDataWindow : Window
    {
        private ViewModel.UserParmSourceViewModel userParmSourceViewModel;
        /// <summary>
        /// Prepended to every language resource key looked up in this window.
        /// </summary>
        private string prefix = "AddMonitorTempDataWindow_";

        /// <summary>
        /// 构造函数
        /// </summary>
        public AddMonitorTempDataWindow()
        {
            InitializeComponent();
            InitCmb();
        }
        /// <summary>
        /// 构造函数（带参数）
        /// </summary>
        /// <param name="userParmSourceViewModel">元参数集合</param>
        public AddMonitorTempDataWindow(ViewModel.UserParmSourceViewModel userParmSourceViewModel)
        {
            InitializeComponent();
            InitCmb();
            // This object is filled in place by Button_Click, so the caller keeps seeing the
            // values entered here.
            this.userParmSourceViewModel = userParmSourceViewModel;
        }
        /// <summary>
        /// 初始化ComboBox
        /// </summary>
        private void InitCmb()
        {
            InitParamSignCmb();
            InitParamWidthCmb();
        }

        private void InitParamSignCmb()
        {
            ObservableCollection<ViewModel.CmbViewModel> cmbViewModels = new ObservableCollection<ViewModel.CmbViewModel>();
            ViewModel.CmbViewModel cmbViewModel1 = new ViewModel.CmbViewModel();
            cmbViewModel1.Value = 0;
            // ValueDesc holds bool.ToString() text, "False" or "True", and Button_Click copies it
            // to Sign; Value 0 and 1 match the item positions.
            cmbViewModel1.ValueDesc = false.ToString();
            cmbViewModel1.Desc = Untils.ChangeLanguageUtil.GetLanguageName(prefix + "ParamSignCmb_Cmb0_Desc", "无符号");
            cmbViewModels.Add(cmbViewModel1);

            ViewModel.CmbViewModel cmbViewModel2 = new ViewModel.CmbViewModel();
            cmbViewModel2.Value = 1;
            cmbViewModel2.ValueDesc = true.ToString();
            cmbViewModel2.Desc = Untils.ChangeLanguageUtil.GetLanguageName(prefix + "ParamSignCmb_Cmb1_Desc", "有符号");
            cmbViewModels.Add(cmbViewModel2);

            this.ParamSignCmb.ItemsSource = cmbViewModels;
            this.ParamSignCmb.DisplayMemberPath = "Desc";
        }

        private void InitParamWidthCmb()
        {
            ObservableCollection<ViewModel.CmbViewModel> cmbViewModels = new ObservableCollection<ViewModel.CmbViewModel>();
            ViewModel.CmbViewModel cmbViewModel1 = new ViewModel.CmbViewModel();
            cmbViewModel1.Value = 0;
            // Width choices are 16 and 32, and the ValueDesc text is what Button_Click stores in
            // ByteSize.
            cmbViewModel1.ValueDesc = 16.ToString();
            cmbViewModel1.Desc = 16.ToString();
            cmbViewModels.Add(cmbViewModel1);
            ViewModel.CmbViewModel cmbViewModel2 = new ViewModel.CmbViewModel();
            cmbViewModel2.Value = 1;
            cmbViewModel2.ValueDesc = 32.ToString();
            cmbViewModel2.Desc = 32.ToString();
            cmbViewModels.Add(cmbViewModel2);

            this.ParamWidthCmb.ItemsSource = cmbViewModels;
            this.ParamWidthCmb.DisplayMemberPath = "Desc";
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting the first items gives "unsigned" and 16 as defaults, and keeps
            // SelectedItem non-null for the casts in Button_Click.
            ParamSignCmb.SelectedIndex = 0;
            ParamWidthCmb.SelectedIndex = 0;
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Blank or whitespace-only text is saved as an empty description.
                if (string.IsNullOrEmpty(ParamNameTxt.Text.Trim()))
                {
                    userParmSourceViewModel.Described = string.Empty;
                }
                else
                {
                    userParmSourceViewModel.Described = ParamNameTxt.Text.Trim();
                }
                if (string.IsNullOrEmpty(ParamAddressTxt.Text.Trim()))
                {
                    Services.MessageTip.MessageBoxOkInfo(Untils.ChangeLanguageUtil.GetLanguageName(prefix + "Button_Click_Mes0_Tip", "参数地址不可为空！"), Untils.ChangeLanguageUtil.GetLanguageName(prefix + "Button_Click_Mes0_Til", "临时数据添加"));
                    return;
                }
                string address = ParamAddressTxt.Text.Trim();
                // Hex input is converted to decimal text first: "0x1A" becomes
                // Convert.ToUInt16("0x1A", 16) = 26, then "26". Decimal input goes straight to the
                // next parse.
                if (address.ToLower().StartsWith("0x"))
                {
                    address = Convert.ToUInt16(address, 16).ToString();
                }

                // Values above 65535 throw OverflowException and non-numeric text throws
                // FormatException; the catch below shows the message and leaves the dialog open.
                userParmSourceViewModel.Address = Convert.ToUInt16(address);
                userParmSourceViewModel.Sign = (ParamSignCmb.SelectedItem as ViewModel.CmbViewModel).ValueDesc;
                userParmSourceViewModel.ByteSize = (ParamWidthCmb.SelectedItem as ViewModel.CmbViewModel).ValueDesc;
                // Checks for an existing row whose NUM equals the parsed address, so each address
                // is stored once.
                DataTable dtAll = DB.DbOperator.ExecuteCommand(string.Format("SELECT * FROM {0} WHERE NUM = '{1}';", DB.TableNameDefinition.MonitorTempParameter, userParmSourceViewModel.Address));
                if (dtAll != null && dtAll.Rows.Count > 0)
                {
                    Services.MessageTip.MessageBoxOkInfo(Untils.ChangeLanguageUtil.GetLanguageName(prefix + "Button_Click_Mes0_Tip", "当前参数地址已存在，请修改！"), Untils.ChangeLanguageUtil.GetLanguageName(prefix + "Button_Click_Mes0_Til", "临时数据添加"));
                    return;
                }
                // On a failed insert, DialogResult is not set and the dialog stays open.
                if (InsertTempData())
                {
                    DialogResult = true;
                }
            }
            catch (Exception ex)
            {
                Services.MessageTip.MessageBoxOkInfo(ex.Message, Untils.ChangeLanguageUtil.GetLanguageName(prefix + "Button_Click_Mes0_Til", "临时数据添加"));
                return;
            }
        }

        /// <summary>
        /// 写入临时数据
        /// </summary>
        /// <returns></returns>
        private bool InsertTempData()
        {
            // The address fills both NUM, as quoted text, and Address. Single quotes in the
            // description are doubled to keep the SQL literal intact. Sign and Width go in
            // unquoted as the combo text.
            int cnt = DB.DbOperator.ExecuteCUDCommand(string.Format("INSERT INTO MonitorTempParameter(NUM,Name,Address,Sign,Width) VALUES('{0}','{1}',{2},{3},{4})",
                userParmSourceViewModel.Address,
                (userParmSourceViewModel.Described ?? string.Empty).Replace("'", "''"),
                userParmSourceViewModel.Address,
                userParmSourceViewModel.Sign,
                userParmSourceViewModel.ByteSize));
            // Any positive affected-row count counts as success.
            if (cnt > 0)
            {
                return true;
            }
            return false;
        }
    }
}
