/*
 * Computes the CRC bit by bit without a lookup table. The range overload can cover just a frame's
 * body, and the two returned bytes are ready to append.
 */
namespace MotionGO.Untils
{
    /// <summary>
    /// Modbus CRC-16 (多项式 0xA001，初值 0xFFFF)，结果低字节在前
    /// </summary>
    public static class CRC16
    {
        public static byte[] CRCCalc(byte[] data)
        {
            return CRCCalc(data, 0, data.Length);
        }

        public static byte[] CRCCalc(byte[] data, int start, int count)
        {
            ushort crc = 0xFFFF;
            // When count is 0 the loop is skipped and the initial value comes back as {0xFF,0xFF}.
            for (int i = start; i < start + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
