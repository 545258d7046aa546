/*
 * Builds a lookup from numeric communication error codes to display text, once per process. The
 * static constructor fills CommunErrorDescDic with three groups of codes: standard codes 0x01 to
 * 0x04, codes placed in the high byte (0x100 to 0x2000, plus 0x0), and 0xF001 to 0xF003. Each text
 * comes from ChangeLanguageUtil.GetLanguageName, which is given a key made of the prefix plus the
 * field name together with the built-in string. Callers look texts up by code, so a code that is
 * not listed has no entry.
 */
using MotionGO.Untils;
using System.Collections.Generic;

namespace MotionGO.Models.Communication
{
    public class CommunErrorDesc
    {
        /// <summary>
        /// Shared key prefix. With it, the first entry is looked up as
        /// CommunErrorDesc_ZeroOneErrorCode.
        /// </summary>
        private static string prefix = "CommunErrorDesc_";

        /// <summary>
        /// 非法命令码
        /// </summary>
        private static readonly string ZeroOneErrorCode = "非法命令码";

        /// <summary>
        /// 非法数据地址
        /// </summary>
        private static readonly string ZeroTwoErrorCode = "非法数据地址";
        /// <summary>
        ///非法数据
        /// </summary>
        private static readonly string ZeroThreeErrorCode = "非法数据";

        /// <summary>
        ///从站设备故障
        /// </summary>
        private static readonly string  ZeroFourErrorCode = "从站设备故障";

        /// <summary>
        /// 1：命令错误
        /// </summary>
        private static readonly string ContinueZeroOneErrorCode = "命令错误";

        /// <summary>
        ///2：访问地址出错
        /// </summary>
        private static readonly string ContinueZeroTwoErrorCode = "访问地址出错";

        /// <summary>
        ///3：参数超范围
        /// </summary>
        private static readonly string ContinueZeroThreeErrorCode = "参数超范围";

        /// <summary>
        ///4：电机正在运行
        /// </summary>
        private static readonly string ContinueZeroFourErrorCode = "电机正在运行";

        /// <summary>
        ///6：数据长度超出
        /// </summary>
        private static readonly string ContinueZeroSixErrorCode = "数据长度超出";

        /// <summary>
        /// 8：扇区不存在
        /// </summary>
        private static readonly string ContinueZeroEightErrorCode = "扇区不存在";

        /// <summary>
        /// 20：数据禁读
        /// </summary>
        private static readonly string ContinueTwoZeroErrorCode = "数据禁读";

        /// <summary>
        /// 0：其他错误
        /// </summary>
        private static readonly string ContinueZeroErrorCode = "其他错误";

        /// <summary>
        /// F001 ：预留参数不可操作
        /// </summary>
        private static readonly string ReservedParameterErrorCode = "预留参数不可操作";

        /// <summary>
        /// F002 ：参数只读
        /// </summary>
        private static readonly string ReadOnlyParameterErrorCode = "参数只读";

        /// <summary>
        /// F003 ：超出范围
        /// </summary>
        private static readonly string OutRangeParameterErrorCode = "超出范围";

        /// <summary>
        /// Public and mutable. The static constructor fills it, and that constructor runs before
        /// any member of the class is first used.
        /// </summary>
        public static Dictionary<ushort, string> CommunErrorDescDic;

        /// <summary>
        /// Static field initializers run before this body, so prefix and the default strings are
        /// already set here. The texts are fetched only once, so switching language afterwards does
        /// not change them.
        /// </summary>
        static CommunErrorDesc()
        {
            CommunErrorDescDic = new Dictionary<ushort, string>();
            // These codes occupy the low byte.
            CommunErrorDescDic.Add(0x01, ChangeLanguageUtil.GetLanguageName(prefix + "ZeroOneErrorCode", ZeroOneErrorCode));
            CommunErrorDescDic.Add(0x02, ChangeLanguageUtil.GetLanguageName(prefix + "ZeroTwoErrorCode", ZeroTwoErrorCode));
            CommunErrorDescDic.Add(0x03, ChangeLanguageUtil.GetLanguageName(prefix + "ZeroThreeErrorCode", ZeroThreeErrorCode));
            CommunErrorDescDic.Add(0x04, ChangeLanguageUtil.GetLanguageName(prefix + "ZeroFourErrorCode", ZeroFourErrorCode));

            // The numbers in the field comments sit in the high byte: 1 is stored as 0x100, 8 as
            // 0x800 and 20 as 0x2000.
            CommunErrorDescDic.Add(0x100, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueZeroOneErrorCode", ContinueZeroOneErrorCode));
            CommunErrorDescDic.Add(0x200, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueZeroTwoErrorCode", ContinueZeroTwoErrorCode));
            CommunErrorDescDic.Add(0x300, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueZeroThreeErrorCode", ContinueZeroThreeErrorCode));
            CommunErrorDescDic.Add(0x400, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueZeroFourErrorCode", ContinueZeroFourErrorCode));
            CommunErrorDescDic.Add(0x600, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueZeroSixErrorCode", ContinueZeroSixErrorCode));
            CommunErrorDescDic.Add(0x800, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueZeroEightErrorCode", ContinueZeroEightErrorCode));
            CommunErrorDescDic.Add(0x2000, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueTwoZeroErrorCode", ContinueTwoZeroErrorCode));
            // 0x0 is a key too, so an error code of zero also resolves to a description.
            CommunErrorDescDic.Add(0x0, ChangeLanguageUtil.GetLanguageName(prefix + "ContinueZeroErrorCode", ContinueZeroErrorCode));

            

            // Dictionary.Add throws on a repeated key. A new code must not collide with one above,
            // or type initialization fails.
            CommunErrorDescDic.Add(0xF001, ChangeLanguageUtil.GetLanguageName(prefix + "ReservedParameterErrorCode", ReservedParameterErrorCode));
            CommunErrorDescDic.Add(0xF002, ChangeLanguageUtil.GetLanguageName(prefix + "ReadOnlyParameterErrorCode", ReadOnlyParameterErrorCode));
            CommunErrorDescDic.Add(0xF003, ChangeLanguageUtil.GetLanguageName(prefix + "OutRangeParameterErrorCode", OutRangeParameterErrorCode));
        }

    }
}
