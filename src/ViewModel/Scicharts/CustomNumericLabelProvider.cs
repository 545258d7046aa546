/*
 * Formats the numbers on a SciChart axis and its cursor as binary, hexadecimal or scaled decimal
 * text, chosen by ScichartLabel. DecimalPlace takes a digit count and stores ten to that power,
 * and Decimal mode divides each value by it. FormatLabel and FormatCursorLabel share the same
 * steps, so a change to one usually belongs in both.
 */
using MotionGO.Enums;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using System;

namespace MotionGO.ViewModel.Scicharts
{
	/// <summary>
	/// 自定义Label
	/// </summary>
	public class CustomNumericLabelProvider : NumericLabelProvider
	{
		/// <summary>
		/// 设置小数位数
		/// </summary>
		public ScichartLabel ScichartLabel { get; set; } = ScichartLabel.Decimal;
		private int decimalPlace = 100;
		
		public int DecimalPlace
		{
			get => decimalPlace;
			// Setting 2 stores 100, so in Decimal mode 1234 shows as "12.34". A count of 0 or less
			// stores 1.
			set
			{
				int temp = 1;
				for (int i = 0; i < value; i++)
				{
					temp *= 10;
				}
				decimalPlace = temp;
			}
		}
		
		public override void Init(IAxisCore parentAxis)
		{
			base.Init(parentAxis);
		}
		
		public override void OnBeginAxisDraw() { }
		public override string FormatLabel(IComparable dataValue)
		{
			double	val = (double)dataValue;
			string resultVal = val.ToString("F3");
			int tempInt = 0;
			// If the conversion fails, tempInt stays 0 and Binary or Hexadecimal shows "0".
			// Convert.ToInt32 rounds a double to the nearest integer with ties to even, so 6.5
			// gives 6, which is binary "110".
			try
			{
				tempInt = Convert.ToInt32(dataValue);
			}catch (Exception)
			{
			}
			
			switch (ScichartLabel)
			{
				case ScichartLabel.Binary:
					resultVal = Convert.ToString(tempInt, 2);
					break;

				case ScichartLabel.Decimal:
					resultVal = ((double)dataValue / (double)decimalPlace).ToString("F2");
					break;

				case ScichartLabel.Hexadecimal:
					resultVal = Convert.ToString(tempInt, 16);
					break;
			}
			return resultVal;
		}

		public override string FormatCursorLabel(IComparable dataValue)
		{
			double val = (double)dataValue;
			string resultVal = val.ToString("F3");
			int tempInt = 0;
			try
			{
				tempInt = Convert.ToInt32(dataValue);
			}
			catch (Exception)
			{
			}

			switch (ScichartLabel)
			{
				case ScichartLabel.Binary:
					resultVal = Convert.ToString(tempInt, 2);
					break;

				case ScichartLabel.Decimal:
					resultVal = ((double)dataValue / (double)decimalPlace).ToString("F2");
					break;

				case ScichartLabel.Hexadecimal:
					resultVal = Convert.ToString(tempInt, 16);
					break;
			}
			return resultVal;
		}
	}

}
