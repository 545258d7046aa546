/*
 * Backs a Modbus-over-TCP connection dialog. Bound properties copy user input into a shared
 * CommunicationConfigViewModel, and the constructor reads that same config to prefill the IP
 * address, port and slave range. ConnectCmd runs BtConnectClick. It clears the status display,
 * builds a ModbusRtuConfig from IP and port, opens one ModbusTcpRtu and probes each slave address
 * from StartAddress to EndAddress, registering every responding slave with EquipmentManage.
 * Success is announced through EventDeletegate.ConnectSuccess; an exception or no responder shows
 * a message box and re-enables the connect controls. isConnetSucess blocks ConnectCmd until
 * DisConnect resets it, and isStop, set through EventDeletegate.StopConnectStop, ends the probe
 * loop early.
 */
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.Communications;
using MotionGO.Deletegates;
using MotionGO.Enums;
using MotionGO.Models;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using MotionGO.Models.Communication.SerialPort;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// 网口连接视图数据模型
    /// </summary>
    public partial class ComConntTcpViewModel : BindableBase
    {
        /// <summary>
        /// Shared settings object passed in by the constructor. Several property setters below
        /// write straight into it, so it must be non-null before any bound property is set.
        /// </summary>
        private CommunicationConfigViewModel communConfigVModel;//读取缓存使用,
        /// <summary>
        /// Replaced by BeforeConnection on every connect attempt; the same instance is given to
        /// each Equipment found in that attempt.
        /// </summary>
        private ModbusRtuConfig modbusRtuConfig;
        /// <summary>
        /// Cleared at the start of each connect and set by the StopConnectStop handler. It is
        /// tested only before each slave probe, so a probe already running completes first.
        /// </summary>
        private bool isStop = false;
        private bool isAutoConnect = false;
        private bool isConnecting = false;
        /// <summary>
        /// Becomes true once any slave answers. ConnectCmd's CanExecute returns its negation, and
        /// DisConnect clears it again.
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
                // Writes to the same config Port that the Port property below writes, so whichever
                // setter runs last decides the stored value.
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
                // Keeps only the text after the first ']', e.g. '[10]modbusAscll(8,E,1)' stores
                // 'modbusAscll(8,E,1)'. With no ']' IndexOf returns -1, so the whole string is
                // stored; a null value throws NullReferenceException.
                communConfigVModel.ComConfig = value.Substring(value.IndexOf("]") + 1);
                SetProperty(ref cbModusProtocolSetSelectedValue, value);
            }
        }

        public int CbModusProtocolSetSelectedIndex
        {
            get { return cbModusProtocolSetSelectedIndex; }
            set { SetProperty(ref cbModusProtocolSetSelectedIndex, value); }
        }

        private String iPAddress;
        /// <summary>
        /// IP地址
        /// </summary>
        public String IPAddress
        {
            get { return iPAddress; }

            set
            {
                // Writes through to the shared config before raising the change, so the config
                // holds the last address entered.
                communConfigVModel.IPAddress = value;
                SetProperty(ref iPAddress, value);
            }
        }

        private string port;
        /// <summary>
        /// 端口
        /// </summary>
        public string Port
        {
            get { return port; }
            set
            {
                // The port stays text here; BeforeConnection converts it to a number only when
                // connecting.
                communConfigVModel.Port = value;
                SetProperty(ref port, value);
            }
        }

        /// <summary>
        /// Start and end form the inclusive slave range scanned by BtConnectClick; both default to
        /// 1 and InitModusAddress may replace them from the config.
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
        /// Prepended to every ChangeLanguageUtil key in this class, keeping its message keys apart
        /// from the serial view model's.
        /// </summary>
        private string prefix = "ComConntTcpViewModel_";
        #region--------------------------Command--------------------------
        public DelegateParamCommand DropDownOpenedCmd { get; set; }

        public DelegateCommand ConnectCmd { get; set; }
        public DelegateCommand DisConnectCmd { get; set; }
        #endregion
    }
    public partial class ComConntTcpViewModel
    {
        #region--------------------------初始化控件--------------------------
        /// <summary>
        /// The config must be stored before InitConnetionViewData runs, because that method reads
        /// the IP address, port and slave address from it.
        /// </summary>
        public ComConntTcpViewModel(CommunicationConfigViewModel configViewModel)
        {
            communConfigVModel = configViewModel;
            // The handler only raises the isStop flag; BtConnectClick polls it between slave
            // probes.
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
            ConnectCmd = new DelegateCommand(() =>
            {
                // Connecting runs synchronously inside the command; the CanExecute lambda returns
                // false while a connection is established.
                BtConnectClick();
            }, () => { return !isConnetSucess; });
            DisConnectCmd = new DelegateCommand(() => { DisConnect(); });
            //读取缓存数据
            iPAddress = communConfigVModel.IPAddress;
            // IP address and port go into the backing fields directly, bypassing the setters, so
            // nothing is written back to the config and no PropertyChanged is raised.
            port = communConfigVModel.Port;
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
        /// 初始化2，通讯波特率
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
            CbBaudRateSelectedIndex = cbBaudRate.IndexOf(communConfigVModel.Baudrate);
            CbBaudRateSelectedValue = communConfigVModel.Baudrate;
        }
        /// <summary>
        /// 初始化2，通讯协议
        /// </summary>
        void InitcbModusProtocolSet()
        {
            cbModusProtocolSet.Clear();
            cbModusProtocolSet.Add("[0]modbusRtu(8,N,2)");
            cbModusProtocolSet.Add("[1]modbusRtu(8,E,1)");
            cbModusProtocolSet.Add("[2]modbusRtu(8,O,1)");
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

            cbModusProtocolSetSelectedIndex = 0;
            for (int i = 0; i < cbModusProtocolSet.Count; i++)
            {
                if (cbModusProtocolSet[i].Contains(communConfigVModel.ComConfig))
                {
                    CbModusProtocolSetSelectedIndex = i;
                    break;
                }
            }
            CbModusProtocolSetSelectedValue = cbModusProtocolSet[CbModusProtocolSetSelectedIndex];
        }
        /// <summary>
        /// 轮询modbu地址
        /// </summary>
        void InitModusAddress()
        {
            // A SlaveAddress of 0 counts as unset and keeps the 1..1 default range; any other
            // value becomes a single-address range, e.g. 5 gives 5..5. The fields are written
            // directly, so no change notification is raised.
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
                // Marks the attempt as started and disables the connect controls. The no-device
                // branch and the catch re-enable them; the success branch does not do so here.
                EventDeletegate.Connecting(true);
                EventDeletegate.ConnectControlEnable(false);
                isStop = false;
                isConnetSucess = false;
                //收到连接数据线程执行前初始化数据
                InitConnectionStatus();
                // Must run before Open because it replaces modbusRtuConfig with a new instance
                // built from IPAddress and Port; a conversion error there throws into the catch
                // below.
                BeforeConnection();
                int addressStart = startAddress;
                int addressEnd = endAddress;
                // One transport per attempt; every slave found in this attempt shares it.
                ModbusTcpRtu modbusTcpRtu = new ModbusTcpRtu();
                modbusTcpRtu.IsHandshake = communConfigVModel.IsHandshake;//是否握手，部分设备需要握手才能实现通讯
                // An Open failure is turned into an exception so the catch reports it and
                // re-enables the controls.
                if (!modbusTcpRtu.Open(modbusRtuConfig))
                {
                    throw new Exception(ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Ex0", "连接失败!"));
                }
                // The loop is inclusive; if StartAddress exceeds EndAddress nothing is probed and
                // the no-device branch runs. The int is cast to byte, so values above 255 wrap,
                // e.g. 257 probes slave 1.
                for (int i = addressStart; i <= addressEnd; i++)
                {
                    if (isStop) { break; }
                    // Each responding address becomes a connected Equipment whose Id is the IP
                    // text, a dash and the slave number.
                    if (modbusTcpRtu.Connect((byte)i))
                    {
                        EquipmentManage.Instance.AddEquipment(new Equipment
                        {
                            Id = modbusRtuConfig.IPAddress + "-" + i.ToString(),//设备Id=IP地址-从站
                            SlaveAddress = (byte)i,
                            ModBusRtuConfig = modbusRtuConfig,
                            ModbusRtu = modbusTcpRtu,
                            isConnect = true
                        });
                        isConnetSucess = true;
                    }
                }
                if (isConnetSucess)
                {
                    // Exceptions from ConnectSuccess subscribers are swallowed here so they cannot
                    // reach the outer catch, whose DisConnect would clear the equipment just
                    // registered.
                    try
                    {
                        EventDeletegate.Connecting(false);
                        EventDeletegate.ConnectSuccess();
                    }
                    catch (Exception) { }
                }
                else
                {
                    // No slave answered, so the transport opened above is closed before the user
                    // is told.
                    modbusTcpRtu.DisConnect();
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Tip", "未找到可连接设备!"), ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Til", "连接提示"));
                    EventDeletegate.ConnectControlEnable(true);
                }
            }
            catch (Exception ex)
            {
                // Clears all registered equipment and resets isConnetSucess, so an exception after
                // some slaves were added leaves none registered.
                DisConnect();
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "BtConnectClick_Megs0_Til", "连接提示"));
                EventDeletegate.ConnectControlEnable(true);
            }
            finally
            {
                // Runs on every path, so Connecting(false) is raised even when the success branch
                // has already raised it.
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
        /// Blanks every live status field on the shared StatusViewModel and sets the offline text,
        /// so values from an earlier device are not shown during the new attempt.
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
            // A fresh config per attempt means equipment from an earlier attempt keeps its own
            // config object.
            modbusRtuConfig = new ModbusRtuConfig();
            // These checks only show a message box and do not return, so the method goes on with
            // whatever values are present.
            if (string.IsNullOrEmpty(IPAddress))
            {
                MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "IP地址不能为空！"), ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "连接提示"));

            }
            if (string.IsNullOrEmpty(port))
            {
                MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "端口号不能为空！"), ChangeLanguageUtil.GetLanguageName(prefix + "BeforeConnection_Megs0_Til", "连接提示"));

            }
            modbusRtuConfig.IPAddress = IPAddress;
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for empty or
            // non-numeric text; '502' gives 502.
            modbusRtuConfig.Port = Convert.ToInt32(Port);
        }
        void InitModbusConnectProtocol(ModbusRtuConfig modbusRtuConfig)
        {
            var modbusProtocol = cbModusProtocolSetSelectedValue;
            int protocolBracketStartLocation = modbusProtocol.IndexOf("]");
            int protocolBracketEndLocation = modbusProtocol.IndexOf("(");
            int connectConfigBracketEndLocation = modbusProtocol.IndexOf(")");

            var protocol = modbusProtocol.Substring(protocolBracketStartLocation + 1, protocolBracketEndLocation - protocolBracketStartLocation - 1);
            var connectConfig = modbusProtocol.Substring(protocolBracketEndLocation + 1, connectConfigBracketEndLocation - protocolBracketEndLocation - 1);
            string[] connectArr = connectConfig.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var data = connectArr[0];
            var parity = connectArr[1];
            var station = connectArr[2];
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
