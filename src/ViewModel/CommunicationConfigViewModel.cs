/*
 * Holds one connection's settings as bindable properties shared by the serial and TCP connection
 * view models, which read them to prefill their fields and write user choices back into them. Most
 * properties raise change notifications through SetProperty; CommunicationType and IsHandshake do
 * not.
 */
using MotionGO.Binds;
using MotionGO.Enums;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// 通讯配置视图数据模型
    /// </summary>
    public partial class CommunicationConfigViewModel : BindableBase
    {
        #region--------------------------通用参数--------------------------
        private string id;
        /// <summary>
        /// 通讯配置唯一Id，规定:主机内部设备Id=0
        /// </summary>
        public string Id
        {
            get { return id; }
            set { SetProperty(ref id, value); }
        }

        private string name;
        /// <summary>
        /// 连接方式，modbusRtu/MC协议
        /// </summary>
        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        private string description;
        /// <summary>
        /// 描述，备注
        /// </summary>
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        /// <summary>
        /// 通讯类型(TcpIp/SerialPort)，使用不同的字段实现连接和开闭
        /// </summary>
        public CommunicationType CommunicationType { get; set; }

        private bool isChecked;
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set { SetProperty(ref isChecked, value); }
        }

        private string deveiceId;
        /// <summary>
        /// 设备地址，用于驱动器控制
        /// </summary>
        public string DeveiceId
        {
            get { return deveiceId; }
            set { SetProperty(ref deveiceId, value); }
        }
        #endregion

        #region-------------------串口参数--------------------
        /// <summary>
        /// Connection view models store only the text after the closing bracket here, e.g.
        /// 'modbusRtu(8,E,1)', and later find their list entry by substring match. The empty
        /// default therefore matches the first entry.
        /// </summary>
        private string comConfig = string.Empty;
        /// <summary>
        /// 打开配置，字长，停止位，奇偶校验
        /// 示例:[0]modbusRtu(8,N,2)    
        ///     [1]modbusRtu(8,E,1)       
        ///     [2]modbusRtu(8,O,1)       
        ///     [2]modbusRtu(8,N,1)       
        ///     [3]modbusRtu(7,N,2)       
        ///     [4]modbusRtu(7,E,1)       
        ///     [5]modbusRtu(7,O,1)       
        ///     [5]modbusRtu(7,N,1)       
        ///     [6]modbusAscll(7,N,2)      
        ///     [7]modbusAscll(7,E,1)      
        ///     [8]modbusAscll(7,O,1)      
        ///     [8]modbusAscll(7,N,1)      
        ///     [9]modbusAscll(8,N,2)      
        ///     [10]modbusAscll(8,E,1)     
        ///     [11]modbusAscll(8,O,1)    
        ///     [11]modbusAscll(8,N,1)
        /// </summary>
        public string ComConfig
        {
            get { return comConfig; }
            set { SetProperty(ref comConfig, value); }
        }
        /// <summary>
        /// The serial view model stores a COM name here, while the TCP view model stores its port
        /// number text in this same property through both its ComSelectedValue and Port setters.
        /// </summary>
        private string port;
        /// <summary>
        /// 串口，COM1,COM2,COM3...
        /// </summary>
        public string Port
        {
            get { return port; }
            set { SetProperty(ref port, value); }
        }

        private string baudrate;
        /// <summary>
        /// 波特率
        /// </summary>
        public string Baudrate
        {
            get { return baudrate; }
            set { SetProperty(ref baudrate, value); }
        }
        #endregion

        #region--------------------------网口参数--------------------------
        private string iPAddress;
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress
        {
            get { return iPAddress; }
            set { SetProperty(ref iPAddress, value); }
        }
        /// <summary>
        /// Plain property without SetProperty, so changes raise no PropertyChanged; each connect
        /// attempt reads it once into the Modbus transport.
        /// </summary>
        private bool isHandshake = false;
        /// <summary>
        /// 是否握手，部分串口需要握手才能通讯
        /// </summary>
        public bool IsHandshake { get => isHandshake; set => isHandshake = value; }
        #endregion

        #region--------------------------modbus--------------------------
        /// <summary>
        /// The connection view models treat 0 as unset and keep their 1..1 scan range; any other
        /// value becomes both start and end of the scan.
        /// </summary>
        private ushort slaveAddress = 1; // 初始化从机地址，默认值为1
        /// <summary>
        /// 从机起始地址
        /// </summary>
        public ushort SlaveAddress
        {
            get => slaveAddress;
            set => SetProperty(ref slaveAddress, value);
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public CommunicationConfigViewModel()
        {

        }
    }
}
