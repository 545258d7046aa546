/*
 * Links a custom chart annotation view model to its InfoAnnotation view type.
 */
using MotionGO.Views.Scicharts;
using SciChart.Charting.Model.ChartSeries;
using System;

namespace MotionGO.ViewModel.Scicharts
{

	public class InfoAnnotationViewModel : CustomAnnotationViewModel
	{
		public override Type ViewType
		{
			get
			{
				return typeof(InfoAnnotation);
			}
		}
	}
}
