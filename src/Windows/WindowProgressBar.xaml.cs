/*
 * Progress dialog for a data transfer run by a BackgroundWorker taken from the window resources.
 * The worker polls the owner through DataTransState until dataState becomes non-zero, progress
 * reports update the bar and label, and reaching Maximum or a completed run closes the window.
 * Every close goes through cancelButton_Click, where isAutoClose separates a normal close from a
 * user cancel; only a cancel sets cancelCollectButton to "YES" and raises CanelHandle.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MotionGO.Windows
{
    /// <summary>
    /// WindowProgressBar.xaml 的交互逻辑
    /// </summary>
    public partial class WindowProgressBar : Window
    {
        private bool isClose = false;
        /// <summary>
        /// 窗口自动关闭
        /// </summary>
        private bool isAutoClose;
        /// <summary>
        /// 值不为0时，开始绘图
        /// </summary>
        public int dataState;
        public event RoutedEventHandler DataTransState;
        /// <summary>
        /// 用于取消任务
        /// </summary>
        public event RoutedEventHandler CanelHandle;

        /// <summary>
        /// 窗口是否自动关闭
        /// </summary>
        public bool IsAutoClose
        {
            get
            {
                return isAutoClose;
            }
            set
            {
                isAutoClose = value;
            }
        }
        /// <summary>
        /// Reset to "NO" on load and set to "YES" only by a cancel; it can be read after closing to
        /// tell whether the run was cancelled.
        /// </summary>
        public string cancelCollectButton = "NO";
        private BackgroundWorker worker;
        public WindowProgressBar()
        {
            InitializeComponent();
            worker = (BackgroundWorker)this.FindResource("Worker");
            this.Loaded += WindowProgressBar_Loaded;
            this.Unloaded += WindowProgressBar_Unloaded;
            this.Closed += WindowProgressBar_Closed;
            this.Closing += WindowProgressBar_Closing;
        }

        /// <summary>
        /// Runs for every close; isClose is set first so the Close(true) inside cancelButton_Click
        /// returns without closing again.
        /// </summary>
        private void WindowProgressBar_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            isClose = true;
            cancelButton_Click(null, null);
        }

        private void WindowProgressBar_Closed(object sender, EventArgs e)
        {
            isClose = true;
        }

        private void WindowProgressBar_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        private void WindowProgressBar_Loaded(object sender, RoutedEventArgs e)
        {
            cancelCollectButton = "NO";
            if (string.IsNullOrEmpty(TriggerDisplayState.Text))
            {
                TriggerDisplayState.Text = "采集数据";
            }
            TriggerDisplayState.Background = Brushes.LightYellow;
            TriggerDisplayState.FontSize = 13;
        }

        private void Worker_OnDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread, so DataTransState subscribers are called off the UI
            // thread, every 100 ms until dataState is non-zero; 1 leads to the cancellation check,
            // any other value ends the work.
            do
            {
                DataTransState?.Invoke(this, new RoutedEventArgs());
                Thread.Sleep(100);
            }
            while (dataState == 0);//等待数据接收完成或接收超时

            //开始绘图
            if (dataState == 1)
            {
                int progressState = 1;
                this.Dispatcher.Invoke(() => { return progressState = (int)ProgressBar.Value; });
                // Cancellation is only reported when dataState is 1; e.Cancel makes
                // RunWorkerCompleted see Cancelled.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void Worker_OnProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (isClose) return;
            this.Dispatcher.Invoke(new Action(() =>
            {
                SetParSchedule(e.ProgressPercentage);//设置进度条的值 
                TriggerDisplayState.Text = "接收数据";
                TriggerDisplayState.Background = Brushes.LimeGreen;
            }));
        }
        private void Worker_OnRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("操作取消");
            }
            else
            {
                // Set before Close so the Closing handler does not take this close for a cancel.
                isAutoClose = true;
                this.Close();
            }
        }
        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Set by Close(true), by reaching Maximum or by the worker completing, so the call from
            // Closing returns here and CanelHandle is not raised twice or for a finished run.
            if (isAutoClose) return;
            cancelCollectButton = "YES";//若点击终止发送PC关于UI卡数据缓存区的指令
            CanelHandle?.Invoke(this, null);
            // Only sets CancellationPending; DoWork checks it after the polling loop ends.
            worker.CancelAsync();
            // From the button this closes with isAutoClose true, so the nested Closing call
            // returns at the check above; from Closing, isClose is already set and this does
            // nothing.
            this.Close(true);
        }
        public void SetParSchedule(int schedule)
        {
            if (isClose) return;
            this.Dispatcher.Invoke(new Action(() =>
            {
                ProgressBar.Value = schedule;
                // Fraction of Maximum as a whole percent: 50 of 200 gives 0.25, shown as 25% with
                // culture-dependent spacing.
                txtPar.Text = (schedule / ProgressBar.Maximum).ToString("P0");
                if (schedule == (int)ProgressBar.Maximum)
                {
                    isAutoClose = true;
                    this.Close();
                }
            }));
        }
        /// <summary>
        /// Call before SetParSchedule so the percentage and the auto-close test use the intended
        /// range.
        /// </summary>
        public void SetParScheduleMaximun(int min, int max)
        {
            if (isClose) return;
            this.Dispatcher.Invoke(new Action(() =>
            {
                ProgressBar.Minimum = min;
                ProgressBar.Maximum = max;
            }));
        }
        public void Close(bool close)
        {
            if (isClose) return;
            this.Dispatcher.Invoke(new Action(() =>
            {
                // Passing false leaves isAutoClose false, so Closing runs the full cancel path:
                // CanelHandle, CancelAsync and "YES".
                isAutoClose = close;
                this.Close();
            }));
        }
    }
}
