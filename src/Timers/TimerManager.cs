/*
 * Runs background polling of the device connection on two thread-pool timers, which start as soon
 * as the class is first touched. One timer refreshes the status bar from the current device every
 * 1.5 s, and the other calls Reconnect after repeated unreadable ticks. Both read and change
 * shared state in GlobalConfig, EquipmentManage and StatusViewModel. timerConfigDic keeps each
 * timer's due time and period so the timer can be stopped and restarted on the same schedule.
 */
using HandyControl.Controls;
using MotionGO.Communications;
using MotionGO.Enums;
using MotionGO.Global;
using MotionGO.Models.Communication;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Models.Communication.Tcp;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.ViewModel;
using System;
using System.Collections.Generic;

namespace MotionGO.Timers 
{
    public class TimerManager
    {
        static string prefix = "TimerManager_";
        static bool isReadStatus = false;
        static bool isSampleEnable = false;
        static bool isReConnect = false;
        static int ReConnectErrorCount = 0;
        /// <summary>
        /// ReadStatus first fires after 1500 ms and then every 1500 ms. ReConnect waits 4000 ms
        /// before its first tick and then also repeats every 1500 ms. The same numbers are stored
        /// in timerConfigDic.
        /// </summary>
        static TimerManager()
        {
            timerConfigDic = new Dictionary<System.Threading.Timer, TimerConfig>();

            ReadStatusTimer = new System.Threading.Timer(ReadStatus, null, 1500, 1500);
            ReConnectTimer = new System.Threading.Timer(ReConnect, null, 4000, 1500);

            timerConfigDic.Add(ReadStatusTimer, new TimerConfig() { Period = 1500, Due = 1500 });
            timerConfigDic.Add(ReConnectTimer, new TimerConfig() { Period = 1500, Due = 4000 });
        }

        public static System.Threading.Timer ReadStatusTimer { set; get; }

        public static System.Threading.Timer ReConnectTimer { set; get; }

        public static System.Threading.Timer SampleEnableTimer { set; get; }

        public static Dictionary<System.Threading.Timer, TimerConfig> timerConfigDic;

        /// <summary>
        /// Calling this runs the static constructor if it has not run yet, which creates and starts
        /// both timers.
        /// </summary>
        public static void Init()
        {
        }

        /// <summary>
        /// 启动所有Timer
        /// </summary>
        /// <param name="isSart"></param>
        public static void ChangeAllTimer(bool isSart = true)
        {
            // Starts or stops every timer registered in timerConfigDic; a started timer resumes
            // with its stored due time and period.
            foreach (var p in timerConfigDic)
            { 
                ChangeTimer(p.Key, isSart);            
            }
        }

        public static void ChangeTimer(System.Threading.Timer timer, int duetime, int period, bool isSart=true)
        {
            if (isSart)
            {
                // The new schedule is saved before it is applied, so a later stop and restart
                // through the other overload resumes with these values. A timer that was never
                // registered throws KeyNotFoundException here.
                timerConfigDic[timer].Due = duetime;
                timerConfigDic[timer].Period = period;
                timer.Change(duetime, period);
            }
            else 
            {
                 // -1 is Timeout.Infinite, which stops the timer without changing its stored
                 // schedule.
                 timer.Change(-1, -1);
            }
        }

        public static void ChangeTimer(System.Threading.Timer timer, bool isSart = true)
        {
            if (isSart)
            {
                timer.Change(timerConfigDic[timer].Due, timerConfigDic[timer].Period);
            }
            else
            {
                timer.Change(-1, -1);
            }
        }

