/*
 * Describes one status bar element: a bound value, the register address and data type it is read
 * as, display formatting, an image, a tooltip, and a ConvertParam command with its parameter.
 * ByteLength derives the number of bytes from the command parameter text. SetVal stores a new
 * value without raising a change notification.
 */
using MotionGO.Binds;
using MotionGO.Enums;
using System;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// 状态栏元素
    /// </summary>
    public class StatusBarViewModel : BindableBase
    {
        /// <summary>
        /// 数值
        /// </summary>
        private object val;
        public object Val
        {
            get { return val; }
            set { SetProperty(ref val, value, nameof(Val)); }
        }
        /// <summary>
        /// 寄存器地址
        /// 1>501,>502
        /// 2>ARM_TORQUE/1000
        /// </summary>
        private ushort address;
        public ushort Address
        {
            get { return address; }
            set { SetProperty(ref address, value, nameof(Address)); }
        }

        public DataType DataType { get; set; }

        /// <summary>
        /// 状态图片
        /// </summary>
        private string statusImage;
        public string StatusImage
        {
            get { return statusImage; }
            set { SetProperty(ref statusImage, value, nameof(StatusImage)); }
        }
        /// <summary>
        /// 字符串格式
        /// </summary>
        private string contentStringFormat;
        public string ContentStringFormat
        {
            get { return contentStringFormat; }
            set { SetProperty(ref contentStringFormat, value, nameof(ContentStringFormat)); }
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        private string toolTip;
        public string ToolTip
        {
            get { return toolTip; }
            set { SetProperty(ref toolTip, value, nameof(ToolTip)); }
        }
        /// <summary>
        /// 命令
        /// </summary>
        private ConvertParam command;
        public ConvertParam Command
        {
            get { return command; }
            set { SetProperty(ref command, value, nameof(Command)); }
        }
        /// <summary>
        /// 命令参数
        /// </summary>
        public object CommandParam { get; set; }
        /// <summary>
        /// 获取字节长度
        /// </summary>
        public ushort ByteLength
        {
            get {
                // An empty parameter text means a length of 1. CommandParam itself must be
                // non-null, because ToString is called on it directly.
                if (String.IsNullOrEmpty(CommandParam.ToString())) {
                    return 1;
                }
                // Otherwise the text is expected to hold at least two comma-separated parts, and
                // the second part is parsed as the length; for example "A,2" gives 2.
                return Convert.ToUInt16(CommandParam.ToString().Split(',')[1]);
            }
        }

        /// <summary>
        /// 设置Val
        /// </summary>
        /// <param name="val"></param>
        public void SetVal(string val)
        {
            // Writes the backing field directly instead of going through Val, so bound views are
            // not notified of this change.
            this.val = val;
        }
    }
}
