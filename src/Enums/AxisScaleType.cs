/*
 * Chart axis zoom states; the Tiled_ and UpDownMove_ members combine that mode with an extents or
 * zooming state.
 */
namespace MotionGO.Enums
{
    /// <summary>
    /// 坐标轴缩放状态 (AtExtents 为 0)
    /// </summary>
    public enum AxisScaleType
    {
        AtExtents = 0,
        UserZooming,
        Tiled,
        Tiled_AtExtents,
        Tiled_UserZooming,
        UpDownMove,
        UpDownMove_AtExtents,
        UpDownMove_UserZooming
    }
}
