/*
 * Holds two static lookup tables keyed by channel number. ChannelNameDic maps channels 12 to 40 to
 * display names, and ChannelDataTypeDic marks a few channels with the type name "ushort". Both are
 * filled once in the static constructor and are read afterwards as shared state.
 */
using System.Collections.Generic;

namespace MotionGO.Services
{
    internal class ChannelNameParse
    {
        public static Dictionary<int, string> ChannelNameDic;
        public static Dictionary<int, string> ChannelDataTypeDic;

        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws on a repeated key, so
        /// adding a duplicate number here would make the type fail to initialize.
        /// </summary>
        static ChannelNameParse()
        {
            ChannelNameDic = new Dictionary<int, string>();
            ChannelDataTypeDic = new Dictionary<int, string>();

            ChannelNameDic.Add(12, "设定频率");
            ChannelNameDic.Add(13, "同步频率");
            ChannelNameDic.Add(14, "编码器反馈频率");
            ChannelNameDic.Add(15, "频率偏差");
            ChannelNameDic.Add(16, "转差频率");
            ChannelNameDic.Add(17, "线电流");

            ChannelNameDic.Add(18, "U相电流");
            ChannelNameDic.Add(19, "V相电流");
            ChannelNameDic.Add(20, "W相电流");
            ChannelNameDic.Add(21, "Alph电流");
            ChannelNameDic.Add(22, "Beta电流");
            ChannelNameDic.Add(23, "励磁电流");
            ChannelNameDic.Add(24, "力矩电流");
            ChannelNameDic.Add(25, "设定力矩上限");
            ChannelNameDic.Add(26, "实时设定励磁电流");
            ChannelNameDic.Add(27, "实时设定力矩电流");
            ChannelNameDic.Add(28, "设定磁通");
            ChannelNameDic.Add(29, "设定励磁电流");
            ChannelNameDic.Add(30, "母线电压");
            ChannelNameDic.Add(31, "线电压");
            ChannelNameDic.Add(32, "调制系数");
            ChannelNameDic.Add(33, "U相电压");
            ChannelNameDic.Add(34, "V相电压");
            ChannelNameDic.Add(35, "W相电压");
            ChannelNameDic.Add(36, "零序电压");
            ChannelNameDic.Add(37, "实际Alph电压");
            ChannelNameDic.Add(38, "实际Beta电压");
            ChannelNameDic.Add(39, "设定励磁电压");
            ChannelNameDic.Add(40, "设定力矩电压");

            // Only these keys get a type entry, and 47, 48 and 72 have no name entry above, so a
            // key in one table does not imply a key in the other.
            ChannelDataTypeDic.Add(17, "ushort");
            ChannelDataTypeDic.Add(30, "ushort");
            ChannelDataTypeDic.Add(47, "ushort");
            ChannelDataTypeDic.Add(48, "ushort");
            ChannelDataTypeDic.Add(72, "ushort");
        }
    }
}
