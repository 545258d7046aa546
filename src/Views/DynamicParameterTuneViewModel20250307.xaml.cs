/*
 * Runs a drive self-tuning sequence from a button and shows its progress in a status text. The
 * click handler checks the connection and starts Tune on a background task. Tune talks to the
 * current equipment's parameter manager and sends every UI update through the Dispatcher. It backs
 * up F0-02, writes F0-02=2 and F2-37 from the combo selection, and issues the run command. It then
 * polls a status register about once a second until a bit reports completion or fault, or the user
 * stops it. The isTune and isFault fields are shared between the UI thread and the worker, and the
 * button's Tag ("0" running, "1" idle) tells the click handler which branch to take.
 */
using MotionGO.Enums;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Views
{
    /// <summary>
    /// 动态参数整定视图
    /// </summary>
    public partial class DynamicParameterTuneViewModel20250307 : UserControl
    {
        /// <summary>
        /// Prepended to every language key in this view, so a key such as "startTune_StartCon" is
        /// looked up as "DynamicParameterTuneViewModel_startTune_StartCon".
        /// </summary>
        private string prefix = "DynamicParameterTuneViewModel_";
        /// <summary>
        /// 是否整定
        /// </summary>
        private bool isTune = true;
        /// <summary>
        /// F0_02原始值
        /// </summary>
        private UInt16 F0_02Val;
        /// <summary>
        /// 是否出错
        /// </summary>
        private bool isFault = false;

        public DynamicParameterTuneViewModel20250307()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 启动整定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startTune_Click(object sender, RoutedEventArgs e)
        {
            //如果是开启整定
            if (startTune.Tag.ToString() == "0")
            {
                // Tag "0" means tuning is running, because Tune sets it. Clearing isTune only ends
                // the polling loop; the button stays disabled until Tune's finally block resets it
                // and restores F0-02.
                isTune = false;
                startTune.Content = ChangeLanguageUtil.GetLanguageName(prefix + "startTune_StartCon", "开始整定");
                startTune.Tag = "1";
                startTune.IsEnabled = false;
            }
            else
            {
                // Checked on the UI thread before the task starts, so Tune can assume
                // CurrentEquipment is non-null when it begins.
                if (!CanReadParam())
                {
                    MessageTip.MessageBoxOkInfo(
                        ChangeLanguageUtil.GetLanguageName(prefix + "startTune_Click_Mesg0_Tip", "通信未连接"),
                        ChangeLanguageUtil.GetLanguageName(prefix + "startTune_Click_Mesg0_Til", "自动整定提示"));
                    return;
                }
                // Reset before each run so that a fault recorded in the previous run does not stop
                // the status text from being cleared at the end of this one.
                isFault = false;
                // Tune blocks on device I/O and Thread.Sleep, so it runs off the UI thread; the
                // task is not awaited, and nothing here observes exceptions thrown inside it.
                Task.Factory.StartNew(() =>
                {
                    Tune();
                });
            }

        }


        /// <summary>
        /// 参数整定
        /// </summary>
        private void Tune()
        {
            //读备份参数
            var read = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(2, 1);
            // The backup read happens before the try. On failure neither the button nor F0-02 has
            // been touched, the finally block does not run, isFault stays false and the error text
            // remains.
            if (read.Status == Status.Success)
            {
                F0_02Val = read.Result;
            }
            else
            {
                this.Dispatcher.Invoke(() =>
                {
                    TuneStatus.Text = ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "0", "读取F0-02的值失败");
                });
                return;
            }

            try
            {

                //设置为开启整定
                this.Dispatcher.Invoke(() =>
                {
                    startTune.Content = ChangeLanguageUtil.GetLanguageName(prefix + "startTune_StopCon", "停止整定");
                    startTune.Tag = "0";
                });
                // Re-armed here because a previous stop or completion leaves it false, and the
                // polling loop below only runs while it is true.
                isTune = true;

                //备份参数写为2
                if (EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(2, 2, 1).Status == Status.Success)
                {
                    F0_02Val = read.Result;
                }
                else
                {
                    // This return still passes through finally, which restores F0-02 and
                    // re-enables the button; isFault is set so the error text survives the end of
                    // Tune.
                    this.Dispatcher.Invoke(() =>
                    {
                        TuneStatus.Text = ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "1", "写F0-02=2失败");
                        isFault = true;
                    });
                    return;
                }

                UInt16 writeVal = 0;
                this.Dispatcher.Invoke(() =>
                {
                    // The combo index maps to the F2-37 value as index + 1, so the first entry
                    // (index 0) writes 1. The read goes through Invoke because the control belongs
                    // to the UI thread.
                    writeVal = (UInt16)(TuningSelectionCmb.SelectedIndex + 1);
                });
                //写F2-37
                if (EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(549, writeVal, 2).Status == Status.Success)
                {
                    F0_02Val = read.Result;
                }
                else
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        TuneStatus.Text = string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "2", "写F2-37={0}失败"), writeVal);
                        isFault = true;
                    });
                    return;
                }

                System.Threading.Thread.Sleep(500);
                //启动变频器
                if (EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(12800, 1, 1).Status == Status.Success)
                {
                    F0_02Val = read.Result;
                }
                else
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        TuneStatus.Text = ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "3", "变频器运行失败");
                        isFault = true;
                    });
                    return;
                }

                // The condition is checked once per pass, so a stop click takes effect only after
                // the current status read and up to one 1 s sleep.
                while (isTune)
                {
                    //读取参数状态
                    read = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(13056, 1);
                    // A failed status read is ignored and retried after the sleep, so the loop has
                    // no timeout of its own.
                    if (read.Status == Status.Success)
                    {
                        //变频器自学习中......
                        if ((read.Result & 0x1000) == 0)
                        {
                            // Example status words: 0x0081 has bit 0x1000 clear and a nonzero
                            // 0x0081 mask, so it shows the learning text and keeps polling. 0x0000
                            // shows the learning text, then the completion text, and ends the
                            // loop. 0x1000 takes the fault branch at once.
                            this.Dispatcher.Invoke(() =>
                            {
                                TuneStatus.Text = ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "4", "自学习中......");
                            });
                        }
                        else//自学习中出错
                        {
                            this.Dispatcher.Invoke(() =>
                            {
                                TuneStatus.Text = ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "5", "故障");
                                isFault = true;
                            });
                            isTune = false;
                            // The break skips the sleep, so finally runs right away after a fault.
                            break;
                        }

                        //是否完成自学习
                        if ((read.Result & 0x0081) == 0)
                        {
                            this.Dispatcher.Invoke(() =>
                            {
                                TuneStatus.Text = ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "6", "自学习完成");
                            });
                            // There is no break here, so the loop still sleeps one more second
                            // before the condition ends it.
                            isTune = false;
                        }

                    }
                    System.Threading.Thread.Sleep(1000);
                }

            }
            finally
            {
                //设置开始整定
                this.Dispatcher?.Invoke(() =>
                {
                    // Finally runs on every path after the backup read, including each early
                    // return and a user stop, so the button always returns to idle and is
                    // re-enabled here.
                    startTune.Content = ChangeLanguageUtil.GetLanguageName(prefix + "startTune_StartCon", "开始整定");
                    startTune.Tag = "1";
                    startTune.IsEnabled = true;
                });

                //恢复F0_02值
                if (EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(2, F0_02Val, 2).Status == Status.Success)
                {
                    F0_02Val = read.Result;
                }
                else
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        // If the status already shows the fault text, the restore error is
                        // appended on a new line so both stay visible; otherwise it replaces
                        // whatever was shown.
                        if (TuneStatus.Text.Contains(ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "5", "故障")))
                        {
                            TuneStatus.Text += Environment.NewLine;
                            TuneStatus.Text += string.Format(
                                ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "7", "恢复F0-02={0}失败"),
                                   F0_02Val);
                        }
                        else
                        {
                            TuneStatus.Text =
                                string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "Tune_TuneStatus_Text", "7", "恢复F0-02={0}失败"), F0_02Val);
                        }
                        // Marks a fault so the check below does not clear the restore error.
                        isFault = true;
                    });
                }

                // With no recorded fault the status line is emptied, which also removes the
                // completion text after a normal finish.
                if (!isFault)
                {
                    this.Dispatcher.Invoke(() => { TuneStatus.Text = string.Empty; });
                }
            }
        }

        private bool CanReadParam()
        {
            // The && short-circuit means CanReadParam is only called when an equipment instance
            // exists; with none connected this returns false.
            return EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam();
        }

    }
}
