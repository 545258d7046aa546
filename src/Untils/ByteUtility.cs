/*
 * Turns raw register bytes from Modbus reads into numbers. ConvertData chooses by T: the 16-bit
 * paths swap each register's bytes and then decode little-endian, while the 32-bit and float paths
 * index Data directly.
 */
using MotionGO.Models.Communication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MotionGO.Untils
{
    /// <summary>
    /// 寄存器字节转换。寄存器高字节在前；32 位整数低字在前，浮点数高字在前（与写入一致）
    /// </summary>
    public static class ByteUtility
    {
        /// <summary>
        /// 比较 a 的前 b.Length 个字节是否与 b 相同
        /// </summary>
        public static bool ByteArrayEqual(byte[] a, byte[] b)
        {
            // Prefix match: an empty b matches any non-null a, and an a shorter than b never
            // matches.
            if (a == null || b == null || a.Length < b.Length)
            {
                return false;
            }
            for (int i = 0; i < b.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 交换每个寄存器的两个字节
        /// </summary>
        public static byte[] RevertUInt16ByteList(byte[] data)
        {
            // Cloning leaves the input untouched and keeps an odd trailing byte in place:
            // {0x12,0x34,0x56} gives {0x34,0x12,0x56}.
            byte[] result = (byte[])data.Clone();
            for (int i = 0; i + 1 < result.Length; i += 2)
            {
                result[i] = data[i + 1];
                result[i + 1] = data[i];
            }
            return result;
        }

        public static List<byte> RevertUInt16ByteList(List<byte> data)
        {
            return RevertUInt16ByteList(data.ToArray()).ToList();
        }

        /// <summary>
        /// 低字节在前的字节转为无符号 16 位数
        /// </summary>
        public static List<ushort> BytesToUInt16S(IList<byte> data)
        {
            List<ushort> result = new List<ushort>();
            // An odd last byte is dropped; {0x34,0x12} gives 0x1234.
            for (int i = 0; i + 1 < data.Count; i += 2)
            {
                result.Add((ushort)(data[i] | (data[i + 1] << 8)));
            }
            return result;
        }

        public static List<short> BytesToInt16S(IList<byte> data)
        {
            return BytesToUInt16S(data).Select(x => (short)x).ToList();
        }

        public static uint BytesToUInt32(CommunicationInfo info)
        {
            byte[] d = info.Data;
            // Needs at least four bytes. {0x12,0x34,0x56,0x78} gives 0x56781234, with the second
            // register as the high word.
            return (uint)((d[2] << 24) | (d[3] << 16) | (d[0] << 8) | d[1]);
        }

        public static int BytesToInt32(CommunicationInfo info)
        {
            return (int)BytesToUInt32(info);
        }

        public static float BytesToFloat(CommunicationInfo info)
        {
            byte[] d = info.Data;
            // Assembles the four bytes big-endian into an int, then reinterprets its bits through
            // GetBytes and ToSingle, whose byte orders cancel; {0x3F,0x80,0x00,0x00} gives 1.0f.
            return BitConverter.ToSingle(BitConverter.GetBytes((d[0] << 24) | (d[1] << 16) | (d[2] << 8) | d[3]), 0);
        }

        /// <summary>
        /// 按 T 转换读取的寄存器数据，结果放入 ObjData
        /// </summary>
        public static void ConvertData<T>(CommunicationInfo<T> info)
        {
            Type type = typeof(T);
            if (type == typeof(ushort))
            {
                // Only the first register is used: {0x12,0x34} becomes {0x34,0x12} and decodes as
                // 0x1234. Data with fewer than two bytes makes [0] throw.
                info.ObjData = BytesToUInt16S(RevertUInt16ByteList(info.Data))[0];
            }
            else if (type == typeof(short))
            {
                info.ObjData = BytesToInt16S(RevertUInt16ByteList(info.Data))[0];
            }
            else if (type == typeof(uint))
            {
                info.ObjData = BytesToUInt32(info);
            }
            else if (type == typeof(int))
            {
                info.ObjData = BytesToInt32(info);
            }
            else if (type == typeof(float))
            {
                info.ObjData = BytesToFloat(info);
            }
            else if (type == typeof(byte[]))
            {
                // The array itself is stored, not a copy; for any other T, ObjData keeps its
                // earlier value.
                info.ObjData = info.Data;
            }
        }
    }
}
