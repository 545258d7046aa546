/*
 * Number base for axis labels, with fixed codes 1 to 3.
 */
namespace MotionGO.Enums
{
    /// <summary>
    /// 坐标轴标签格式
    /// </summary>
    public enum ScichartLabel
    {
        Binary = 1,
        Decimal = 2,
        Hexadecimal = 3
    }
}
