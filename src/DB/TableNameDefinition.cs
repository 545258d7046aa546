namespace MotionGO.DB
{
    /// <summary>
    /// 参数数据库表名
    /// </summary>
    public static class TableNameDefinition
    {
        /// <summary>
        /// 用户监控参数
        /// </summary>
        public const string MonitorTempParameter = "MonitorTempParameter";
    }
}
