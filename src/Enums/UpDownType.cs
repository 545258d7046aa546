namespace MotionGO.Enums
{
    /// <summary>
    /// 上下移动方向 (UP 为 0)
    /// </summary>
    public enum UpDownType
    {
        UP = 0,
        Down
    }
}
