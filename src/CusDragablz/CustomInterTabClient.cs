using Dragablz;

namespace MotionGO.CusDragablz
{
    /// <summary>
    /// 页面选项卡的拖出窗口客户端
    /// </summary>
    public class CustomInterTabClient : IInterTabClient
    {
    }
}
