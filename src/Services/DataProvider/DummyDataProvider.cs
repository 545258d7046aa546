namespace MotionGO.Services.DataProvider
{
    /// <summary>
    /// 示波器数据提供者 (示波器视图模型创建，不读取其成员)
    /// </summary>
    public class DummyDataProvider
    {
    }
}
