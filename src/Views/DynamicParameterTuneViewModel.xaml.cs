/*
 * Runs a motor self-learning (tuning) procedure on the current drive over parameter communication
 * and shows its progress. It offers two entry points. The startTune button takes the method from
 * TuningSelectionCmb and shows status in TuneStatus. The row buttons in motorSelfLearnLv each
 * carry a MotorSelfLearnViewModel and show status on that item. Either path starts a background
 * task that reads F0-02, writes F0-02=2, writes the method to F2-37 and writes the start command,
 * then polls a status word every second. A finally block always restores the UI and writes the
 * saved F0-02 back. The UI thread stops a run by clearing the shared isTune flag, and the steps
 * record failure in isFault.
 */
using MotionGO.Enums;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Views
{
    /// <summary>
    /// DynamicParameterTuneViewModel.xaml 的交互逻辑
    /// </summary>
    public partial class DynamicParameterTuneViewModel : UserControl
    {
        #region 属性

        /// <summary>
        /// 前缀
        /// </summary>
        string prefix = "DynamicParameterTuneViewModel_";

        /// <summary>
        /// 是否整定:
        /// true:整定
        /// false:暂停整定
        /// </summary>
        bool isTune = true;

        /// <summary>
        /// Holds the F0-02 value read before tuning, which the finally block writes back. The
        /// success branches of the later writes reassign it from readValue.Result.
        /// </summary>
        ushort F0_02Val = 0;

        /// <summary>
        /// Set by any failed step or by a reported fault. When it stays false, the finally block
        /// clears the status text. Each click resets it before starting a run.
        /// </summary>
        bool isFault = false;

        /// <summary>
        /// Holds the three method rows, whose MethodNum (1, 2, 3) is the value written to F2-37 in
        /// Tune(Button).
        /// </summary>
        ObservableCollection<MotorSelfLearnViewModel> MotorSelfLearnVms = new ObservableCollection<MotorSelfLearnViewModel>();
        /// <summary>
        /// Set by Button_Click before the task starts, and read throughout Tune(Button) and its
        /// finally block as the row to update.
        /// </summary>
        private MotorSelfLearnViewModel curMotorSelfLearnViewModel;

        #endregion

        #region 构造方法

        public DynamicParameterTuneViewModel()
        {
            InitializeComponent();
            InitDataSource();
        }

        /// <summary>
        /// Fills the list in display order with partial static, dynamic and complete static
        /// self-learning, each with its localized usage conditions and tuning effect.
        /// </summary>
        private void InitDataSource()
        {
            // Clearing first keeps the list at three rows if this method runs again.
            MotorSelfLearnVms.Clear();

            //静态自学习
            MotorSelfLearnViewModel item = new MotorSelfLearnViewModel();
            item.Method = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_0_Method", "部分静态自学习");
            item.MethodNum = 1;
            item.UseConditions = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_0_UseConditions", "•V/f控制下接线距离在50 m以上时\r\n•电机输出和变频器容量不同时");
            item.TuningEffect = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_0_TuningEffect", "一般");
            MotorSelfLearnVms.Add(item);

            //动态自学习
            item = new MotorSelfLearnViewModel();
            item.Method = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_1_Method", "动态自学习");
            item.MethodNum = 2;
            item.UseConditions = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_1_UseConditions", "•电机可以脱离机械负载，自学习中电机旋转也没问题时\r\n•运行恒定输出特性电机时\r\n•需要高精度控制时");
            item.TuningEffect = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_1_TuningEffect", "最佳");
            MotorSelfLearnVms.Add(item);

            //完整静态自学习
            item = new MotorSelfLearnViewModel();
            item.Method = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_2_Method", "完整静态自学习");
            item.MethodNum = 3;
            item.UseConditions = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_2_UseConditions", "•电机无法脱离机械负载，且电机的负载超过30％时");
            item.TuningEffect = ChangeLanguageUtil.GetLanguageName($"{prefix}InitDataSource_MotorSelfLearnVms_2_TuningEffect", "较好");
            MotorSelfLearnVms.Add(item);

            // Binding the collection makes the later Add/Clear calls show up in the list without
            // rebinding.
            motorSelfLearnLv.ItemsSource = MotorSelfLearnVms;
        }

        private void startTune_Click(object sender, RoutedEventArgs e)
        {
            // Tag "0" marks a run in progress. Stopping clears isTune and disables the button until
            // the background loop exits; its finally block restores F0-02 and resets the button.
            if (startTune.Tag.ToString() == "0")
            {
                isTune = false;
                startTune.Content = ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_StartCon", "开始整定");
                startTune.Tag = "1";
                startTune.IsEnabled = false;
                return;
            }

            // The connection is checked before any task starts, so an offline click only shows a
            // message and leaves the button state untouched.
            if (!CanReadParam())
            {
                MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_Click_Mesg0_Tip", "通信未连接"), ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_Click_Mesg0_Til", "自动整定提示"));
                return;
            }

            isFault = false;

            // Tune blocks on device I/O and on one-second sleeps, so it runs off the UI thread and
            // marshals every control update through Dispatcher.Invoke.
            Task.Factory.StartNew(() =>
            {
                Tune();
            });
        }

        /// <summary>
        /// Row-based variant of Tune that reports status through curMotorSelfLearnViewModel and
        /// takes the clicked button, so it can switch that button's text.
        /// </summary>
        private void Tune(Button button)
        {
            // If this first read fails, the method returns before the try block, so nothing is
            // written and no restore or UI reset happens.
            var readValue = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(0x2, 0x1, 1);
            if (readValue.Status == Status.Success)
            {
                F0_02Val = readValue.Result;
            }
            else
            {
                Dispatcher.Invoke(() =>
                {
                    curMotorSelfLearnViewModel.TuneStatus = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "0", "读取F0-02的值失败");
                });
                return;
            }

            try
            {
                // Disables every other row for the length of the run so only the active row stays
                // clickable. The finally block re-enables them.
                foreach (var item in MotorSelfLearnVms)
                {
                    if (item != curMotorSelfLearnViewModel)
                    {
                        item.IsEnable = false;
                    }
                }

                // Sign 0 marks this row as running, which Button_Click tests to turn the next
                // click into a stop request.
                Dispatcher.Invoke(() =>
                {
                    button.Content = ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_StopCon", "停止整定");
                    curMotorSelfLearnViewModel.Sign = 0;
                });

                // Set just before the device writes, so a stop click that cleared the flag earlier
                // does not prevent the run.
                isTune = true;

                //设置F0-02为2
                var F0_02_Result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x2, 2, 0x1, 2);
                // A failed write returns from inside the try block, so the finally block still
                // writes the saved F0-02 back and resets the row.
                if (F0_02_Result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        curMotorSelfLearnViewModel.TuneStatus = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "1", "写F0-02=2失败");
                        isFault = true;
                    });
                    return;
                }

                //设置调节选择
                ushort F2_37Val = curMotorSelfLearnViewModel.MethodNum;
                // F2-37 receives the row's MethodNum. For example, the dynamic self-learning row
                // writes 2.
                var F2_37_Result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x225, F2_37Val, 2);
                if (F2_37_Result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        curMotorSelfLearnViewModel.TuneStatus = string.Format(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "2", "写F2-37={0}失败"), F2_37Val);
                        isFault = true;
                    });
                    return;
                }

                //启动变频器
                Thread.Sleep(500);
                // The start command goes out 500 ms after the selection write. A failure here
                // still goes through the restore in the finally block.
                var QDCIPA_Result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x3200, 1, 0x1, 2);
                if (QDCIPA_Result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        curMotorSelfLearnViewModel.TuneStatus = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "3", "变频器运行失败");
                        isFault = true;
                    });
                    return;
                }

                // Loops until a fault, a completion, or a stop click from the UI thread clears
                // isTune. The flag is only re-checked after each one-second sleep, so a stop can
                // take up to a second to apply.
                while (isTune)
                {
                    readValue = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(0x3300, 0x1, 1);
                    if (readValue.Status == Status.Success)
                    {
                        // A set bit 12 (0x1000) means a fault. Otherwise the in-progress text is
                        // shown. For example, a status of 0x0081 shows in progress and keeps
                        // polling.
                        if ((readValue.Result & 0b0001000000000000) == 0b0000000000000000)
                        {
                            Dispatcher.Invoke(() =>
                            {
                                curMotorSelfLearnViewModel.TuneStatus = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "4", "自学习中......");
                            });
                        }
                        else
                        {
                            Dispatcher.Invoke(() =>
                            {
                                curMotorSelfLearnViewModel.TuneStatus = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "5", "故障");
                                isFault = true;
                            });
                            // The fault path breaks out at once, skipping the completion check and
                            // the sleep.
                            isTune = false;
                            break;
                        }

                        // The run counts as complete only when bits 0 and 7 (mask 0x81) are both
                        // clear. A status of 0x0000 first shows in progress, then complete, and
                        // the loop ends after one more sleep.
                        if ((readValue.Result & 0b000000010000001) == 0)
                        {
                            Dispatcher.Invoke(() =>
                            {
                                curMotorSelfLearnViewModel.TuneStatus = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "6", "自学习完成");
                            });
                            isTune = false;
                        }
                    }

                    // A failed status read only waits and retries, so a lost connection keeps
                    // polling until the user stops the run.
                    Thread.Sleep(1000);
                }

            }
            finally
            {
                // Runs on every exit from the try block, including early returns and faults, and
                // re-enables the rows disabled before the run.
                foreach (var item in MotorSelfLearnVms)
                {
                    if (item != curMotorSelfLearnViewModel)
                    {
                        item.IsEnable = true;
                    }
                }

                // Sign 1 and IsEnable true undo the stop request in Button_Click, which disabled
                // the row until the loop had exited.
                Dispatcher?.Invoke(() =>
                {
                    button.Content = ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_StartCon", "开始整定");
                    curMotorSelfLearnViewModel.Sign = 1;
                    curMotorSelfLearnViewModel.IsEnable = true;
                });

                //把F0-02改回原来的值
                var result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x2, F0_02Val, 2);
                // F0-02 is written back even after a fault or failed step, so the drive is
                // returned to its prior setting whenever the try block was entered.
                if (result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        // When the fault text is already shown, the restore failure is appended on
                        // a new line so both messages remain. Otherwise it replaces the status.
                        if (curMotorSelfLearnViewModel.TuneStatus != null && curMotorSelfLearnViewModel.TuneStatus.Contains(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "5", "故障")))
                        {
                            curMotorSelfLearnViewModel.TuneStatus += Environment.NewLine;
                            curMotorSelfLearnViewModel.TuneStatus += string.Format(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "7", "恢复F0-02={0}失败"), F0_02Val);
                        }
                        else
                        {
                            curMotorSelfLearnViewModel.TuneStatus = string.Format(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "7", "恢复F0-02={0}失败"), F0_02Val);
                        }
                        isFault = true;
                    });
                }

                // With no fault recorded, the status text is emptied, which also clears a
                // completion or in-progress message.
                if (!isFault)
                {
                    Dispatcher.Invoke(() =>
                    {
                        curMotorSelfLearnViewModel.TuneStatus = string.Empty;
                    });
                }
            }
        }

        /// <summary>
        /// Toolbar variant of the tuning sequence driven by startTune. It follows the same steps as
        /// Tune(Button) but reads the method from TuningSelectionCmb and writes status to the
        /// TuneStatus text block.
        /// </summary>
        private void Tune()
        {
            // If this read fails, the method returns before the try block, leaving startTune with
            // its start text and Tag "1".
            var readValue = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(0x2, 0x1, 1);
            if (readValue.Status == Status.Success)
            {
                F0_02Val = readValue.Result;
            }
            else
            {
                Dispatcher.Invoke(() =>
                {
                    TuneStatus.Text = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "0", "读取F0-02的值失败");
                });
                return;
            }

            try
            {
                // Tag "0" is what startTune_Click checks to treat the next click as a stop
                // request.
                Dispatcher.Invoke(() =>
                {
                    startTune.Content = ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_StopCon", "停止整定");
                    startTune.Tag = "0";
                });

                isTune = true;

                //设置F0-02为2
                var F0_02_Result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x2, 2, 0x1, 2);
                if (F0_02_Result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        TuneStatus.Text = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "1", "写F0-02=2失败");
                        isFault = true;
                    });
                    return;
                }

                //设置调节选择
                ushort F2_37Val = 0;
                // The combo box may only be read on the UI thread, so the value is captured inside
                // Invoke. SelectedIndex 0 gives 1, and no selection (-1) gives 0.
                Dispatcher.Invoke(() =>
                {
                    F2_37Val = (ushort)(TuningSelectionCmb.SelectedIndex + 1);
                });
                var F2_37_Result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x225, F2_37Val, 2);
                if (F2_37_Result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        TuneStatus.Text = string.Format(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "2", "写F2-37={0}失败"), F2_37Val);
                        isFault = true;
                    });
                    return;
                }

                //启动变频器
                Thread.Sleep(500);
                // Same start command as the row path. A failure returns through the finally block,
                // which restores F0-02.
                var QDCIPA_Result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x3200, 1, 0x1, 2);
                if (QDCIPA_Result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        TuneStatus.Text = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "3", "变频器运行失败");
                        isFault = true;
                    });
                    return;
                }

                // Same polling rules as in Tune(Button): bit 12 signals a fault, bits 0 and 7 both
                // clear signal completion, and a stop click clears isTune.
                while (isTune)
                {
                    readValue = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(0x3300, 0x1, 1);
                    if (readValue.Status == Status.Success)
                    {
                        if ((readValue.Result & 0b0001000000000000) == 0b0000000000000000)
                        {
                            Dispatcher.Invoke(() =>
                            {
                                TuneStatus.Text = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "4", "自学习中......");
                            });
                        }
                        else
                        {
                            Dispatcher.Invoke(() =>
                            {
                                TuneStatus.Text = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "5", "故障");
                                isFault = true;
                            });
                            isTune = false;
                            break;
                        }

                        if ((readValue.Result & 0b000000010000001) == 0)
                        {
                            Dispatcher.Invoke(() =>
                            {
                                TuneStatus.Text = ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "6", "自学习完成");
                            });
                            isTune = false;
                        }
                    }

                    Thread.Sleep(1000);
                }

            }
            finally
            {
                // Restores the start text and Tag "1", and re-enables the button that
                // startTune_Click disabled while waiting for this loop to exit.
                Dispatcher?.Invoke(() =>
                {
                    startTune.Content = ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_StartCon", "开始整定");
                    startTune.Tag = "1";
                    startTune.IsEnabled = true;
                });

                //把F0-02改回原来的值
                var result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x2, F0_02Val, 2);
                // The restore write runs on every exit from the try block, including faults and
                // failed writes.
                if (result.Status == Status.Success)
                {
                    F0_02Val = readValue.Result;
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        // Keeps an existing fault message and appends the restore failure on a new
                        // line. Otherwise the restore failure replaces the status.
                        if (TuneStatus.Text.Contains(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "5", "故障")))
                        {
                            TuneStatus.Text += Environment.NewLine;
                            TuneStatus.Text += string.Format(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "7", "恢复F0-02={0}失败"), F0_02Val);
                        }
                        else
                        {
                            TuneStatus.Text = string.Format(ChangeLanguageUtil.GetLanguageName($"{prefix}Tune_TuneStatus_Text", "7", "恢复F0-02={0}失败"), F0_02Val);
                        }
                        isFault = true;
                    });
                }

                // Only a run without any recorded failure ends with an empty status text.
                if (!isFault)
                {
                    Dispatcher.Invoke(() =>
                    {
                        TuneStatus.Text = string.Empty;
                    });
                }
            }
        }

        /// <summary>
        /// The null check short-circuits, so a missing device counts as not readable instead of
        /// throwing.
        /// </summary>
        private bool CanReadParam()
        {
            return EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam();
        }
        #endregion

        /// <summary>
        /// Handles a button whose Tag holds a row's view model. The same button starts that row's
        /// run or asks it to stop, depending on the row's Sign.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            if (btn is null)
                return;
            MotorSelfLearnViewModel item = btn.Tag as MotorSelfLearnViewModel;
            // The current row is stored before the Sign check, so both the stop path and the later
            // Tune(btn) call work on this row.
            curMotorSelfLearnViewModel = item;
            // Sign 0 means this row's run is active, so the click asks the polling loop to stop and
            // disables the row until the loop has exited.
            if (item.Sign == 0)
            {
                isTune = false;
                btn.Content = ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_StartCon", "开始整定");
                item.Sign = 1;
                item.IsEnable = false;
                return;
            }

            // Offline clicks only show a message. The row's Sign and enabled state stay as they
            // were.
            if (!CanReadParam())
            {
                MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_Click_Mesg0_Tip", "通信未连接"), ChangeLanguageUtil.GetLanguageName($"{prefix}startTune_Click_Mesg0_Til", "自动整定提示"));
                return;
            }

            // Resetting isFault here means only failures from the new run decide whether its
            // status is cleared at the end.
            isFault = false;

            // The clicked button is passed in so the background task can change its text through
            // the dispatcher.
            Task.Factory.StartNew(() =>
            {
                Tune(btn);
            });
        }
    }
}
