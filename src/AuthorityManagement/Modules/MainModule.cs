/*
 * Holds one module row: its identity, display texts, device type, element kind and owning group. A
 * ChildModule is itself a MainModule, so child rows carry these fields and their own ChildModules
 * list too.
 */
using AuthorityManagement.Enums;
using MotionGO.Enums;
using System.Collections.Generic;

namespace AuthorityManagement.Modules
{
    /// <summary>
    /// 主模块 (Module.mdb MainModule 表的一行)
    /// </summary>
    public class MainModule
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public BelongType BelongType { get; set; }

        public DeviceType ChDriveType { get; set; }

        public ModuleType ModuleType { get; set; }

        public string Header { get; set; }

        public string ToolTip { get; set; }

        public string KeyTip { get; set; }

        /// <summary>
        /// 所属上下文选项卡组的 Id
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// This class never creates the list, so it stays null until something assigns it.
        /// </summary>
        public List<ChildModule> ChildModules { get; set; }
    }
}
