namespace MotionGO.Enums
{
    /// <summary>
    /// 通讯协议类型
    /// </summary>
    public enum CommuncationType
    {
        ModbusRtu,
        ModbusTcp
    }
}
