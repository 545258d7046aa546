namespace MotionGO.Enums
{
    /// <summary>
    /// 设备类型 (从 Module.mdb 按数值读取)
    /// </summary>
    public enum DeviceType
    {

    }
}
