/*
 * Shows two monitoring grids and refreshes their values from the current equipment every two
 * seconds. The first grid holds the parameter groups matched by fliterCondition from
 * ParameterManager. The second holds user-added entries loaded from the MonitorTempParameter
 * database table. The constructor builds both collections; Loaded sets isLoad and starts the
 * timer, and Unloaded clears it and stops the timer. Each Elapsed tick runs on a timer thread,
 * stops the timer, reads every entry of both lists through ReadParamValue, and restarts the timer
 * only if isLoad is still set. The add and delete buttons change only the second list.
 */
using MotionGO.DB;
using MotionGO.EventBus;
using MotionGO.Services;
using MotionGO.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace MotionGO.Views
{
    /// <summary>
    /// 数据监视视图
    /// </summary>
    public partial class MonitorDataView : UserControl
    {
        /// <summary>
        /// Bound once to AllDataGrid in BindingDataSource with this instance as the binding source.
        /// Assigning a new collection to the property later would not update the grid.
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> UserParmSourceViewModels { get; set; }
        /// <summary>
        /// Assigned only when the database load succeeds; if BindingTempDataSource throws before
        /// that, it stays null.
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> TempParmSourceViewModels { get; set; }
        /// <summary>
        /// Written on the UI thread by Loaded and Unloaded and read on the timer thread, both to
        /// cut a pass short and to decide whether to restart the timer.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Only parameter groups whose GroupNumber is in this list are polled; with just "U0"
        /// listed, only that group fills the main grid.
        /// </summary>
        List<string> fliterCondition = new List<string>() {"U0" };
        private  UInt16 maxAddress = 7195;
        private Timer readParmTimer = new Timer();
        private string prefix = "MonitorDataView_";
        public MonitorDataView()
        {
            InitializeComponent();
            BindingDataSource();
            BindingTempDataSource();
           
            // A System.Timers.Timer without a SynchronizingObject raises Elapsed on a thread-pool
            // thread, not on the UI thread.
            readParmTimer.Interval = 2000;
            readParmTimer.Elapsed += ReadParmTimer_Tick;
            this.Loaded += MonitorDataView_Loaded;
            this.Unloaded += MonitorDataView_Unloaded;
        }

        private void BindingTempDataSource()
        {
           
            try
            {
                // Rows whose Address is non-numeric or out of range are skipped. Other errors are
                // caught and shown, and the user list is then not assigned.
                var dt = DbOperator.ExecuteCommand(string.Format("SELECT * FROM {0};", DB.TableNameDefinition.MonitorTempParameter));
                List<UserParmSourceViewModel> userParmSourceViewModels = new List<UserParmSourceViewModel>();
                DataRow dataRow = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dataRow = dt.Rows[i];
                    var detailViewModel = new UserParmSourceViewModel();
                    detailViewModel.Number = dataRow["NUM"].ToString();
                    detailViewModel.Described = dataRow["Name"].ToString();
                    UInt16 address;
                    // Example: Address values "12", "abc" and "70000" give one row. "abc" is not a
                    // number and 70000 exceeds UInt16.MaxValue, so TryParse fails for both and
                    // they are skipped.
                    if (!UInt16.TryParse(dataRow["Address"].ToString(), out address))
                    {
                        continue;
                    }
                    detailViewModel.Address = address;
                    detailViewModel.Sign = dataRow["Sign"].ToString();
                    detailViewModel.ByteSize = dataRow["Width"].ToString();
                    userParmSourceViewModels.Add(detailViewModel);
                }
                // Sorting by address lists entries in register order, whatever order the table
                // returns them in.
                userParmSourceViewModels = userParmSourceViewModels.OrderBy(x => x.Address).ToList();

                this.TempParmSourceViewModels = new ObservableCollection<UserParmSourceViewModel>(userParmSourceViewModels);
                TempDataGrid.ItemsSource = TempParmSourceViewModels;
            }
            catch (Exception ex)
            {
                MessageTip.MessageBoxOkWarning(ex.Message, Untils.ChangeLanguageUtil.GetLanguageName(prefix + "BindingTempDataSource_Ex0_Til", "数据监视加载参数出错"));
            }
        }


        /// <summary>
        /// 参数读取计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadParmTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so no new tick is scheduled during the reads; the main group is
                // read before the temporary list.
                readParmTimer.Stop();
                 RefreshAllParam();
                ReadTempParm();


               

            }
            catch (Exception)
            {

            }
            finally
            {
                // Checking isLoad here means an Unloaded that arrives during a pass does not get
                // its Stop undone by a restart.
                if (isLoad)
                {
                    readParmTimer.Start();
                }
            }
        }

        private void RefreshAllParam()
        {
            // When CanReadParam is false, the pass makes no reads, but the timer is still
            // restarted afterwards.
            if (EquipmentManage.Instance.CurrentEquipment.CanReadParam())
            {

                UserParmSourceViewModel userParmSourceViewModel = null;
                for (int i = 0; i < UserParmSourceViewModels.Count; i++)
                {
                    // Checked per entry, so unloading ends a long pass after the current read
                    // rather than at the end of the list.
                    if (!isLoad)
                    {
                        break;
                    }
                    userParmSourceViewModel = UserParmSourceViewModels[i];
                    EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadParamValue(userParmSourceViewModel, 1);

                }
            }
        }
        private void ReadTempParm()
        {
            if (EquipmentManage.Instance.CurrentEquipment.CanReadParam())
            {

                UserParmSourceViewModel userParmSourceViewModel = null;
                for (int i = 0; i < TempParmSourceViewModels.Count; i++)
                {
                    if (!isLoad)
                    {
                        break;
                    }
                    userParmSourceViewModel = TempParmSourceViewModels[i];
                    EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadParamValue(userParmSourceViewModel, 1);

                }
            }
        }

        private void BindingDataSource()
        {
            // Flattens the parameter lists of every matching group into one collection, in group
            // order and then parameter order.
            List<UserParmSourceViewModel> all = new List<UserParmSourceViewModel>();
            (from a in ParameterManager.Instance.UserParmGroupSourceViewModels
             where fliterCondition.Contains(a.GroupNumber)
             select a).ToList().ForEach(x => {
                 all.AddRange(x.UserParmSourceViewModels);
             });

            this.UserParmSourceViewModels = new ObservableCollection<UserParmSourceViewModel>(all);
            Binding binding = new Binding();
            binding.Source = this.UserParmSourceViewModels;
            AllDataGrid.SetBinding(DataGrid.ItemsSourceProperty, binding);
        }

        private void MonitorDataView_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded and Unloaded can repeat as the view is shown and hidden; they only toggle
            // polling and do not rebuild the lists.
            isLoad = true;
            readParmTimer.Start();
        }

        private void MonitorDataView_Unloaded(object sender, RoutedEventArgs e)
        {
            isLoad = false;
            readParmTimer.Stop();
        }

        private void DefCmb_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void DefCmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            var target = new UserParmSourceViewModel();
            AddMonitorTempDataWindow addMonitorTempDataWindow = new AddMonitorTempDataWindow(target);
            var result = addMonitorTempDataWindow.ShowDialog();
            // ShowDialog returns bool?, and only true adds the entry; false or null leaves the
            // list unchanged.
            if (result.GetValueOrDefault())
            {
                TempParmSourceViewModels.Add(target);
            }
        }

        private void UserDeleteClick(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // The delete button's Tag holds the UserParmSourceViewModel of its row.
            var target = button.Tag as UserParmSourceViewModel;
            var count = DbOperator.ExecuteCUDCommand(string.Format("DELETE FROM {0} WHERE NUM='{1}'", TableNameDefinition.MonitorTempParameter, target.Address));
            // The entry leaves the grid only when the DELETE reports at least one affected row;
            // with zero it stays visible.
            if (count > 0)
            {
                TempParmSourceViewModels.Remove(target);
            }
        }
    }
}
