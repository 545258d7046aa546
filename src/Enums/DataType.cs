/*
 * Register value types with fixed codes from 2 to 7.
 */
namespace MotionGO.Enums
{
    /// <summary>
    /// 数据类型
    /// </summary>
    public enum DataType
    {
        Int16 = 2,
        UInt16 = 3,
        Int32 = 4,
        UInt32 = 5,
        Float = 6,
        ByteArray = 7
    }
}
