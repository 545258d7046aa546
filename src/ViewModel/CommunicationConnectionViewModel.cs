/*
 * Backs a Modbus serial-port connection dialog. The constructor fills the port, baud rate and
 * frame-format lists and selects the entries saved in the shared CommunicationConfigViewModel, and
 * each selection setter writes back into that config. BtConnectClick rebuilds a ModbusRtuConfig
 * from the selected port, baud rate and frame text, opens one ModbusRtu and probes every slave
 * address from StartAddress to EndAddress, registering each responder with EquipmentManage.
 * Success raises EventDeletegate.ConnectSuccess; no responder or an exception shows a message box
 * and re-enables the connect controls. isConnetSucess blocks ConnectCmd until DisConnect resets
 * it, and isStop ends the probe loop early.
 */
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.Communications;
using MotionGO.Deletegates;
using MotionGO.Enums;
using MotionGO.Models;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// 串口连接视图数据模型
    /// </summary>
    public partial class CommunicationConnectionViewModel : BindableBase
    {
        /// <summary>
        /// Must be non-null before any bound setter runs, since the port, baud rate and protocol
        /// setters write into it.
        /// </summary>
        private CommunicationConfigViewModel communConfigVModel;//读取缓存使用,
        /// <summary>
        /// Replaced by BeforeConnection on each attempt and shared by all Equipment found in that
        /// attempt.
        /// </summary>
        private ModbusRtuConfig modbusRtuConfig;
        /// <summary>
        /// Reset at each connect and set by the StopConnectStop handler; tested before each slave
        /// probe.
        /// </summary>
        private bool isStop = false;
        private bool isAutoConnect = false;
        private bool isConnecting = false;
        /// <summary>
        /// Set when any slave answers; it drives ConnectCmd's CanExecute and is cleared by
        /// DisConnect.
        /// </summary>
        private bool isConnetSucess = false;
        //ComboBox属性
        private int comSelectedIndex = 0;
        private int cbBaudRateSelectedIndex = 0;
        private int cbModusProtocolSetSelectedIndex = 0;

        public CommunicationConfigViewModel CommunConfigVModel
        {
            get { return communConfigVModel; }
            set { SetProperty(ref communConfigVModel, value); }
        }

        ObservableCollection<string> comSource = new ObservableCollection<string>();

        public ObservableCollection<string> ComSource
        {
            get { return comSource; }
            set { SetProperty(ref comSource, value); }
        }
        String comSelectedValue = "";
        public String ComSelectedValue
        {
            get { return comSelectedValue; }

            set
            {
                // Stores the chosen port name in the config before raising the change, so the
                // saved port follows the selection.
                communConfigVModel.Port = value;
                SetProperty(ref comSelectedValue, value);
            }
        }

        public int ComSelectedIndex
        {
            get { return comSelectedIndex; }
            set { SetProperty(ref comSelectedIndex, value); }
        }

        ObservableCollection<string> cbBaudRate = new ObservableCollection<string>();
        public ObservableCollection<string> CbBaudRate
        {
            get { return cbBaudRate; }
            set { SetProperty(ref cbBaudRate, value); }
        }

        private String cbBaudRateSelectedValue = "";
        public String CbBaudRateSelectedValue
        {
            get { return cbBaudRateSelectedValue; }

            set
            {
                // The value stays text; BeforeConnection converts it to a number only when
                // connecting.
                communConfigVModel.Baudrate = value;
                SetProperty(ref cbBaudRateSelectedValue, value);
            }
        }

        public int CbBaudRateSelectedIndex
        {
            get { return cbBaudRateSelectedIndex; }
            set { SetProperty(ref cbBaudRateSelectedIndex, value); }
        }

        private ObservableCollection<string> cbModusProtocolSet = new ObservableCollection<string>();
        public ObservableCollection<string> CbModusProtocolSet
        {
            get { return cbModusProtocolSet; }
            set { SetProperty(ref cbModusProtocolSet, value); }
        }

        private String cbModusProtocolSetSelectedValue = "";
        public String CbModusProtocolSetSelectedValue
        {
            get { return cbModusProtocolSetSelectedValue; }

            set
            {
                // For '[1]modbusRtu(8,E,1)' this stores 'modbusRtu(8,E,1)', which
                // InitcbModusProtocolSet later matches against; a value without ']' is stored
                // whole.
                communConfigVModel.ComConfig = value.Substring(value.IndexOf("]") + 1);
                SetProperty(ref cbModusProtocolSetSelectedValue, value);
            }
        }

        public int CbModusProtocolSetSelectedIndex
        {
            get { return cbModusProtocolSetSelectedIndex; }
            set { SetProperty(ref cbModusProtocolSetSelectedIndex, value); }
        }

        /// <summary>
        /// Start and end form the inclusive slave range scanned by BtConnectClick; InitModusAddress
        /// may replace the default 1..1.
        /// </summary>
        private int startAddress = 1;
        public int StartAddress
        {
            get { return startAddress; }
            set { SetProperty(ref startAddress, value); }
        }

        private int endAddress = 1;
        public int EndAddress
        {
            get { return endAddress; }
            set { SetProperty(ref endAddress, value); }
        }

        /// <summary>
        /// Prepended to every ChangeLanguageUtil key in this class, keeping its keys apart from the
        /// TCP view model's.
        /// </summary>
        private string prefix = "CommunicationConnectionViewModel_";
        #region--------------------------Command--------------------------
        public DelegateParamCommand DropDownOpenedCmd { get; set; }

        public DelegateCommand ConnectCmd { get; set; }
        public DelegateCommand DisConnectCmd { get; set; }
        #endregion
    }
    public partial class CommunicationConnectionViewModel
    {
        #region--------------------------初始化控件--------------------------
        /// <summary>
        /// The config must be stored first: InitConnetionViewData reads it to preselect each list.
        /// </summary>
        public CommunicationConnectionViewModel(CommunicationConfigViewModel configViewModel)
        {
            communConfigVModel = configViewModel;
            EventDeletegate.StopConnectStop = () =>
            {
                isStop = true;
            };
            InitConnetionViewData();
        }
        /// <summary>
        /// 初始化2，连接控件
        /// </summary>
        private void InitConnetionViewData()
        {
            //注册Cmd
            DropDownOpenedCmd = new DelegateParamCommand((x) =>
            {
                // Rescans the serial ports each time the command executes, so the list follows
                // ports added or removed since the last scan.
                SearchSerialPort();
            });
            ConnectCmd = new DelegateCommand(() =>
            {
                BtConnectClick();
            }, () => { return !isConnetSucess; });
            DisConnectCmd = new DelegateCommand(() => { DisConnect(); });

            // Each Init call fills its list and then selects the config's saved value. The
            // selection setters write that value back into the config.
            InitcbSeriPortName();
            InitcbBaudRate();
            InitcbModusProtocolSet();
            InitModusAddress();
        }
        /// <summary>
        /// 初始化，通讯名称
        /// </summary>
        void InitcbSeriPortName()
        {
            SearchSerialPort(false);
        }
        /// <summary>
        /// 初始化，通讯波特率
        /// </summary>
        void InitcbBaudRate()
        {
            cbBaudRate.Clear();
            cbBaudRate.Add("2400");
            cbBaudRate.Add("4800");
            cbBaudRate.Add("9600");
            cbBaudRate.Add("19200");
            cbBaudRate.Add("38400");
            cbBaudRate.Add("57600");
            cbBaudRate.Add("115200");
            // IndexOf gives -1 when the saved rate is null or not among the seven listed, leaving
            // nothing selected, while the value setter still stores the saved text.
            CbBaudRateSelectedIndex = cbBaudRate.IndexOf(communConfigVModel.Baudrate);
            CbBaudRateSelectedValue = communConfigVModel.Baudrate;
        }
        /// <summary>
        /// 初始化，通讯协议
        /// </summary>
        void InitcbModusProtocolSet()
        {
            cbModusProtocolSet.Clear();
            cbModusProtocolSet.Add("[0]modbusRtu(8,N,2)");
            cbModusProtocolSet.Add("[1]modbusRtu(8,E,1)");
            cbModusProtocolSet.Add("[2]modbusRtu(8,O,1)");
            // Bracket numbers repeat (two '[2]' entries, for instance). Only the text after ']' is
            // stored and matched, so entries are told apart by frame format.
            cbModusProtocolSet.Add("[2]modbusRtu(8,N,1)");

            cbModusProtocolSet.Add("[3]modbusRtu(7,N,2)");
            cbModusProtocolSet.Add("[4]modbusRtu(7,E,1)");
            cbModusProtocolSet.Add("[5]modbusRtu(7,O,1)");
            cbModusProtocolSet.Add("[5]modbusRtu(7,N,1)");

            cbModusProtocolSet.Add("[6]modbusAscll(7,N,2)");
            cbModusProtocolSet.Add("[7]modbusAscll(7,E,1)");
            cbModusProtocolSet.Add("[8]modbusAscll(7,O,1)");
            cbModusProtocolSet.Add("[8]modbusAscll(7,N,1)");

            cbModusProtocolSet.Add("[9]modbusAscll(8,N,2)");
            cbModusProtocolSet.Add("[10]modbusAscll(8,E,1)");
            cbModusProtocolSet.Add("[11]modbusAscll(8,O,1)");
            cbModusProtocolSet.Add("[11]modbusAscll(8,N,1)");

            // Index 0 is the fallback. Matching uses Contains, so the first entry containing the
            // stored text wins: the default empty ComConfig matches entry 0, and
            // 'modbusRtu(8,N,1)' matches only the [2] 8,N,1 entry.
            cbModusProtocolSetSelectedIndex = 0;
            for (int i = 0; i < cbModusProtocolSet.Count; i++)
            {
                if (cbModusProtocolSet[i].Contains(communConfigVModel.ComConfig))
                {
                    CbModusProtocolSetSelectedIndex = i;
                    break;
                }
            }
            // Assigning through the property writes the stripped text back to ComConfig, so an
            // unmatched saved value is replaced by entry 0's text.
            CbModusProtocolSetSelectedValue = cbModusProtocolSet[CbModusProtocolSetSelectedIndex];
        }
        /// <summary>
        /// 轮询modbu地址
        /// </summary>
        void InitModusAddress()
        {
            // A SlaveAddress of 0 keeps the 1..1 default range; any other value gives a
            // single-address range. The fields are written directly, so no change notification is
            // raised.
            if (communConfigVModel.SlaveAddress != 0)
            {
                startAddress = communConfigVModel.SlaveAddress;
                endAddress = communConfigVModel.SlaveAddress;
            }
        }
        /// <summary>
        /// 搜索串口设备，刷新可使用设备
        /// </summary>
        /// <param name="preview"></param>
        void SearchSerialPort(bool preview = true)
        {
            //可使用串口设备名称
            string[] curUsedSerialPortName = System.IO.Ports.SerialPort.GetPortNames();
            //移除不存在的接口
            List<string> willBeRemoveSerialPortName = new List<string>();
            // Ports to drop are collected first and removed after the loop, because removing from
            // the ObservableCollection while enumerating it throws InvalidOperationException.
            // Existing entries keep their order and new ports are appended.
            foreach (var item in comSource)
            {
                if (curUsedSerialPortName.Contains(item) == false)
                {
                    willBeRemoveSerialPortName.Add(item);
                }
            }
            foreach (var item in willBeRemoveSerialPortName)
            {
                comSource.Remove(item);
            }
            //添加新增接口
            foreach (var item in curUsedSerialPortName)
            {
                if (!comSource.Contains(item))
                {
                    comSource.Add(item);
                }
            }
            // IndexOf yields -1 if the saved port is no longer present, clearing the index, while
            // ComSelectedValue still stores the saved name in the config again.
            ComSelectedIndex = comSource.IndexOf(communConfigVModel.Port);
            ComSelectedValue = communConfigVModel.Port;
        }
        #endregion

        #region--------------------------界面数据显示--------------------------
        /// <summary>
        /// 连接按钮
        /// </summary>
        void BtConnectClick()
        {
            if (isConnecting)
                return;
            try
            {
                // Disables the connect controls. The no-device branch and the catch re-enable
                // them; the success branch does not do so here.
                EventDeletegate.Connecting(true);
                EventDeletegate.ConnectControlEnable(false);
                isStop = false;
                isConnetSucess = false;
                //收到连接数据线程执行前初始化数据
                InitConnectionStatus();
                // Builds the port config from the current selections before Open uses it; a
                // conversion error there throws into the catch below.
                BeforeConnection();
                int addressStart = startAddress;
                int addressEnd = endAddress;
                // One transport per attempt, shared by every slave found in it.
                ModbusRtu modbusRtu = new ModbusRtu();
                modbusRtu.IsHandshake = communConfigVModel.IsHandshake;//是否握手，部分设备需要握手才能实现通讯
                // An Open failure becomes an exception so the catch reports it and re-enables the
                // controls.
                if (!modbusRtu.Open(modbusRtuConfig))
                {
                    throw new Exception(ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Ex0", "打开串口失败!"));
                }
                // The loop is inclusive; a start above the end probes nothing and leads to the
                // no-device branch. The byte cast wraps values above 255, e.g. 257 probes slave 1.
                for (int i = addressStart; i <= addressEnd; i++)
                {
                    if (isStop) { break; }
                    if (modbusRtu.Connect((byte)i))
                    {
                        // The Id is the port name, a dash and the slave number, e.g. COM3-2.
                        EquipmentManage.Instance.AddEquipment(new Equipment
                        {
                            Id = modbusRtuConfig.iPortName + "-" + i.ToString(),//设备Id=端口号-从站
                            SlaveAddress = (byte)i,
                            ModBusRtuConfig = modbusRtuConfig,
                            ModbusRtu = modbusRtu,
                            isConnect = true
                        });
                        isConnetSucess = true;
                    }
                }
                if (isConnetSucess)
                {
                    // Exceptions from ConnectSuccess subscribers are swallowed so the outer catch
                    // cannot clear the equipment just registered.
                    try
                    {
                        EventDeletegate.Connecting(false);
                        EventDeletegate.ConnectSuccess();
                    }
                    catch (Exception) { }
                }
                else
                {
                    // No slave answered, so the port opened above is closed before the message is
                    // shown.
                    modbusRtu.DisConnect();
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Tip", "未找到可连接设备!"), ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Til", "连接提示"));
                    EventDeletegate.ConnectControlEnable(true);
                }
            }
            catch (Exception ex)
            {
                // Clears all registered equipment and resets isConnetSucess, so nothing stays
                // registered after an exception.
                DisConnect();
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Til", "连接提示"));
                EventDeletegate.ConnectControlEnable(true);
            }
            finally
            {
                // Runs on every path, so Connecting(false) is raised even after the success branch
                // raised it.
                isConnecting = false;
                EventDeletegate.Connecting(false);
            }
        }
        /// <summary>
        /// 连接前，初始化连接界面显示
        /// </summary>
        void InitConnectionStatus()
        {
            Connecting();
        }
        /// <summary>
        /// Blanks the live status fields on the shared StatusViewModel and shows the offline text,
        /// so old readings are not shown during the attempt.
        /// </summary>
        void Connecting()
        {
            StatusViewModel.Instance.Mode = string.Empty;
            StatusViewModel.Instance.Enable = string.Empty;
            StatusViewModel.Instance.Warn = string.Empty;
            StatusViewModel.Instance.Fault = string.Empty;
            StatusViewModel.Instance.ElectricCurrent = string.Empty;
            StatusViewModel.Instance.Speed = string.Empty;
            StatusViewModel.Instance.Position = string.Empty;
            StatusViewModel.Instance.OfflineStatus = ChangeLanguageUtil.GetLanguageName(prefix + "Connecting_OfflineStatus", "离线");
        }
        void BeforeConnection()
        {
            modbusRtuConfig = new ModbusRtuConfig();
            // The message box does not stop the method, so an empty port name is still copied into
            // the config.
            if (string.IsNullOrEmpty(comSelectedValue))
            {
                MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "端口号不能为空！"), ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "连接提示"));
            }
            modbusRtuConfig.iPortName = comSelectedValue;
            // Convert.ToInt32 returns 0 for null and throws FormatException for empty or
            // non-numeric text; '9600' gives 9600.
            modbusRtuConfig.iBaudRate = Convert.ToInt32(cbBaudRateSelectedValue);
            InitModbusConnectProtocol(modbusRtuConfig);
        }
        /// <summary>
        /// Parses the text between '(' and ')' into data bits, parity and stop bits. For
        /// '[1]modbusRtu(8,E,1)', ']' is at 2, '(' at 12 and ')' at 18, so the text is '8,E,1',
        /// giving 8 data bits, Parity.Even and one stop bit.
        /// </summary>
        void InitModbusConnectProtocol(ModbusRtuConfig modbusRtuConfig)
        {
            var modbusProtocol = cbModusProtocolSetSelectedValue;
            int protocolBracketStartLocation = modbusProtocol.IndexOf("]");
            int protocolBracketEndLocation = modbusProtocol.IndexOf("(");
            int connectConfigBracketEndLocation = modbusProtocol.IndexOf(")");

            var protocol = modbusProtocol.Substring(protocolBracketStartLocation + 1, protocolBracketEndLocation - protocolBracketStartLocation - 1);
            var connectConfig = modbusProtocol.Substring(protocolBracketEndLocation + 1, connectConfigBracketEndLocation - protocolBracketEndLocation - 1);
            // Fewer than three comma-separated parts makes the indexing below throw
            // IndexOutOfRangeException; every listed entry has three.
            string[] connectArr = connectConfig.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var data = connectArr[0];
            var parity = connectArr[1];
            var station = connectArr[2];
            // Any letter other than N, E or O falls back to Parity.None.
            switch (parity)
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
            modbusRtuConfig.iDataBits = Convert.ToInt32(data);
            // The number is cast straight to the StopBits enum, where 1 is One and 2 is Two.
            modbusRtuConfig.iStopBits = (StopBits)Convert.ToInt32(station);
        }

        #region--------------------------序列化连接的设备--------------------------

        #region--------------------------反序列化--------------------------

        /// <summary>
        /// 反序列化连接的设备信息
        /// </summary>
        void DeSerializeEqipCache(string typeNameData)
        {

        }
        #endregion
        #endregion

        void DisConnect()
        {
            // Clears the equipment held by EquipmentManage, resets isConnetSucess so ConnectCmd
            // can execute again, and re-enables the connect controls.
            EquipmentManage.Instance.ClearEquipments();
            isConnetSucess = false;
            EventDeletegate.ConnectControlEnable(true);
        }
        #endregion
    }
}
