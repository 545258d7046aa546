/*
 * Names the ribbon, toolbar, menu and control kinds a module can be, with values following
 * declaration order from 0.
 */
namespace AuthorityManagement.Enums
{
    /// <summary>
    /// 模块类型 (ContextualGroups 小于 RibbonTabItem：按数值排序后分组先于选项卡创建)
    /// </summary>
    public enum ModuleType
    {
        ContextualGroups,
        ToolBarItems,
        QuickAccessItems,
        RibbonTabItem,
        StatusBar,
        Menu,
        RibbonGroupBox,
        FluentButton,
        FluentCustomTextBox,
        FluentDropDownButton
    }
}
