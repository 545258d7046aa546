/*
 * Connects the application to a device over a serial port using Modbus settings picked in the
 * toolbar. The port, baud rate and protocol lists are filled from the system and from a shared
 * CommunicationConfigViewModel, and each selection is written back into that config; opening the
 * port drop-down resyncs the port list. ConnectCmd builds a ModbusRtuConfig from the selections,
 * opens a ModbusRtu transport and probes slave addresses from StartAddress to EndAddress until one
 * answers. It then stores the link on EquipmentManage.Instance.CurrentEquipment, raises
 * ToolBarConnectSuccess and turns the timers back on. EventDeletegate.StopConnectStop can end the
 * probe between addresses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Threading;
using MotionGO.Config.Languages;
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.Communications;
using MotionGO.Deletegates;
using MotionGO.Timers;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Services;
using MotionGO.Untils;
using System.Windows.Controls;
using MotionGO.Models.ModbusCommands.Commands.Inherit;

namespace MotionGO.ViewModel
{
    public class ComToolBarConnectionViewModel : BindableBase
    {
        #region 属性
        /// <summary>
        /// Localization keys are this prefix plus a suffix, e.g.
        /// "ComToolBarConnectionViewModel_BtConnectClick_Ex0".
        /// </summary>
        private string prefix = "ComToolBarConnectionViewModel_";
        /// <summary>
        /// The selection setters below write into this object, so it must be set before they run;
        /// the constructor assigns it first.
        /// </summary>
        private CommunicationConfigViewModel communConfigVModel;
        public CommunicationConfigViewModel CommunConfigVModel { get => communConfigVModel; set => SetProperty(ref communConfigVModel, value); }
        /// <summary>
        /// Replaced on every BeforeConnection call and, after a successful probe, kept by the
        /// current equipment.
        /// </summary>
        private ModbusRtuConfig modbusRtuConfig;
        /// <summary>
        /// Checked once per probed address; the StopConnectStop delegate sets it, and each attempt
        /// clears it.
        /// </summary>
        private bool isStop;  //是否停止
        private bool isAutoConnect;  //是否自动连接
        private bool isConnecting; // 正在连接
        /// <summary>
        /// ConnectCmd can run only while this is false; DisConnect clears it.
        /// </summary>
        private bool isConnetSucess;  //是否连接成功

        private ObservableCollection<string> comSource = new ObservableCollection<string>();
        public ObservableCollection<String> ComSource { get => comSource; set => SetProperty(ref comSource, value); }

        private string comSelectedValue = "";
        /// <summary>
        /// The port name goes into the shared config on every assignment, before the change is
        /// raised.
        /// </summary>
        public string ComSelectedValue { get => comSelectedValue; set { communConfigVModel.Port = value; SetProperty(ref comSelectedValue, value); } }

        private int comSelectedIndex;
        public int ComSelectedIndex { get => comSelectedIndex; set => SetProperty(ref comSelectedIndex, value); }

        private ObservableCollection<string> cbBaudRate = new ObservableCollection<string>();
        public ObservableCollection<string> CbBaudRate { get => cbBaudRate; set => SetProperty(ref cbBaudRate, value); }

        private string cbBaudRateSelectedValue = "";
        public string CbBaudRateSelectedValue
        {
            get => cbBaudRateSelectedValue;
            set
            {
                // The chosen rate is copied into the shared config as text; BeforeConnection
                // converts it to a number.
                communConfigVModel.Baudrate = value;
                SetProperty(ref cbBaudRateSelectedValue, value);
            }
        }
        private int cbBaudRateSelectedIndex;
        public int CbBaudRateSelectedIndex { get => cbBaudRateSelectedIndex; set => SetProperty(ref cbBaudRateSelectedIndex, value); }
        public DelegateParamCommand DropDownOpenedCmd { get; set; }
        public DelegateCommand ConnectCmd { get; set; }
        public DelegateCommand DisConnectCmd { get; set; }

        private ObservableCollection<string> cbModusProtocolSet = new ObservableCollection<string>();
        public ObservableCollection<string> CbModusProtocolSet { get => cbModusProtocolSet; set => SetProperty(ref cbModusProtocolSet, value); }
        private string cbModusProtocolSetSelectedValue = "";
        public string CbModusProtocolSetSelectedValue { get => cbModusProtocolSetSelectedValue; set
            {
                // Strips the "[n]" prefix: "[4]modbusRtu(7,E,1)" is saved as "modbusRtu(7,E,1)",
                // which InitcbModusProtocolSet later searches for.
                communConfigVModel.ComConfig = value.Substring(value.IndexOf("]") + 1);
                SetProperty(ref cbModusProtocolSetSelectedValue, value);
            }
        }
        private int cbModusProtocolSetSelectedIndex;
        public int CbModusProtocolSetSelectedIndex { get => cbModusProtocolSetSelectedIndex; set => SetProperty(ref cbModusProtocolSetSelectedIndex, value); }


        private int startAddress = 1;
        /// <summary>
        /// Inclusive probe range; the defaults of 1 and 1 try a single address.
        /// </summary>
        public int StartAddress { get => startAddress; set => SetProperty(ref startAddress, value); }


        private int endAddress = 1;
        public int EndAddress { get => endAddress; set => SetProperty(ref endAddress, value); }

        #endregion


        public ComToolBarConnectionViewModel(CommunicationConfigViewModel configViewModel)
        {
            // Timers stay off until a successful connect calls ChangeAllTimer(true).
            TimerManager.ChangeAllTimer(false);
            communConfigVModel = configViewModel;
            // Replaces any earlier stop handler, so only this instance's probe is stopped by a
            // later request.
            EventDeletegate.StopConnectStop = () => { isStop = true; };
            InitConnetionViewData();
        }

        #region 初始化连接视图数据
        private void InitConnetionViewData()
        {
            // Each drop-down opening rescans the system ports; the command parameter is ignored.
            DropDownOpenedCmd = new DelegateParamCommand((x) =>
            {
                SearchSerialPort();
            });
            ConnectCmd = new DelegateCommand(() => BtConnectClick(), () => { return !isConnetSucess; });
            DisConnectCmd = new DelegateCommand(()=> DisConnect());
            // All four initializers read communConfigVModel, so they depend on the constructor
            // having assigned it.
            InitcbSeriPortName();
            InitcbBaudRate();
            InitcbModusProtocolSet();
            InitModusAddress();
        }

        /// <summary>
        /// 获取所有聊表在串口
        /// </summary>
        private void InitcbSeriPortName()
        {
            SearchSerialPort(false);
        }


        /// <summary>
        /// 获取波特率
        /// </summary>
        private void InitcbBaudRate()
        {
            // Clearing first keeps a repeated call from doubling the list.
            cbBaudRate.Clear();
            cbBaudRate.Add("2400");
            cbBaudRate.Add("4800");
            cbBaudRate.Add("9600");
            cbBaudRate.Add("19200");
            cbBaudRate.Add("38400");
            cbBaudRate.Add("57600");
            cbBaudRate.Add("115200");
            // A saved rate outside this list gives index -1, leaving the selector empty while the
            // value still holds the saved rate.
            CbBaudRateSelectedIndex = cbBaudRate.IndexOf(communConfigVModel.Baudrate);
            CbBaudRateSelectedValue = communConfigVModel.Baudrate;
        }
        /// <summary>
        /// 获取协议
        /// </summary>
        private void InitcbModusProtocolSet()
        {
            cbModusProtocolSet.Clear();
            //Rtu
            cbModusProtocolSet.Add("[0]modbusRtu(8,N,2)");
            cbModusProtocolSet.Add("[1]modbusRtu(8,E,1)");
            cbModusProtocolSet.Add("[2]modbusRtu(8,O,1)");
            cbModusProtocolSet.Add("[2]modbusRtu(8,N,1)");
            cbModusProtocolSet.Add("[3]modbusRtu(7,N,2)");

            cbModusProtocolSet.Add("[4]modbusRtu(7,E,1)");
            cbModusProtocolSet.Add("[5]modbusRtu(7,O,1)");
            cbModusProtocolSet.Add("[5]modbusRtu(7,N,1)");

            //Modbus - ACSII

            cbModusProtocolSet.Add("[6]modbusAscll(7,N,2)");
            cbModusProtocolSet.Add("[7]modbusAscll(7,E,1)");
            cbModusProtocolSet.Add("[8]modbusAscll(7,O,1)");
            cbModusProtocolSet.Add("[8]modbusAscll(7,N,1)");

            cbModusProtocolSet.Add("[9]modbusAscll(8,N,2)");
            cbModusProtocolSet.Add("[10]modbusAscll(8,E,1)");
            cbModusProtocolSet.Add("[11]modbusAscll(8,O,1)");
            cbModusProtocolSet.Add("[11]modbusAscll(8,N,1)");

            // Field write without notification; with no match below, the first entry stays
            // selected.
            cbModusProtocolSetSelectedIndex = 0;

            for (int i = 0; i < cbModusProtocolSet.Count; i++)
            {
                // First entry whose text contains the saved ComConfig wins, e.g.
                // "modbusAscll(8,E,1)" selects "[10]modbusAscll(8,E,1)" at index 13.
                if (cbModusProtocolSet[i].Contains(communConfigVModel.ComConfig))
                {
                    CbModusProtocolSetSelectedIndex = i;
                    break;
                }
            }

            // Going through the setter rewrites ComConfig from the chosen entry.
            CbModusProtocolSetSelectedValue = cbModusProtocolSet[CbModusProtocolSetSelectedIndex];
        }
        /// <summary>
        /// 初始化连接地址
        /// </summary>
        private void InitModusAddress()
        {
            // A saved address of 0 leaves the 1 to 1 default; any other value narrows the probe to
            // that one address, set without change notification.
            if (communConfigVModel.SlaveAddress != 0)
            {
                startAddress = communConfigVModel.SlaveAddress;
                endAddress = communConfigVModel.SlaveAddress;
            }
        }

        #endregion


        #region 快捷连接

        private void SearchSerialPort(bool preview = true)
        {
            // The bound comSource is updated in place, so the combo box keeps its collection.
            string[] existingPorts = SerialPort.GetPortNames();
            List<string> toRemove = new List<string>();

            //检查ComBox中的元素是否仍然存在于系统中
            foreach (var item in comSource)
            {
                if (!existingPorts.Contains(item))
                {
                    // Collected for later removal, since changing comSource inside this foreach
                    // would throw.
                    toRemove.Add(item); // 将不存在的元素添加到移除列表中
                }
            }

            //移除列表中的元素
            foreach (var item in toRemove)
            {
                comSource.Remove(item);
            }

            //遍历系统中的串口,添加ComBox中没有的串口
            foreach(var item in existingPorts)
            {
                if (!comSource.Contains(item))
                {
                    comSource.Add(item);
                }
            }
            // Reselects the saved port, giving index -1 when it is no longer on the system.
            ComSelectedIndex =  comSource.IndexOf(communConfigVModel.Port);
            ComSelectedValue = communConfigVModel.Port;
        }

        /// <summary>
        /// 连接
        /// </summary>

        private void BtConnectClick()
        {
            if (isConnecting)
            {
                return;
            }
            try
            {
                // Marks the attempt as running and disables the controls until an exit path
                // re-enables them.
                EventDeletegate.Connecting.Invoke(true);
                EventDeletegate.ConnectControlEnable.Invoke(false);
                // Clears leftovers of any earlier stop request or success.
                isStop = false;
                isConnetSucess = false;
                InitConnectionStatus();
                BeforeConnection();
                int startAdress = this.startAddress;
                int endAdress = this.endAddress;

                // A new serial transport for each attempt; on success it is handed to the current
                // equipment and left open.
                ModbusRtu mbRtu = new ModbusRtu();
                mbRtu.IsHandshake = communConfigVModel.IsHandshake;
                //判断串口连接状态
                if (!mbRtu.Open(modbusRtuConfig))
                {
                    // The catch below turns this into a warning after calling DisConnect.
                    throw new Exception(ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Ex0", "打开串口失败!"));
                }

                // Tries each address from start to end inclusive, e.g. 2 to 4 tries 2, 3, 4; a
                // start above the end tries none. The (byte) cast keeps only the low 8 bits.
                for (int i = startAdress; i <= endAdress; i++)
                {
                    if (isStop) break;
                    if (mbRtu.Connect((byte)i))
                    {
                        // Stores address, settings and transport on the current equipment so later
                        // commands go through this open port.
                        EquipmentManage.Instance.CurrentEquipment.SlaveAddress = (byte)i;
                        EquipmentManage.Instance.CurrentEquipment.ModBusRtuConfig = modbusRtuConfig;
                        EquipmentManage.Instance.CurrentEquipment.ModbusRtu = mbRtu;
                        EquipmentManage.Instance.CurrentEquipment.IsDisconnect = false;
                        EquipmentManage.Instance.CurrentEquipment.isConnect = true;
                        isConnetSucess = true;
                        break;
                    }
                }

                if (isConnetSucess)
                {
                    // Swallowing here keeps a listener or timer exception away from the outer
                    // catch, which would disconnect the fresh link.
                    try
                    {
                        EventDeletegate.ToolBarConnectSuccess.Invoke();
                        TimerManager.ChangeAllTimer(true);
                    }
                    catch (Exception) { }

                }
                else
                {
                    // Closes the serial transport opened above when no address answered.
                    mbRtu.DisConnect();
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Tip", "未找到可连接设备!"), ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Til", "连接提示"));
                }
                EventDeletegate.Connecting.Invoke(false);
            }
            catch (Exception ex)
            {
                // Disconnects the current equipment, then shows the exception message as a
                // warning.
                DisConnect();
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Til", "连接提示"));

            }
            finally
            {
                // Always clears the connecting state, whichever way the attempt ended.
                isConnecting = false;
                EventDeletegate.Connecting.Invoke(false);
            }
        }

        private void InitConnectionStatus()
        {
            Connecting();
        }

        private void Connecting()
        {
            // Empties the shared status fields and shows the offline label so no stale device
            // values remain during the attempt.
            StatusViewModel.Instance.Mode = string.Empty;
            StatusViewModel.Instance.Enable = string.Empty;
            StatusViewModel.Instance.Warn = string.Empty;
            StatusViewModel.Instance.Fault = string.Empty;
            StatusViewModel.Instance.ElectricCurrent = string.Empty;
            StatusViewModel.Instance.Speed = string.Empty;
            StatusViewModel.Instance.Position = string.Empty;
            StatusViewModel.Instance.OfflineStatus = "离线";
        }


        private void BeforeConnection()
        {
            // A new config per attempt, so settings from an earlier attempt do not carry over.
            modbusRtuConfig = new ModbusRtuConfig();
            if (string.IsNullOrEmpty(comSelectedValue))
            {
                MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "端口号不能为空！"), ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "连接提示"));
            }
            modbusRtuConfig.iPortName = comSelectedValue;
            // Empty or non-numeric rate text throws FormatException here, which BtConnectClick's
            // catch reports.
            modbusRtuConfig.iBaudRate = Convert.ToInt32(cbBaudRateSelectedValue);

            // Adds parity, data bits and stop bits parsed from the selected protocol entry.
            InitModbusConnectProtocol(modbusRtuConfig);
        }

        private void InitModbusConnectProtocol(ModbusRtuConfig modbusRtuConfig)
        {
            // For "[9]modbusAscll(8,N,2)": "]" at 2, "(" at 14, ")" at 20, so the inner text
            // "8,N,2" gives 8 data bits, no parity and 2 stop bits; an entry with fewer than three
            // parts throws at parts[2].
            string str = cbModusProtocolSetSelectedValue;
            //使用字符串分割方法
            int index1 = str.IndexOf("]"); // 找到第一个方括号的索引
            int index2 = str.IndexOf("(");  // 找到第二个小括号的索引
            int index3 = str.IndexOf(")");  // 找到第二个小括号的索引

            string modusSelectedType1 = str.Substring(index1 + 1, index2 - index1 - 1); // 从第一个方括号的后一个位置开始，到第二个小括号的前一个位置
            string[] parts = str.Substring(index2 + 1, index3 - index2 - 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries); // 从第二个小括号的后一个位置开始，到第三个小括号的前一个位置，并按照逗号分割为一个字符串数组
            string str1 = parts[0]; // 8
            string str2 = parts[1]; //n
            string str3 = parts[2]; // 2

            // Matching is case-sensitive; letters other than N, E and O give Parity.None.
            switch (str2)
            {
                case "N":
                    modbusRtuConfig.iParity = Parity.None;
                    break;
                case "E":
                    modbusRtuConfig.iParity = Parity.Even;
                    break;
                case "O":
                    modbusRtuConfig.iParity = Parity.Odd;
                    break;
                default:
                    modbusRtuConfig.iParity = Parity.None;
                    break;
            }
            modbusRtuConfig.iDataBits = Convert.ToInt32(str1);
            // StopBits is cast from the number, so "2" becomes StopBits.Two.
            modbusRtuConfig.iStopBits = (StopBits)Convert.ToInt32(str3);

        }

        /// <summary>
        /// Json 反序列化
        /// </summary>
        /// <param name="typeNameData"></param>

        private void DeSerializeEqipCache(string typeNameData)
        {

        }

        /// <summary>
        /// Re-enables the controls, disconnects and flags the current equipment, and clears
        /// isConnetSucess so ConnectCmd can run again; used by DisConnectCmd and by the connect
        /// error path.
        /// </summary>
        private void DisConnect()
        {
            EventDeletegate.ConnectControlEnable.Invoke(true);
            EquipmentManage.Instance.CurrentEquipment.DisConnect();
            EquipmentManage.Instance.CurrentEquipment.IsDisconnect = true;
            isConnetSucess = false;
        }

        #endregion




    }
}