        private static void ReadStatus(object state)
        {
            // Once the connection state is 2 and a disconnect has been recorded, each tick does
            // nothing until other code changes one of those values.
            if (Global.GlobalConfig.Instance.ConnectStatus == 2 && Global.GlobalConfig.Instance.IsDisConnect)
            {
                return;
            }

            // System.Threading.Timer can start a new callback while the previous one is still
            // running, so this flag makes an overlapping tick return at once. It sits outside the
            // try, so this early return does not clear the flag.
            if (isReadStatus)
            {
                return;
            }

            try
            {
                isReadStatus = true;

                //判断是否连续采样
                if (EquipmentManage.Instance.CurrentEquipment?.IsContinue == true)
                {
                    StatusViewModel.Instance.OfflineStatusBarViewModel.Val = ChangeLanguageUtil.GetLanguageName(prefix + "ReadStatus_1_0_ContinueSample", "连续采样");
                    return;
                }

                // For an unreadable device, ErrorCount counts failing ticks while the state is 0.
                // For example, with an ErrorCountLimit of 5 the offline display appears from the
                // fourth tick (count already 3). The sixth tick raises the count to 6, resets it,
                // sets state 3 and shows the disconnect message.
                if (EquipmentManage.Instance.CurrentEquipment == null || !EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                {
                    if(GlobalConfig.Instance.ErrorCount>2)
                    {
                        InitOffLineStatus();
                    }

                    if (Global.GlobalConfig.Instance.ConnectStatus == 2)
                    {
                        Global.GlobalConfig.Instance.IsDisConnect = true;
                        InitOffLineStatus();
                    }

                    // State 1 is turned into 0 with a fresh count, so counting starts on the next
                    // failing tick.
                    if (Global.GlobalConfig.Instance.ConnectStatus == 1)
                    {
                        Global.GlobalConfig.Instance.ConnectStatus = 0;
                        GlobalConfig.Instance.ErrorCount = 0;
                        return;
                    }

                    if (Global.GlobalConfig.Instance.ConnectStatus == 0)
                    {
                        GlobalConfig.Instance.ErrorCount += 1;
                    }

                    if (GlobalConfig.Instance.ErrorCount > GlobalConfig.Instance.ErrorCountLimit)
                    {
                        Global.GlobalConfig.Instance.ErrorCount = 0;
                        Global.GlobalConfig.Instance.ConnectStatus = 3;

                        // MessageBox.Show blocks this timer thread until the user closes the box.
                        // isReadStatus stays set meanwhile, so later ReadStatus ticks skip.
                        MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "ReadStatus_1_ConnectErr_Tip", "连接已断开！"), ChangeLanguageUtil.GetLanguageName(prefix + "ReadStatus_1_ConnectErr_Til", "通信提示"));
                    }
                }
                else if (EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                {
                    // Sets the online text and icon on each tick that finds the device readable.
                    if (StatusViewModel.Instance.OfflineStatusBarViewModel != null)
                    {
                        StatusViewModel.Instance.OfflineStatusBarViewModel.Val = ChangeLanguageUtil.GetLanguageName(prefix + "ReadStatus_1_1_Online", "在线");
                        StatusViewModel.Instance.OfflineStatusBarViewModel.StatusImage = "/Assets/Svg/云通信.svg";
                    }

                    //循环配置好的参数进行反复读取，适应在线状态变化
                    foreach (StatusBarViewModel item in StatusViewModel.Instance.StatusBarViewModels)
                    {
                        // The register count follows the data type: 1 for 16-bit values, 2 for
                        // 32-bit integers and floats, and ByteLength for byte arrays, of which
                        // only the first byte is shown. A failed read leaves the item's previous
                        // value in place.
                        switch (item.DataType)
                        {
                            case DataType.Int16:
                                CommunicationInfo<short> readCommunicationInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<short>(item.Address, 1, 1);
                                if (readCommunicationInfo.Status == Status.Success)
                                {
                                    item.Val = readCommunicationInfo.Result;
                                }
                                break;
                            case DataType.UInt16:
                                CommunicationInfo<ushort> readCommunicationInfoUInt16 = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(item.Address, 1, 1);
                                if (readCommunicationInfoUInt16.Status == Status.Success)
                                {
                                    item.Val = readCommunicationInfoUInt16.Result;
                                }
                                break;
                            case DataType.UInt32:
                                CommunicationInfo<uint> readCommunicationInfoUInt32 = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<uint>(item.Address, 2, 1);
                                if (readCommunicationInfoUInt32.Status == Status.Success)
                                {
                                    item.Val = readCommunicationInfoUInt32.Result;
                                }
                                break;
                            case DataType.Int32:
                                CommunicationInfo<int> readCommunicationInfoInt32 = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<int>(item.Address, 2, 1);
                                if (readCommunicationInfoInt32.Status == Status.Success)
                                {
                                    item.Val = readCommunicationInfoInt32.Result;
                                }
                                break;
                            case DataType.Float:
                                CommunicationInfo<float> readCommunicationInfoFloat = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(item.Address, 2, 1);
                                if (readCommunicationInfoFloat.Status == Status.Success)
                                {
                                    item.Val = readCommunicationInfoFloat.Result;
                                }
                                break;
                            case DataType.ByteArray:
                                CommunicationInfo<byte[]> readCommunicationInfoByte = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<byte[]>(item.Address, item.ByteLength, 1);
                                if (readCommunicationInfoByte.Status == Status.Success)
                                {
                                    item.Val = readCommunicationInfoByte.Result[0];
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Cleared in finally, so a swallowed exception or the early return for continuous
                // sampling still lets the next tick run.
                isReadStatus = false;
            }

        }


        /// <summary>
        /// Blanks every status value, so stale readings are not shown as live, then shows the
        /// offline text and icon.
        /// </summary>
        static void InitOffLineStatus()
        {
            foreach (StatusBarViewModel item in StatusViewModel.Instance.StatusBarViewModels)
            {
                item.Val = string.Empty;
            }

            if (StatusViewModel.Instance.OfflineStatusBarViewModel != null)
            {
                StatusViewModel.Instance.OfflineStatusBarViewModel.Val = ChangeLanguageUtil.GetLanguageName(prefix + "ReadStatus_1_2_Online", "离线");
                StatusViewModel.Instance.OfflineStatusBarViewModel.StatusImage = "/Assets/Svg/离线.svg";
            }
        }

        private static void ReConnect(object state)
        {
            try
            {
                if (isReConnect)
                {
                    return;
                }

                isReConnect = true;

                // No reconnect is tried while the device reports that it is disconnected or that
                // it is sampling continuously.
                if (EquipmentManage.Instance.CurrentEquipment?.IsDisconnect == true)
                {
                    return;
                }

                if (EquipmentManage.Instance.CurrentEquipment?.IsContinue == true) { return; }


                if (EquipmentManage.Instance.CurrentEquipment == null || !EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                {
                    // Failing ticks are counted, and the fifth one, about 7.5 s of 1.5 s periods,
                    // resets the count and calls Reconnect. Readable ticks do not clear the count.
                    ReConnectErrorCount++;
                    if (ReConnectErrorCount > 4)
                    {
                        ReConnectErrorCount = 0;
                        Reconnect();
                    }
                }
            }
            finally
            {
                isReConnect = false;
            }
        }

        /// <summary>
        /// Returns false when the reconnect throws, including when there is no current equipment,
        /// because the member access then throws NullReferenceException.
        /// </summary>
        private static bool Reconnect()
        {
            try
            {
                EquipmentManage.Instance.CurrentEquipment.Reconnect();
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        private static void SampleEnable(object state)
        {
            try
            {
                if (isSampleEnable)
                {
                    return;
                }

                isSampleEnable = true;

                if (EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                {
                    // When the device is readable, writes through the parameter manager with fixed
                    // arguments; with no readable device, nothing is sent.
                    CommunicationInfo communicationInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(0x3214, 2, 1, 2);
                }
            }
            finally
            {
                isSampleEnable = false;
            }

        }
    }
}
