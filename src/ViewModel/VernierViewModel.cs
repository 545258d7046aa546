using MotionGO.Binds;

namespace MotionGO.ViewModel
{
	/// <summary>
	/// 游标
	/// </summary>
	public class VernierViewModel : BindableBase
	{
		/// <summary>
		/// Id
		/// </summary>
		public string Id
		{
			get => id;
			set => SetProperty(ref id, value);
		}
		string id;
		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			get => name;
			set => SetProperty(ref name, value);
		}
		string name;
		/// <summary>
		/// A点的值
		/// </summary>
		public double A
		{
			get => a;
			set => SetProperty(ref a, value);
		}
		double a;
		/// <summary>
		/// B点的值
		/// </summary>
		public double B
		{
			get => b;
			set => SetProperty(ref b, value);
		}
		double b;
		/// <summary>
		///B-A的值
		/// </summary>
		public double BSA
		{
			// Stored as set. Nothing here recomputes it when A or B moves, so the caller must keep
			// it equal to B minus A.
			get => bSa;
			set => SetProperty(ref bSa, value);
		}
		double bSa;
		/// <summary>
		///RMS值
		/// </summary>
		public double RMS
		{
			// RMS, AVG, MIN and MAX are likewise only stored, never derived here.
			get => rms;
			set => SetProperty(ref rms, value);
		}
		double rms;
		/// <summary>
		/// 平均值
		/// </summary>
		public double AVG
		{
			get => avg;
			set => SetProperty(ref avg, value);
		}
		double avg;
		/// <summary>
		/// 最小值
		/// </summary>
		public double MIN
		{
			get => min;
			set => SetProperty(ref min, value);
		}
		double min;
		/// <summary>
		/// 最大值
		/// </summary>
		public double MAX
		{
			get => max;
			set => SetProperty(ref max, value);
		}
		double max;
	}
}
