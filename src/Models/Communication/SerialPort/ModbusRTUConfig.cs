using MotionGO.Deletegates;
using System.IO.Ports;

namespace MotionGO.Models.Communication.SerialPort
{
    /// <summary>
    /// Defaults: slave 1, 8 data bits, one stop bit, 1000 ms read and write timeouts; iParity
    /// starts as Parity.None and ReadBufferSize as 0.
    /// </summary>
    public class ModbusRtuConfig
    {
        /// <summary>
        /// 端口号
        /// </summary>
        public string iPortName { get; set; }

        /// <summary>
        /// 从站地址
        /// </summary>
        public byte SlaveAddress { get; set; } = 1;

        /// <summary>
        /// 波特率
        /// </summary>
        public int iBaudRate { get; set; }

        /// <summary>
        /// 数据位
        /// </summary>
        public int iDataBits { get; set; } = 8;

        /// <summary>
        /// 停止位
        /// </summary>
        public StopBits iStopBits { get; set; } = StopBits.One;

        /// <summary>
        /// 校验码
        /// </summary>
        public Parity iParity { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// 超时时间 ms
        /// </summary>
        public int RcvTimeOut { get; set; } = 1000;

        /// <summary>
        /// 写超时时间 ms
        /// </summary>
        public int WriteTimeOut { get; set; } = 1000;

        /// <summary>
        /// 数据处理委托
        /// </summary>
        public SubmitDataUpHandle SubmitDataUpHandle;

        /// <summary>
        /// 接收区大小
        /// </summary>
        public int ReadBufferSize { get; set; }

        /// <summary>
        /// 数据处理处理
        /// </summary>
        public event SubmitDataUpHandle OnDealContinue
        {
            add
            {
                // Only the first subscriber is kept; further adds are ignored while a handler is
                // set. Assigning the public field directly bypasses this check.
                if (SubmitDataUpHandle == null)
                    SubmitDataUpHandle += value;
            }

            remove
            {
                // Removing a handler that is not subscribed leaves the delegate unchanged.
                if (SubmitDataUpHandle != null)
                    SubmitDataUpHandle -= value;
            }
        }
    }
}
