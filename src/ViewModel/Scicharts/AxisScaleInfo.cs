using MotionGO.Enums;
using SciChart.Data.Model;

namespace MotionGO.ViewModel.Scicharts
{
	/// <summary>
	/// 坐标轴缩放信息
	/// </summary>
	public class AxisScaleInfo
	{
		/// <summary>
		/// Id
		/// 
		/// </summary>
		public string Id { get; set; }
		/// <summary>
		/// 以前值
		/// </summary>
		public AxisScaleType ZoomStates { get; set; }
		/// <summary>
		/// 当前的状态值
		/// </summary>
		public AxisScaleType NewZoomStates { get; set; }
		/// <summary>
		/// 当前值
		/// </summary>
		public double Scale { get; set; }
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
		/// 以前值
		/// </summary>
		public IRange OldRange { get; set; }
		/// <summary>
		/// 当前的状态值
		/// </summary>
		public IRange CurrentRange { get; set; }

	}
}
