/*
 * A progress window whose properties can be set from any thread, because each setter runs its work
 * on the window's dispatcher through a blocking Invoke. Setting Value updates the bar and the
 * percentage text. When Value reaches Maximum and the auto-close box is ticked, a background task
 * waits two seconds and then closes the window through Button_Click. Closing before the task
 * completes asks for confirmation and then runs CanelCallBack. The auto-close choice is kept in a
 * static property, so each new window starts with the last choice made.
 */
using MotionGO.Untils;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.CustomUserControl
{
    /// <summary>
    /// ProgressBlockTextBar.xaml 的交互逻辑
    /// </summary>
    public partial class ProgressBlockTextBar : Window
    {
        private string prefix = "ProgressBlockTextBar_";
        public Action CanelCallBack
        {
            get;
            set;
        }

        public bool IsIndeterminate { set { this.Dispatcher.Invoke(() => pbStatus.IsIndeterminate = value); } }

        /// <summary>
        /// 获取或设置进度条的当前位置
        /// </summary>
        public double Value
        {
            get
            {
                double pbValue = 0;
                // Invoke blocks the caller until the UI thread has read the value.
                this.Dispatcher.Invoke(() => pbValue = this.pbStatus.Value);
                return pbValue;
            }
            set
            {
                this.Dispatcher.Invoke(() =>
                {
                    pbStatus.Value = value;
                    double all = pbStatus.Maximum - pbStatus.Minimum;
                    // The fraction is value divided by (Maximum - Minimum): with Minimum 0 and
                    // Maximum 200, a value of 50 shows 25 %. A zero range shows 100 %.
                    double per = all == 0 ? 1 : (value) / all;
                    txbProBar.Text = per.ToString("P0");
                    // Every assignment at or above Maximum with the box ticked starts another
                    // delayed close.
                    if (CanClose)
                    {
                        if (chkClose.IsChecked.Value) //自动关闭选中
                        {
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(2000);
                                this.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // After the delay Button_Click checks CanClose again; if it is
                                    // still true, the window closes without a prompt.
                                    Button_Click(null, null);
                                }));
                            }
                            );
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Maximum is truncated to an int first, so with a Maximum of 99.5, a Value of 99 already
        /// counts as complete.
        /// </summary>
        private bool CanClose { get { return pbStatus.Value >= (int)pbStatus.Maximum; } }


        /// <summary>
        /// Shared by all instances, so the auto-close choice carries over to later windows.
        /// </summary>
        public static bool ChkCloseChecked { get; set; }

        /// <summary>
        /// 获取或设置进度条的最小位置
        /// </summary>
        public double Minimum
        {
            get
            {
                double pbValue = 0;
                this.Dispatcher.Invoke(() => pbValue = this.pbStatus.Minimum);
                return pbValue;
            }
            set { this.Dispatcher.Invoke(() => pbStatus.Minimum = value); }
        }

        /// <summary>
        /// 获取或设置进度条的最大位置
        /// </summary>
        public double Maximum
        {
            get
            {
                double pbValue = 0;
                this.Dispatcher.Invoke(() => pbValue = this.pbStatus.Maximum);
                return pbValue;
            }
            set { this.Dispatcher.Invoke(() => pbStatus.Maximum = value); }
        }

        public string TipMessage
        {
            get
            {
                // Unlike the setter, the getter does not go through the dispatcher, so it works
                // only on the window's own thread.
                return lblTip.Content.ToString();
            }
            set
            {
                this.Dispatcher.Invoke(() => lblTip.Content = value);
            }
        }

        /// <summary>
        /// 在提示框末尾增加文本
        /// </summary>
        /// <param name="text"></param>
        public void AppendLineText(string text)
        {
            this.Dispatcher.Invoke(() => txbContent.Text += text + System.Environment.NewLine);
        }

        public ProgressBlockTextBar()
        {
            InitializeComponent();
            chkClose.IsChecked = ChkCloseChecked;
        }

        private void chkClose_Checked(object sender, RoutedEventArgs e)
        {
            chkClose.IsChecked = true;
            ChkCloseChecked = true;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CanClose == false)
            {
                // Cancel keeps the window open. OK lets it close and runs the cancel callback.
                // Once the task is complete, the window closes with no prompt and no callback.
                if (MessageBoxResult.Cancel == MessageBox.Show(ChangeLanguageUtil.GetLanguageName(prefix + "Window_Closing_Mesg0_Tip", "当前任务正在进行中，是否关闭？"), ChangeLanguageUtil.GetLanguageName(prefix + "Window_Closing_Mesg0_Til", "提醒"), MessageBoxButton.OKCancel))
                {
                    e.Cancel = true;
                    return;
                }

                if (CanelCallBack != null)
                {
                    CanelCallBack();
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (CanClose == false)
            {
                if (MessageBoxResult.OK == MessageBox.Show(ChangeLanguageUtil.GetLanguageName(prefix + "Window_Closing_Mesg0_Tip", "当前任务正在进行中，是否关闭？"), ChangeLanguageUtil.GetLanguageName(prefix + "Window_Closing_Mesg0_Til", "提醒"), MessageBoxButton.OKCancel))
                {
                    // On this path the window is closed first and the callback runs afterwards.
                    ManualClose();
                    if (CanelCallBack != null)
                    {
                        CanelCallBack();
                    }
                }
            }
            else
            {
                ManualClose();
            }
        }

        private void ManualClose()
        {
            // Detaching Window_Closing first stops Close from showing the confirmation a second
            // time.
            this.Closing -= Window_Closing;
            this.Close();
        }

        private void chkClose_Unchecked(object sender, RoutedEventArgs e)
        {
            chkClose.IsChecked = false;
            ChkCloseChecked = false;
        }
    }
}
