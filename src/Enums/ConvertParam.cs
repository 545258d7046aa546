namespace MotionGO.Enums
{
    /// <summary>
    /// 状态栏项的转换参数
    /// </summary>
    public enum ConvertParam
    {
        ConnectStatu
    }
}
