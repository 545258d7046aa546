/*
 * Holds one user parameter row: its metadata, the value typed in, the value to write and a scaled
 * form for display. Setting CurrentValue copies the text to WriteCurrent, which cuts it to an
 * integer unless ByteSize is "f32", and to TFDCurrentValue. ComReadCurrentValue is the path for
 * values read from the device. Each read of TFDCurrentValue rescales the raw text by ConvertType.
 * That can read another parameter from the current equipment through EquipmentManage and
 * ParameterManager, and it shows the raw text whenever a step fails. A change of IsChecked calls
 * one registered callback.
 */
using MotionGO.Binds;
using MotionGO.Services;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MotionGO.ViewModel
{
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
	[System.Serializable]
	public class UserParmSourceViewModel : BindableBase
	{
		/// <summary>
		/// The callback runs only when the value really changes, and only after SetProperty has
		/// stored it and notified bindings. Assigning the same value again does nothing more.
		/// </summary>
		public bool IsChecked
		{
			get => isChecked;
			set
			{
				var old = isChecked;
				SetProperty(ref isChecked, value);
				if (old != value)
				{
					this.propertyChangedNotify?.Invoke(value);
				}
			}
		}
		[Newtonsoft.Json.JsonIgnore]
		public bool IsUserInteraction { get; set; }

		public bool IsReadOnly { get => isReadOnly; set => SetProperty(ref isReadOnly, value); }
		/// <summary>
		/// 组序号 
		/// </summary>
		public string GroupNum { get; set; }
		/// <summary>
		/// 组名
		/// </summary>
		public string Group { get; set; }
		/// <summary>
		/// 参数前缀
		/// </summary>
		public string Header { get; set; }
		/// <summary>
		/// 参数号
		/// </summary>
		public string Number { get; set; }
		/// <summary>
		/// 参数名
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 说明
		/// </summary>
		public string Described { get; set; }
		/// <summary>
		/// 地址
		/// </summary>
		public ushort Address { get; set; }
		/// <summary>
		/// 参数设置值
		/// </summary>
		public string SetValue { get; set; }

		/// <summary>
		/// 排插工具界面显示
		/// </summary>
		public string CurrentValue { get => currentValue; set { SetProperty(ref currentValue, value); WriteCurrent = currentValue; TFDCurrentValue = WriteCurrent; } }

		/// <summary>
		/// Device read path: the raw string goes to TFDCurrentValue and currentValue, raised as a
		/// change of CurrentValue. writeCurrent gets it by direct field assignment, so it is
		/// neither cut to an integer nor raised as a change.
		/// </summary>
		public string ComReadCurrentValue { set { TFDCurrentValue = value; if (TFDCurrentValue != null) { }; SetProperty(ref currentValue, value, nameof(CurrentValue)); writeCurrent = value; } }

		public string WriteCurrent
		{
			get => writeCurrent;
			set
			{
				// Ignores the assigned value and reads currentValue, so currentValue must be
				// stored before this is assigned. An integer width is cut without rounding: "12.7"
				// gives "12" and "-0.5" gives "-0"; an f32 value keeps its decimals. A null
				// currentValue throws.
				var strVal = ByteSize == "f32" ? currentValue : MulFloatStrToIntStr(currentValue.ToString());
				SetProperty(ref writeCurrent, strVal);
			}
		}
		/// <summary>
		/// 当前值，从伺服读回（轴）
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public string CurrentServoValue { get => currentServoValue; set => SetProperty(ref currentServoValue, value); }
		/// <summary>
		/// 原始值
		/// </summary>
		public string OriginCurrentValue { get; set; }
		/// <summary>
		/// 默认值
		/// </summary>
		public string DefaultValue { get; set; }
		/// <summary>
		/// 最大值
		/// </summary>
		public string MaxValue { get; set; }
		/// <summary>
		/// 最小值
		/// </summary>
		public string MinValue { get; set; }
		/// <summary>
		/// 单位
		/// </summary>
		public string Uint { get; set; }
		public string Sign { get; set; }
		public string AltermodeValue { get; set; }
		public string EffectiveWayValue { get; set; }
		/// <summary>
		/// "f32" is the only value checked. With it, WriteCurrent keeps its decimals and
		/// TFDCurrentValue is parsed as a float; any other value parses as Int32 and cuts to an
		/// integer.
		/// </summary>
		public string ByteSize { get; set; }
		public string ReserveOne { get; set; }
		public string ReserveTwo { get; set; }
		public string SetValueMode { get; set; }
		public bool IsDifferent { get => isDifferent; set => SetProperty(ref isDifferent, value); }
		public bool IsChanged { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public bool IsCellStyleChanged { get => isCellStyleChanged; set => SetProperty(ref isCellStyleChanged, value); }
		/// <summary>
		/// The getter converts on every read, so for ConvertType 1 with a slash in Uint, or for 2
		/// or 3, each binding read sends a read to the device. The setter stores only the raw text.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public string TFDCurrentValue
		{
			get => ConvertTFDCurrentValue();
			set { SetProperty(ref tFDCurrentValue, value); }
		}

		/// <summary>
		/// Chooses the display conversion: 0 shows the raw text, 1 multiplies by the number at the
		/// start of Uint, and 2 and 3 divide by a power of ten taken from another parameter's
		/// device value.
		/// </summary>
		public int ConvertType { get; set; }

		/// <summary>
		/// For ConvertType 2 this is the Number of the parameter that holds the exponent. For 3 it
		/// is an expression such as "P1-02+3": a Number that contains a hyphen, one operator and an
		/// integer constant.
		/// </summary>
		public string ConvertTypeParam { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public ObservableCollection<CmbViewModel> CmbSourceOC
		{
			get => cmbSourceOC;
			set
			{
				SetProperty(ref cmbSourceOC, value);
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public SpecialInOutParamViewModel SpecialInOutParamViewModel { get; set; }
		/// <summary>
		/// Matches a unit that starts with at least two digits, with an optional decimal point,
		/// followed by any text, such as "0.1mm". A one-digit unit such as "1mm" does not match and
		/// is shown unscaled.
		/// </summary>
		Regex regexUnit = new Regex(@"^\d+\.?\d+.*$");
		/// <summary>
		/// Takes that number from the start of the unit: "0.1mm" gives "0.1".
		/// </summary>
		Regex regexUnitVal = new Regex(@"^\d+\.?\d+");
		/// <summary>
		/// Null, empty or non-numeric text (parsed as float for f32, otherwise as Int32) comes back
		/// unchanged, so only numbers are scaled.
		/// </summary>
		private string ConvertTFDCurrentValue()
		{
			if (string.IsNullOrEmpty(tFDCurrentValue))
			{
				return tFDCurrentValue;
			}
			bool conSuc = false;
			if(ByteSize== "f32")
            {
				conSuc = MulFloatTryParese(tFDCurrentValue, out var _);
			}
            else
            {
				int temp;
				conSuc = System.Int32.TryParse(tFDCurrentValue, out temp);
			}
			
			if (!conSuc)
			{
				return tFDCurrentValue;
			}
			if (ConvertType == 0)
			{
				return tFDCurrentValue;
			}
			else if (ConvertType == 1)
			{
				string unit = this.Uint;
				// A unit with a slash holds two options. The value read from address 0x7054 picks
				// the first if it is at most 0x37 and the second otherwise. With no readable
				// equipment or a failed read, the raw text is returned.
				if (Uint.Contains("/"))
				{
					if (EquipmentManage.Instance.CurrentEquipment != null&&EquipmentManage.Instance.CurrentEquipment.CanReadParam())
					{
						var info = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(0x7054, 1);
						if (info.Status== Enums.Status.Success)
						{
							if (info.Result<=0x37)
							{
								unit = unit.Split('/')[0];
							}
							else
							{
								unit = unit.Split('/')[1];
							}
						}
						else
						{
							return tFDCurrentValue;
						}
					}
					else
					{
						return tFDCurrentValue;
					}
				}
				// Example: unit "0.1mm" and raw "25" give 25 × 0.1 = 2.5, formatted with "F1"
				// because the factor is at least 0.1, so "2.5" is shown. Unit "10rpm" gives factor
				// 10 and "F0".
				if (regexUnit.IsMatch(unit))
				{
					Match match = regexUnitVal.Match(unit);
					if (match.Success)
					{
						var unitVal = MulConverTosingle(match.Value);
						var val = MulConverTosingle(tFDCurrentValue);
						val *= unitVal;
						return val.ToString(GetUintScaleToStringFormat(unitVal));
					}
					else
					{
						return tFDCurrentValue;
					}
				}
				else
				{
					return tFDCurrentValue;
				}
			}
			else if (ConvertType == 2)
			{
				// With no source parameter named, there is nothing to scale by, so the raw text is
				// shown.
				if (string.IsNullOrEmpty(ConvertTypeParam))
				{
					return tFDCurrentValue;
				}
				// Takes the first parameter in the ParameterManager list whose Number equals
				// ConvertTypeParam. If none matches, the raw text is returned.
				UserParmSourceViewModel userParmSourceViewModel = ParameterManager.Instance.UserParmSourceViewModels.Where(x => x.Number == ConvertTypeParam).FirstOrDefault();
				if (userParmSourceViewModel != null)
				{
					if (EquipmentManage.Instance.CurrentEquipment != null&&EquipmentManage.Instance.CurrentEquipment.CanReadParam())
					{
						var info = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(userParmSourceViewModel.Address, 1);
						if (info.Status == Enums.Status.Success)
						{
							// A read value n gives a divisor of 10^n. For n = 2, raw "1234"
							// becomes 12.34, and the int overload picks "F2" for 100, which shows
							// "12.34". For n = 0 the divisor is 1 and the format is "F0".
							int uintScale = 1;
							for (int i = 0; i < info.Result; i++)
							{
								uintScale *= 10;
							}
							var val = MulConverTosingle(tFDCurrentValue);
							val /= uintScale;
							return val.ToString(GetUintScaleToStringFormat(uintScale));
						}
						else
						{
							return tFDCurrentValue;
						}
					}
					else
					{
						return tFDCurrentValue;
					}
				}
				else
				{
					return tFDCurrentValue;
				}
			}
			else if (ConvertType == 3)
			{
				if (string.IsNullOrEmpty(ConvertTypeParam))
				{
					return tFDCurrentValue;
				}
				// Splitting on all four operators gives three or more parts only when the Number
				// itself has a hyphen. The first two parts are joined again with '-' to rebuild
				// the Number, and the third part is the constant.
				var temp = ConvertTypeParam.Split(new char[] { '+', '-', '*', '/' });
				string param = string.Empty;
				string scale = string.Empty;
				string operators = string.Empty;
				if (temp.Length > 2)
				{
					param = temp[0].Trim() + '-' + temp[1].Trim();
					scale = temp[2].Trim();
					// Checks for the operator in the order +, *, /. A '-' counts as the operator
					// only when the text has at least two hyphens: one inside the Number and one
					// between it and the constant.
					if (ConvertTypeParam.Contains("+"))
					{
						operators = "+";
					}
					else if (ConvertTypeParam.Contains("*"))
					{
						operators = "*";
					}
					else if (ConvertTypeParam.Contains("/"))
					{
						operators = "/";
					}
					else if (ConvertTypeParam.Split('-').Length > 2)
					{
						operators = "-";
					}

				}
				// ConvertTypeParam must have the three-part form here, because an empty scale
				// makes Convert.ToInt32 throw a FormatException.
				var tempScale = Convert.ToInt32(scale);
				UserParmSourceViewModel userParmSourceViewModel = ParameterManager.Instance.UserParmSourceViewModels.Where(x => x.Number == param).FirstOrDefault();
				if (userParmSourceViewModel != null)
				{
					if (EquipmentManage.Instance.CurrentEquipment != null&&EquipmentManage.Instance.CurrentEquipment.CanReadParam())
					{
						var info = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(userParmSourceViewModel.Address, 1);
						if (info.Status == Enums.Status.Success)
						{
							// The exponent is the read value combined with the constant. A read of
							// 3 with "P1-02-1" gives 3 − 1 = 2, so the divisor is 100 and raw
							// "1234" shows "12.34". If no operator was found, the exponent stays 0
							// and the divisor is 1.
							int temp1 = 0;
							switch (operators)
							{
								case "+": temp1 = info.Result + tempScale; break;
								case "-": temp1 = info.Result - tempScale; break;
								case "*": temp1 = info.Result * tempScale; break;
								case "/": temp1 = info.Result / tempScale; break;
							}

							int uintScale = 1;
							for (int i = 0; i < temp1; i++)
							{
								uintScale *= 10;
							}
							var val = MulConverTosingle(tFDCurrentValue);
							val /= uintScale;
							return val.ToString(GetUintScaleToStringFormat(uintScale));
						}
						else
						{
							return tFDCurrentValue;
						}
					}
					else
					{
						return tFDCurrentValue;
					}
				}
				else
				{
					return tFDCurrentValue;
				}
			}
			// Any ConvertType other than 0 to 3 shows the raw text.
			return tFDCurrentValue;
		}

		string ConvertWriteCurrentValue()
		{
			if (string.IsNullOrEmpty(currentValue))
			{
				return currentValue;
			}
			float tempInt = 0.0f;
			if (!MulFloatTryParese(currentValue, out tempInt))
			{
				return MulFloatStrToIntStr(currentValue.ToString());
			}
			if (ConvertType == 0)
			{
				return MulFloatStrToIntStr(currentValue.ToString());
			}
			else if (ConvertType == 1)
			{
				string unit = this.Uint;
				if (Uint.Contains("/"))
				{
					if (EquipmentManage.Instance.CurrentEquipment != null&&EquipmentManage.Instance.CurrentEquipment.CanReadParam())
					{
						var info = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(0x7054, 1);
						if (info.Status == Enums.Status.Success)
						{
							if (info.Result <= 0x37)
							{
								unit = unit.Split('/')[0];
							}
							else
							{
								unit = unit.Split('/')[1];
							}
						}
						else
						{
							return MulFloatStrToIntStr(currentValue.ToString());
						}
					}
					else
					{
						return MulFloatStrToIntStr(currentValue.ToString());
					}
				}
				if (regexUnit.IsMatch(unit))
				{
					Match match = regexUnitVal.Match(unit);
					if (match.Success)
					{
						var unitVal = MulConverTosingle(match.Value);
						var val = MulConverTosingle(currentValue);
						val /= unitVal;

						return MulFloatStrToIntStr(val.ToString());
					}
					else
					{
						return MulFloatStrToIntStr(currentValue.ToString());
					}
				}
				else
				{
					return MulFloatStrToIntStr(currentValue.ToString());
				}
			}
			else if (ConvertType == 2)
			{
				if (string.IsNullOrEmpty(ConvertTypeParam))
				{
					return MulFloatStrToIntStr(currentValue.ToString());
				}
				UserParmSourceViewModel userParmSourceViewModel = ParameterManager.Instance.UserParmSourceViewModels.Where(x => x.Number == ConvertTypeParam).FirstOrDefault();
				if (userParmSourceViewModel != null)
				{
					if (EquipmentManage.Instance.CurrentEquipment != null&&EquipmentManage.Instance.CurrentEquipment.CanReadParam())
					{
						var info = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(userParmSourceViewModel.Address, 1);
						if (info.Status == Enums.Status.Success)
						{
							int uintScale = 1;
							for (int i = 0; i < info.Result; i++)
							{
								uintScale *= 10;
							}
							var val = MulConverTosingle(currentValue);
							val *= uintScale;

							return MulFloatStrToIntStr(val.ToString());
						}
						else
						{
							return MulFloatStrToIntStr(currentValue.ToString());
						}
					}
					else
					{
						return MulFloatStrToIntStr(currentValue.ToString());
					}
				}
				else
				{
					return MulFloatStrToIntStr(currentValue.ToString());
				}
			}
			else if (ConvertType == 3)
			{
				if (string.IsNullOrEmpty(ConvertTypeParam))
				{
					return MulFloatStrToIntStr(currentValue.ToString());
				}
				var temp = ConvertTypeParam.Split(new char[] { '+', '-', '*', '/' });
				string param = string.Empty;
				string scale = string.Empty;
				string operators = string.Empty;
				if (temp.Length > 2)
				{
					param = temp[0].Trim() + '-' + temp[1].Trim();
					scale = temp[2].Trim();
					if (ConvertTypeParam.Contains("+"))
					{
						operators = "+";
					}
					else if (ConvertTypeParam.Contains("*"))
					{
						operators = "*";
					}
					else if (ConvertTypeParam.Contains("/"))
					{
						operators = "/";
					}
					else if (ConvertTypeParam.Split('-').Length > 2)
					{
						operators = "-";
					}

				}
				var tempScale = Convert.ToInt32(scale);
				UserParmSourceViewModel userParmSourceViewModel = ParameterManager.Instance.UserParmSourceViewModels.Where(x => x.Number == param).FirstOrDefault();
				if (userParmSourceViewModel != null)
				{
					if (EquipmentManage.Instance.CurrentEquipment != null&&EquipmentManage.Instance.CurrentEquipment.CanReadParam())
					{
						var info = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(userParmSourceViewModel.Address, 1);
						if (info.Status == Enums.Status.Success)
						{
							int temp1 = 0;
							switch (operators)
							{
								case "+": temp1 = info.Result + tempScale; break;
								case "-": temp1 = info.Result - tempScale; break;
								case "*": temp1 = info.Result * tempScale; break;
								case "/": temp1 = info.Result / tempScale; break;
							}

							int uintScale = 1;
							for (int i = 0; i < temp1; i++)
							{
								uintScale *= 10;
							}
							var val = MulConverTosingle(currentValue);
							val *= uintScale;

							return MulFloatStrToIntStr(val.ToString());
						}
						else
						{
							return MulFloatStrToIntStr(currentValue.ToString());
						}
					}
					else
					{
						return MulFloatStrToIntStr(currentValue.ToString());
					}
				}
				else
				{
					return MulFloatStrToIntStr(currentValue.ToString());
				}
			}
			return MulFloatStrToIntStr(currentValue.ToString());
		}

		/// <summary>
		/// Text that contains '.' is parsed with the fixed '.' separator whatever the culture, and
		/// may have a sign, thousands separators and an exponent. Other text uses the current
		/// culture's float parsing, so "1,5" depends on that culture.
		/// </summary>
		bool MulFloatTryParese(string strVal, out float curVal)
		{
			bool conSuc = false;
			if (strVal.Contains("."))
			{ 
				NumberStyles style;
				style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
					   NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;
				conSuc = float.TryParse(strVal, style,nfi, out curVal);
			}
			else
			{ 
				conSuc = float.TryParse(strVal, out curVal);
			}
			return conSuc;
		}

		/// <summary>
		/// Splits on '.' the same way as MulFloatTryParese but uses float.Parse, so text that does
		/// not parse throws. ConvertTFDCurrentValue checks tFDCurrentValue with the try form before
		/// it gets here.
		/// </summary>
		float MulConverTosingle(string strVal)
		{
			float singVal = 0.0f;
			if (strVal.Contains("."))
			{
				NumberStyles style;
				style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
					   NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;
				singVal = float.Parse(strVal, style, nfi);
			}
			else
			{
				singVal = float.Parse(strVal);
			}
			return singVal;
		}

		/// <summary>
		/// Cuts the text instead of rounding: at the first '.', or else at the current culture's
		/// decimal separator, so under a ',' culture "3,9" becomes "3". Text with neither separator
		/// is returned whole.
		/// </summary>
		string MulFloatStrToIntStr(string strVal)
		{
			string strTemp = strVal.ToString();
			int tempInt = -1;
			if (strTemp.Contains("."))
			{
				tempInt = strTemp.IndexOf(".");
			}
			else
            {
				tempInt = strTemp.IndexOf(decimalSeparator);
			}
			if (tempInt!=-1)
			{
				strTemp = strTemp.Substring(0, tempInt);
			}
			return strTemp;
		}

		/// <summary>
		/// A fixed '.' separator, so text with '.' parses the same under every culture.
		/// </summary>
		private static NumberFormatInfo nfi = new NumberFormatInfo { NumberDecimalSeparator = "." };
		/// <summary>
		/// Read once, when the type is first used, so a later change of the current culture does
		/// not affect it.
		/// </summary>
		private static char decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
		/// <summary>
		/// An absolute tolerance for the near-equal checks, far below the smallest step (0.00001)
		/// that the float format bands tell apart.
		/// </summary>
		private static double tolerance = 1e-10;

		/// <summary>
		/// Gives as many decimals as the factor has: 1 or more gives F0, and each band from 0.1
		/// down to 0.00001 gives F1 to F5. Smaller or non-positive factors fall back to F2. For
		/// example, 0.05 lands in the 0.01 band and gets F2.
		/// </summary>
		private string GetUintScaleToStringFormat(float unitScale)
		{
			string format = "F2";
			if (unitScale >= 1)
			{
				format = "F0";
				return format;
			}
			else if (unitScale < 1 && SinglgeGreaterEqule(unitScale, 0.1))
			{
				format = "F1";
				return format;
			}
			else if (unitScale < 0.1 && SinglgeGreaterEqule(unitScale, 0.01))
			{
				format = "F2";
				return format;
			}
			else if (unitScale < 0.01 && SinglgeGreaterEqule(unitScale, 0.001))
			{
				format = "F3";
				return format;
			}
			else if (unitScale < 0.001 && SinglgeGreaterEqule(unitScale, 0.0001))
			{
				format = "F4";
				return format;
			}
			else if (unitScale < 0.0001 && SinglgeGreaterEqule(unitScale, 0.00001))
			{
				format = "F5";
				return format;
			}
			else
			{
				return format;
			}
		}

		//a>=b
		private bool SinglgeGreaterEqule(double a, double b)
		{
			if (a > b)
			{
				return true;
			}
			return Math.Abs(a - b) < tolerance;
		}
		private bool SinglgeEqule(double a, double b)
		{
			return Math.Abs(a - b) < tolerance;
		}
		/// <summary>
		/// Decimals for dividing by a power of ten: 1000 or more gives F3, 100 gives F2, 10 gives
		/// F1, and anything else F0. The value is capped, so 10^4 still shows three places.
		/// </summary>
		private string GetUintScaleToStringFormat(int scale)
		{
			string format = "F0";
			if (scale >= 1000)
			{
				format = "F3";
				return format;
			}
			else if (scale >= 100)
			{
				format = "F2";
				return format;
			}
			else if (scale >= 10)
			{
				format = "F1";
				return format;
			}
			else
			{
				return format;
			}
		}
		/// <summary>
		/// 绑定值改变通知属性
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.NonSerialized]
		ObservableCollection<CmbViewModel> cmbSourceOC;

		bool isChecked;

		bool isReadOnly;

		/// <summary>
		/// CurrentValue, ComReadCurrentValue and the WriteCurrent setter all use this field, and
		/// the setter builds writeCurrent from it.
		/// </summary>
		string currentValue;

		string writeCurrent;

		string currentServoValue;

		bool isDifferent;
		bool isCellStyleChanged;
		string tFDCurrentValue;
		/// <summary>
		/// 声明值改变回调函数
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Xml.Serialization.XmlIgnore]
		[System.NonSerialized]
		OnValueChanged propertyChangedNotify;
		/// <summary>
		/// Adding a handler replaces the stored one instead of combining with it, so IsChecked
		/// calls only the most recent subscriber.
		/// </summary>
		public event OnValueChanged PropertyChangedNotifyHandle
		{
			add { this.propertyChangedNotify = value; }
			remove { this.propertyChangedNotify -= value; }
		}
	}
}
