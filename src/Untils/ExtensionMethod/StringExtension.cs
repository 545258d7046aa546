/*
 * Pads strings to a width counted in encoded bytes instead of characters, so text mixing
 * double-byte and single-byte characters lines up in fixed-width output. The one-argument
 * overloads use gb2312 and a space as the pad character.
 */
using System.Text;

namespace MotionGO.Untils.ExtensionMethod
{
    public static class StringExtension
    {
        public static string PadLeftEx(this string str, int totalByteCount)
        {
            Encoding coding = Encoding.GetEncoding("gb2312");
            return PadLeftEx(str, coding, totalByteCount, ' ');
        }

        public static string PadRightEx(this string str, int totalByteCount)
        {
            Encoding coding = Encoding.GetEncoding("gb2312");
            return PadRightEx(str, coding, totalByteCount, ' ');
        }

        public static string PadLeftEx(this string str, Encoding coding, int totalByteCount, char c = ' ')
        {
            int dcount = 0;
            int count = 0;

            foreach (char ch in str.ToCharArray())
            {
                // Each character that encodes to more than one byte adds its extra bytes to
                // dcount, and the character-based pad width is cut by that amount. Example in
                // gb2312: padding "中a" to 6 gives dcount 1 and PadLeft(5), so three spaces plus 2
                // + 1 bytes make 6.
                count = coding.GetByteCount(ch.ToString()) - 1;
                if (count > 0)
                {
                    dcount = dcount + count;
                }
            }

            return str.PadLeft(System.Math.Max(0, totalByteCount - dcount), c);
        }

        public static string PadRightEx(this string str, System.Text.Encoding coding, int totalByteCount, char c = ' ')
        {

            int dcount = 0;
            int count = 0;

            foreach (char ch in str.ToCharArray())
            {
                count = coding.GetByteCount(ch.ToString()) - 1;
                if (count > 0)
                {
                    dcount = dcount + count;
                }
            }
            return str.PadRight(System.Math.Max(0, totalByteCount - dcount), c);
        }
    }
}
