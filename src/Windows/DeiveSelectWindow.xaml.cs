/*
 * Code-behind for a device selection dialog whose content is a DriveSelection view sharing one
 * DriveSelectionViewModel, reused from GlobalConfig when one is registered. The constructor
 * assigns handlers to static EventDeletegate delegates, so connection code raises them to mark a
 * connection in progress, enable the confirm button, or finish the dialog. While isConnecting is
 * true the window refuses to close; otherwise closing invokes StopConnectStop.
 */
using MotionGO.ViewModel;
using System;
using System.Windows;

namespace MotionGO.Windows
{
    /// <summary>
    /// DeiveSelectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DeiveSelectWindow : Window
    {
        public DriveSelectionViewModel DataContentVM { get; set; }

        /// <summary>
        /// 连接中
        /// </summary>
        private bool isConnecting = false;

        public DeiveSelectWindow()
        {
            InitializeComponent();

            // Plain assignment replaces any handler set before, so the most recently constructed
            // window is the one these delegates reach.
            MotionGO.Deletegates.EventDeletegate.Connecting = (param) =>
            {
                this.Connecting(param);
            };
            Deletegates.EventDeletegate.ConnectControlEnable = (param) =>
            {
                this.ConnectEnable(param);
            };
            Deletegates.EventDeletegate.ConnectSuccess = () =>
            {
                // Marshals to the UI thread and waits, since setting DialogResult must run there.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ConfirmBtn_Click(null, null);
                }));
            };
            // The toolbar panels raise this before Connecting(false): connecting ends first.
            Deletegates.EventDeletegate.ToolBarConnectSuccess = () =>
            {
                // Clearing isConnecting first lets the close triggered through ConfirmBtn_Click go
                // through instead of being cancelled.
                this.Connecting(false);
                Deletegates.EventDeletegate.ConnectSuccess();
            };

            DriveSelectionViewModel tempVM =
                MotionGO.Global.GlobalConfig.Instance.GetviewModel(typeof(DeiveSelectWindow)) as DriveSelectionViewModel;
            if (tempVM != null)
            {
                DataContentVM = tempVM;
            }
            else
            {
                DataContentVM = new DriveSelectionViewModel();
            }

            this.DataContext = DataContentVM;
            content.Content = new Content.DriveSelection { DataContext = DataContentVM };

            this.Loaded += DeiveSelectWindow_Loaded;
        }

        private void DeiveSelectWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void Connecting(bool param)
        {
            if (param)
            {
                isConnecting = true;
            }
            else
            {
                isConnecting = false;
            }
        }

        private void ConnectEnable(bool param)
        {
            ConfirmBtn.IsEnabled = param;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (isConnecting)
            {
                // 正在连接中.不能关闭窗口.
                e.Cancel = true;
                return;
            }
            // 窗口关闭.

            // 搜索设备停止标志
            Deletegates.EventDeletegate.StopConnectStop?.Invoke();
        }

        /// <summary>
        /// DialogResult is true only when a drive is selected; setting it, in either case, closes a
        /// window shown with ShowDialog.
        /// </summary>
        private void ConfirmBtn_Click(object sender, RoutedEventArgs e)
        {
            if (DataContentVM.SelDrive!=null)
            {
                this.DialogResult = true;
            }
            else
            {
                this.DialogResult = false;
            }
        }
    }
}
