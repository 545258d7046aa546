/*
 * Bundles what a ribbon button's command works with: the tab control that receives pages, the
 * module row behind the button, and the button itself.
 */
using AuthorityManagement.Modules;
using Dragablz;

namespace MotionGO.Commands.CommandParams
{
    /// <summary>
    /// 功能区按钮的命令参数
    /// </summary>
    public class CommandNormalParam
    {
        /// <summary>
        /// 打开页面的选项卡控件
        /// </summary>
        public TabablzControl ContentControl { get; set; }

        public ChildModule ChildModule { get; set; }

        public Fluent.Button SelfButton { get; set; }
    }
}
