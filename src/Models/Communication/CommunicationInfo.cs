using MotionGO.Enums;

namespace MotionGO.Models.Communication
{
    public class CommunicationInfo
    {
        /// <summary>
        /// 异常码
        /// </summary>
        public ushort ErrorCode { get; set; }

        /// <summary>
        /// 异常码描述
        /// </summary>
        public string ErrorCodeDesc
        {
            get
            {
                string errorDesc = string.Empty;
                // An unknown code leaves errorDesc null, because TryGetValue sets its out value to
                // default on a miss.
                CommunErrorDesc.CommunErrorDescDic.TryGetValue(ErrorCode, out errorDesc);
                return errorDesc;
            }
        }

        /// <summary>
        /// 异常命令码
        /// </summary>
        public byte CommandCode { get; set; }



        /// <summary>
        /// 异常命令码
        /// </summary>
        public byte ErrorCommandCode
        {
            get
            {
                // Sets the top bit, as in a Modbus exception reply: command 0x03 gives 0x83.
                return (byte)(0x80 | CommandCode);
            }
        }

        /// <summary>
        /// 操作寄存器地址
        /// </summary>
        public ushort Address { get; set; }

        /// <summary>
        /// 请求
        /// </summary>
        public byte SlaveAddress { get; set; }

        /// <summary>
        /// 操作请求返回状态
        /// </summary>
        public Status Status { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public byte[] Data { get; set; }

        public byte[] ContinueData { get; set; }
    }

    /// <summary>
    /// 返回数据 <T> 数据类型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CommunicationInfo<T> : CommunicationInfo
    {
        /// <summary>
        /// 操作数据
        /// </summary>
        public object ObjData { get; set; }

        /// <summary>
        /// 解析操作数据
        /// </summary>
        public T Result
        {
            get
            {
                // Throws InvalidCastException if ObjData holds another type, and
                // NullReferenceException for a null ObjData when T is a value type.
                return (T)ObjData;
            }
        }
    }
}
