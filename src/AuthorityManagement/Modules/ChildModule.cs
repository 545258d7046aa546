namespace AuthorityManagement.Modules
{
    /// <summary>
    /// 子模块 (Module.mdb ChildModule 表的一行)
    /// </summary>
    public class ChildModule : MainModule
    {
        public string MainModuleId { get; set; }

        public string ChildModuleId { get; set; }

        /// <summary>
        /// 命令类型全名
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// 命令参数，页面命令为页面类型全名
        /// </summary>
        public string CommandParam { get; set; }

        public string ImageSource { get; set; }

        /// <summary>
        /// 1：打开页面
        /// </summary>
        public int OperType { get; set; }
    }
}
