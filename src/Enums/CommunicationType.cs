namespace MotionGO.Enums
{
    /// <summary>
    /// 通讯类型 (Module.mdb CommunType 表)
    /// </summary>
    public enum CommunicationType
    {
        Modbus,
        Tcp
    }
}
