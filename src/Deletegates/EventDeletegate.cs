using System;

namespace MotionGO.Deletegates
{
    /// <summary>
    /// Each hook is null until assigned, so invoke with ?.Invoke. Assigning with = replaces any
    /// earlier handler, while += combines them.
    /// </summary>
    public class EventDeletegate
    {
        /// <summary>
        /// 连接正常中断
        /// </summary>
        public static Action StopConnectStop { get; set; }

        /// <summary>
        /// 通讯正在连接
        /// </summary>
        public static Action<bool> Connecting { get; set; }

        /// <summary>
        /// 设备连接区域操作是否可用
        /// </summary>
        public static Action<bool> ConnectControlEnable { get; set; }

        /// <summary>
        /// 设备连接成功后操作
        /// </summary>
        public static Action ConnectSuccess { get; set; }

        /// <summary>
        /// 确定选择设备触发
        /// </summary>
        public static Action ConfirmSelectionEquipment { get; set; }

        /// <summary>
        /// 工具栏设备连接成功处理
        /// </summary>

        public static Action ToolBarConnectSuccess { get; set; }

        /// <summary>
        /// 应用退处理
        /// </summary>
        public static Action AppExit { get; set; }
    }
}
