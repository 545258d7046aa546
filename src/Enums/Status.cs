namespace MotionGO.Enums
{
    /// <summary>
    /// 通讯结果状态 (未设置状态的返回路径不能读为 Success，故 Success 不为 0)
    /// </summary>
    public enum Status
    {
        CmunException,
        Success,
        ErrorCode,
        Timeout,
        DataError
    }
}
