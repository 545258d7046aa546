namespace AuthorityManagement.Enums
{
    /// <summary>
    /// 模块归属 (从 Module.mdb 按数值读取)
    /// </summary>
    public enum BelongType
    {
    }
}
