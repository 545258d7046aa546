using MotionGO.Enums;
using SciChart.Data.Model;

namespace MotionGO.Scichart
{
	/// <summary>
	/// 坐标轴缩放信息 (黑匣子示波器)
	/// </summary>
	public class AxisScaleInfo
	{
		/// <summary>
		/// 缩放状态
		/// </summary>
		public AxisScaleType ZoomStates { get; set; }
		/// <summary>
		/// 上次的缩放状态
		/// </summary>
		public AxisScaleType OldZoomStates { get; set; }
		/// <summary>
		/// 当前的缩放状态
		/// </summary>
		public AxisScaleType NowZoomStates { get; set; }
		/// <summary>
		/// 当前刻度
		/// </summary>
		public double Scale { get; set; }
		/// <summary>
		/// 上次的刻度
		/// </summary>
		public double OldScale { get; set; }
		/// <summary>
		/// 上次缩放是记住的缩放索引
		/// </summary>
		public int Num { get; set; }
		/// <summary>
		/// 最小索引
		/// </summary>
		public int MinCount { get; set; }
		/// <summary>
		/// 最大索引
		/// </summary>
		public int MaxCount { get; set; }
		/// <summary>
		/// 以前的范围
		/// </summary>
		public IRange OldRange { get; set; }
		/// <summary>
		/// 上下移动记住的范围
		/// </summary>
		public IRange OldUpDownMoveRange { get; set; }
	}
}
