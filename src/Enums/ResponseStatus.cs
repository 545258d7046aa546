namespace MotionGO.Enums
{
    /// <summary>
    /// 7B 指令应答状态
    /// </summary>
    public enum ResponseStatus
    {
        Ok,
        CRC
    }
}
