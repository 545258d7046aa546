namespace MotionGO.Enums
{
    /// <summary>
    /// 数据库类型 (DbOperatorInstantane 不设置该字段，AccessDb 为 0)
    /// </summary>
    public enum DataBaseType
    {
        AccessDb = 0
    }
}
