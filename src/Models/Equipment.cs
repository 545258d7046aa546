/*
 * Models one connected drive: its serial settings, its IModbusRtu link and a
 * ParameterCommunManager built around this instance. Connection state is kept in the public
 * isConnect flag. CanReadParam and Reconnect both treat a successful ReadValue at 0x3300 as proof
 * that the device answers. Only Reconnect sets the flag and the global status.
 */
using MotionGO.Communications;
using MotionGO.Global;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Services;
using System.IO;

namespace MotionGO.Models
{
    public class Equipment
    {
        public string Id { get; set; }

        public byte SlaveAddress { get; set; }

        public int IBaudRate { get; set; }

        public bool IsContinue { get; set; }

        public bool IsDisconnect { get; set; }

        /// <summary>
        /// Modbus Rtu配置
        /// </summary>
        public ModbusRtuConfig ModBusRtuConfig { get; set; }

        public IModbusRtu ModbusRtu { get; set; }

        public DriveInfo DriveInfo { get; set; }

        public ServoMotor ServoMotor { get; set; }

        /// <summary>
        /// 参数通讯管理服务
        /// </summary>
        public ParameterCommunManager ParameterCommunManager { get; set; }

        private object _lock = new object();

        private int timeout = 10000;

        public Equipment()
        {
            // Created in the constructor, so ParameterCommunManager is non-null on a new instance
            // unless it is reassigned later.
            ParameterCommunManager = new ParameterCommunManager(this);
        }

        /// <summary>
        /// 通过测试读参数是否成功来确认是否连接上设备
        /// </summary>
        public bool CanReadParam()
        {
            var IsConnect = false;
            // Short-circuits, so no read is attempted unless the link exists, is open and
            // isConnect is already true.
            if (ModbusRtu != null && ModbusRtu.IsOpen() && isConnect)
            {
                var communicationInfo = ParameterCommunManager.ReadValue<ushort>(0x3300, 1, 1);
                IsConnect = communicationInfo.Status == Enums.Status.Success;
            }
            return IsConnect;
        }

        public bool Reconnect()
        {
            bool result = false;
            // ModbusRtu must be set. If either the reconnect or the probe fails, isConnect and the
            // global status keep their old values.
            if (ModbusRtu.ReConnect())
            {
                //通过测试读参数是否成功来确认是否连接上设备
                var communicationInfo = ParameterCommunManager.ReadValue<ushort>(0x3300, 1, 1);
                result = communicationInfo.Status == Enums.Status.Success;
            }
            if (result)
            {
                isConnect = true;

                // Setting status 1 also clears GlobalConfig.IsDisConnect.
                GlobalConfig.Instance.ConnectStatus = 1;
            }
            return result;
        }

        public bool isConnect = false;

        public void DisConnect()
        {
            ModbusRtu.DisConnect();
            isConnect = false;
        }
    }
}
