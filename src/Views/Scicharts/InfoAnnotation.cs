using SciChart.Charting.Visuals.Annotations;

namespace MotionGO.Views.Scicharts
{
    /// <summary>
    /// 信息标注 (InfoAnnotationViewModel 的视图)
    /// </summary>
    public class InfoAnnotation : AnnotationBase
    {
    }
}
