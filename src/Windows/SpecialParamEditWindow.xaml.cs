/*
 * Lets the user edit one numeric parameter through per-position dropdowns. When built with a
 * parameter source, it loads the position descriptions and their options from the database and
 * seeds the edit model with the current value. It then makes each position report changes back
 * through SetValue. The OK button writes the rebuilt value to the source and updates its checked
 * flag; cancel writes nothing.
 */
using MotionGO.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Windows
{
    /// <summary>
    /// SpecialParamEditWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SpecialParamEditWindow : SpecialParamBaseWindow
    {
        private string prefix = "SpecialParamEditWindow_";
        /// <summary>
        /// Shared by loading, the combo handler and OK; it becomes the DataContext.
        /// </summary>
        private SpecialParamEditViewModel specialParamEditViewModel = new SpecialParamEditViewModel();
        /// <summary>
        /// Loads nothing and sets no DataContext.
        /// </summary>
        public SpecialParamEditWindow()
        {
            InitializeComponent();
        }

        public SpecialParamEditWindow(UserParmSourceViewModel parmSourceViewModel)
        {
            InitializeComponent();
            // Must be assigned before LoadDataContent, which reads its Number, CurrentValue and
            // SpecialInOutParamViewModel.
            UserParmSourceViewModel = parmSourceViewModel;
            LoadDataContent();
        }

        private void LoadDataContent()
        {
            specialParamEditViewModel.SpecialInOutParamPosDescViewModels = LoadParameterDb();
            // Outside any try, so a non-numeric or negative CurrentValue throws here.
            specialParamEditViewModel.Value = Convert.ToUInt32(UserParmSourceViewModel.CurrentValue);
            specialParamEditViewModel.SpecialInOutParamViewModel = this.UserParmSourceViewModel.SpecialInOutParamViewModel;
            // The callbacks below are attached only after this call, so SetValue is not wired
            // during it.
            specialParamEditViewModel.SetPosValue();

            foreach (SpecialInOutParamPosDescViewModel descViewModel in specialParamEditViewModel.SpecialInOutParamPosDescViewModels)
            {
                descViewModel.ValChanged = specialParamEditViewModel.SetValue;
            }
            // Set last so the bindings see a fully populated model.
            this.DataContext = specialParamEditViewModel;
        }

        /// <summary>
        /// 数据库加载
        /// </summary>
        public ObservableCollection<SpecialInOutParamPosDescViewModel> LoadParameterDb()
        {
            // If an exception occurs, whatever was collected so far is still returned.
            ObservableCollection<SpecialInOutParamPosDescViewModel> specialInOutParamPosDescViewModels = new ObservableCollection<SpecialInOutParamPosDescViewModel>();
            //参数信息
            try
            {
                //sql语句
                string sql = "SELECT * FROM {0} WHERE {1} = '{2}' ORDER BY {3} ASC";

                //SpecialInOutParamPosDescs
                DataTable dataTableParam = DB.DbOperator.ExecuteCommand(string.Format(sql, "SpecialInOutParamPosDescs", "ParamNum", EscapeSqlValue(this.UserParmSourceViewModel.Number), "ID"));
                DataRow drCmb = null;
                // For example, Number "P1" yields SELECT * FROM SpecialInOutParamPosDescs WHERE
                // ParamNum = 'P1' ORDER BY ID ASC.
                foreach (DataRow dr in dataTableParam.Rows)
                {
                    SpecialInOutParamPosDescViewModel descViewModel = new SpecialInOutParamPosDescViewModel();
                    descViewModel.Id = dr["Id"].ToString();
                    // A direct cast, so a non-Int32 column throws and ends loading at this row.
                    descViewModel.Position = (Int32)dr["Position"];
                    descViewModel.ParamNum = dr["ParamNum"].ToString();
                    descViewModel.RefName = dr["RefName"].ToString();
                    descViewModel.Name = dr["_Name"].ToString();
                    // With ParamNum "P1" and Position 3, the language key is
                    // "SpecialParamEditWindow_P1_Desc_3", passed along with the database Desc.
                    descViewModel.Desc = Untils.ChangeLanguageUtil.GetLanguageName(prefix + descViewModel.ParamNum + "_Desc_" + descViewModel.Position.ToString(), dr["Desc"].ToString());
                    descViewModel.CmbViewModels = new ObservableCollection<CmbViewModel>();
                    // Added before its options are read, so a failure below leaves this entry with
                    // partial options.
                    specialInOutParamPosDescViewModels.Add(descViewModel);

                    // One extra query per position, with options ordered by Index.
                    DataTable dataTablePosDescParamCmb = DB.DbOperator.ExecuteCommand(string.Format(sql, "SpecialInOutParamPosDescCmb", "NUM", EscapeSqlValue(descViewModel.RefName), "Index"));
                    //查找 对应POS界面的参数 如POS01 绑定POS01的下拉列表
                    for (int i = 0; i < dataTablePosDescParamCmb.Rows.Count; i++)
                    {
                        drCmb = dataTablePosDescParamCmb.Rows[i];
                        // An exact, case-sensitive comparison, so rows the database matched under
                        // other rules are skipped.
                        if (drCmb["NUM"].ToString() == descViewModel.RefName)
                        {
                            //先找到SpecialInOutParamPosDescCmb 的NUM是否和SpecialInOutParamPosDescs 的RefName 因为Cmb的NUM是和RefName对应的
                            CmbViewModel posDescParamCmbModel = new CmbViewModel();
                            posDescParamCmbModel.Id = Convert.ToInt32(drCmb["Id"]);
                            posDescParamCmbModel.Value = Convert.ToInt32(drCmb["Value"]);
                            // With RefName "POS01" and Value 2, the key is
                            // "SpecialParamEditWindow_POS01_2".
                            posDescParamCmbModel.Desc = Untils.ChangeLanguageUtil.GetLanguageName(prefix + descViewModel.RefName + "_" + drCmb["Value"].ToString(), drCmb["DESCRIPTION"].ToString());
                            descViewModel.CmbViewModels.Add(posDescParamCmbModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //加载自定义参数下行位置描术出错
                Services.MessageTip.MessageBoxOkWarning(ex.Message, Untils.ChangeLanguageUtil.GetLanguageName("ParameterManager_LoadParameterDb_Ex", "1", "数据库参数加载"));
            }
            return specialInOutParamPosDescViewModels;
        }

        private static string EscapeSqlValue(object value)
        {
            // Doubles single quotes so "a'b" becomes 'a''b' inside the literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox == null) return;
            // Expects the combo's Tag to hold its position; a cleared selection passes null
            // through.
            SpecialInOutParamPosDescViewModel specialInOutParamPosDescViewModel = comboBox.Tag as SpecialInOutParamPosDescViewModel;
            CmbViewModel cmbViewModel = comboBox.SelectedItem as CmbViewModel;
            if (specialInOutParamPosDescViewModel != null)
            {
                specialInOutParamPosDescViewModel.SelCmbViewModel = cmbViewModel;
            }
        }

        private void sureBtn_Click(object sender, RoutedEventArgs e)
        {
            // A changed value sets the flag. An unchanged value clears it only when it equals the
            // origin. For example, with origin 5, current 7 and new 7, the flag is kept.
            if (this.UserParmSourceViewModel.CurrentValue != specialParamEditViewModel.Value.ToString())
            {
                this.UserParmSourceViewModel.IsChecked = true;
            }
            else if (this.UserParmSourceViewModel.OriginCurrentValue == specialParamEditViewModel.Value.ToString())
            {
                this.UserParmSourceViewModel.IsChecked = false;
            }
            // Written back even when unchanged.
            this.UserParmSourceViewModel.CurrentValue = specialParamEditViewModel.Value.ToString();
            this.Close();
        }

        private void cancelBtn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without touching the source, discarding all position edits.
            this.Close();
        }
    }
}
