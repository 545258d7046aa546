namespace MotionGO.Deletegates
{
    /// <summary>
    /// 上传数据处理委托
    /// </summary>
    public delegate void SubmitDataUpHandle(byte[] data);
}
