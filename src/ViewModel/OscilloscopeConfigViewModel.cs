/*
 * Per-channel settings for an oscilloscope chart, pushed into the attached
 * OscilloscopeViewModelParam. That object holds the channel's data series, line series, Y axis,
 * label provider and viewport manager. Most setters store the value and then, only when that param
 * is attached, apply it to the chart. BitPositon rebuilds the plotted series from the stored raw X
 * and Y lists, showing either raw values or one masked bit. Choosing a scale records a user zoom
 * for this channel in the viewport manager's AxisScaleDic, combines it with the shared "YTiled"
 * mode in SetZoomStates and rescales the chart.
 */
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.Commands.TFD610;
using MotionGO.DB;
using MotionGO.Enums;
using MotionGO.Logs;
using MotionGO.Services;
using MotionGO.ViewModel.Scicharts;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace MotionGO.ViewModel
{
    public class OscilloscopeConfigViewModel:BindableBase
    {
        #region 属性
        /// <summary>
        /// Link to this channel's chart objects; while it is null, every chart update in the
        /// setters below is skipped.
        /// </summary>
        public OscilloscopeViewModelParam OscilloscopeViewModelParam { get; set; }

        /// <summary>
        /// The viewport lookups below are keyed by OscilloscopeViewModelParam.Id, not by this Id.
        /// </summary>
        public string Id { get; set; }
        private List<string> nameCmbSource;

        public List<string> NameCmbSource
        {
            get { return nameCmbSource; }
            set { SetProperty(ref nameCmbSource, value); }
        }


        private string name;

        public string Name
        {
            get { return name; }
            set
            {
                // A null name is ignored entirely: no field change and no notification.
                if (value == null) return;
                if (OscilloscopeViewModelParam != null)
                {
                    OscilloscopeViewModelParam.XyDataSeries.SeriesName = value;
                    OscilloscopeViewModelParam.NumericAxisViewModel.AxisTitle = value;
                }
                SetProperty(ref name, value);

                // Reads the channel address from the name. "0x10:Speed" splits into "0x10", which
                // becomes 16 in base 16, so channelAddress is 16. "0x1A" alone is read as hex 26,
                // and "5" as decimal 5. Text that fails to parse sets channelAddress to 0. The
                // field is written directly, so no ChannelAddress notification is raised.
                if (value.Contains(":"))
                {
                    string[] strs = value.Split(':');
                    // Length > 2 sends a bare "0x" on to TryParse, which yields 0; a hex part
                    // above 0xFFFF makes Convert.ToUInt16 throw.
                    if (strs[0].ToLower().StartsWith("0x") && strs[0].Length > 2)
                    {
                        strs[0] = Convert.ToUInt16(strs[0], 16).ToString();
                    }

                    ushort.TryParse(strs[0], out channelAddress);
                    // desc is the text after the first colon; anything after a second colon is
                    // dropped.
                    desc = strs[1];
                }
                else if (value.ToLower().StartsWith("0x"))
                {
                    ushort.TryParse(value.Substring(2), NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out channelAddress);
                }
                else
                {
                    ushort.TryParse(value, out channelAddress);
                }
                if (OscilloscopeViewModelParam != null)
                {
                    OscilloscopeViewModelParam.XyDataSeries.SeriesName = value;
                }
            }
        }
        private ushort channelAddress;

        public ushort ChannelAddress
        {
            get { return channelAddress; }
            set { SetProperty(ref channelAddress, value); }
        }
 
        /// <summary>
        /// Written only by the Name setter and not exposed as a property.
        /// </summary>
        private string desc;

        private List<string> colorCmbSource;

        public List<string> ColorCmbSource
        {
            get { return colorCmbSource; }
            set { SetProperty(ref colorCmbSource, value); }
        }

        private string brush;

        public string Brush
        {
            get { return brush; }
            set 
            {
                // The value must be a color string that ColorConverter and BrushConverter accept,
                // such as "#FF0000" or "Red". It becomes the line's stroke color and the Y axis
                // tick-text and border brush. An unparsable string throws after the field has
                // already been stored.
                SetProperty(ref brush, value);
                if (OscilloscopeViewModelParam != null)
                {
                    BrushConverter converter = new BrushConverter();
                    OscilloscopeViewModelParam.LineRenderableSeriesViewModel.Stroke =(Color) ColorConverter.ConvertFromString(value);
                    Brush brush = (Brush)converter.ConvertFromString(value);
                   
                    OscilloscopeViewModelParam.NumericAxisViewModel.TickTextBrush=brush;
                    OscilloscopeViewModelParam.NumericAxisViewModel.BorderBrush =brush;
                }
            }
        }
        bool isShowSeries = true;
        /// <summary>
        /// Set by BitPositon: true while a single bit is plotted.
        /// </summary>
        public bool IsBit { get; set; }
        public bool IsShowSeries
        {
            get { return isShowSeries; }
            set
            {
                // Chart visibility changes before the field is stored and notification is raised.
                if (OscilloscopeViewModelParam != null)
                {
                    OscilloscopeViewModelParam.LineRenderableSeriesViewModel.IsVisible = value;
                }
               
                SetProperty(ref isShowSeries, value);
            }
        }

        private AutoScaleCommand autoScaleCommand;

        public AutoScaleCommand AutoScaleCommand
        {
            get { return autoScaleCommand; }
            set { SetProperty(ref autoScaleCommand, value); }
        }


        private List<string> channelScaleCmbItems;

        public List<string> ChannelScaleCmbItems
        {
            get { return channelScaleCmbItems; }
            set { SetProperty(ref channelScaleCmbItems, value); }
        }

        private string channelScaleCmbSelectValue;

        public string ChannelScaleCmbOneSelectValue
        {
            get { return channelScaleCmbSelectValue; }
            // Every assignment also applies the scale to the chart through
            // CmbScale_SelectionChanged.
            set { SetProperty(ref channelScaleCmbSelectValue, value); 
               
                CmbScale_SelectionChanged(value);
            }
        }
        /// <summary>
        /// Write-only twin: it stores into the same field and raises the
        /// ChannelScaleCmbOneSelectValue notification, but skips CmbScale_SelectionChanged. Code
        /// can use it to update the shown scale without re-zooming the chart.
        /// </summary>
        public string TempChannelScaleCmbOneSelectValue
        {
            set { SetProperty(ref channelScaleCmbSelectValue, value, "ChannelScaleCmbOneSelectValue"); }
        }

        private UpDownCommand upCommand;

        public UpDownCommand UpCommand
        {
            get { return upCommand; }
            set { SetProperty(ref upCommand, value); }
        }
        private UpDownCommand downCommand;

        public UpDownCommand DownCommand
        {
            get { return downCommand; }
            set { SetProperty(ref downCommand, value); }
        }

        private bool yVisiblity;

        public bool YVisiblity
        {
            get { return yVisiblity; }
            set {
                SetProperty(ref yVisiblity, value);
                // Hidden rather than Collapsed keeps the axis's layout space while it is
                // invisible.
                if (value==true)
                {
                   
                    if (OscilloscopeViewModelParam != null)
                    {
                        
                        OscilloscopeViewModelParam.NumericAxisViewModel.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                   
                    if (OscilloscopeViewModelParam != null)
                    {
                        OscilloscopeViewModelParam.NumericAxisViewModel.Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        private List<string> bitPositonCmbItems;

        public List<string> BitPositonCmbItems
        {
            get { return bitPositonCmbItems; }
            set { SetProperty(ref bitPositonCmbItems, value); }
        }

        public int BitPositonNum { get; set; }
        /// <summary>
        /// "none" plots raw values; any other value must be a one-based bit number as text.
        /// </summary>
        string bitPositon = "none";

        public string BitPositon
        {
            get { return bitPositon; }
            set { SetProperty(ref bitPositon, value);
                // Bit mode: for "3", BitPositonNum is 2 and the mask is 1 << 2 = 4. A stored Y of
                // 13 (binary 1101) plots 4, and a Y of 9 (1001) plots 0, so points show the masked
                // value rather than 0 or 1. Y values are converted to int before masking. A
                // non-numeric choice makes Convert.ToInt32 throw.
                if (value != "none")
                {
                    IsBit = true;
                    BitPositonNum = Convert.ToInt32(value)-1;
                    if (OscilloscopeViewModelParam != null)
                    {
                        // The series is cleared and rebuilt point by point from YvaluesList and
                        // XvaluesList, so XvaluesList must be at least as long as YvaluesList.
                        // With no stored Y values, the series is left untouched.
                        if (OscilloscopeViewModelParam.YvaluesList.Count > 0)
                        {
                            OscilloscopeViewModelParam.XyDataSeries.Clear();
                            double num = 0;
                            for (int i = 0; i < OscilloscopeViewModelParam.YvaluesList.Count; i++)
                            {
                                num =Convert.ToDouble((int)OscilloscopeViewModelParam.YvaluesList[i] & (1 << BitPositonNum));
                                OscilloscopeViewModelParam.XyDataSeries.Append(OscilloscopeViewModelParam.XvaluesList[i],
                                    num);
                            }
                        }
                    }
                }
                else
                {
                    // Leaving bit mode rebuilds the series from the unmasked stored values.
                    IsBit = false;
                    if (OscilloscopeViewModelParam != null)
                    {
                        if (OscilloscopeViewModelParam.YvaluesList.Count > 0)
                        {
                            OscilloscopeViewModelParam.XyDataSeries.Clear();
                            for (int i = 0; i < OscilloscopeViewModelParam.YvaluesList.Count; i++)
                            {
                                OscilloscopeViewModelParam.XyDataSeries.Append(OscilloscopeViewModelParam.XvaluesList[i],
                                               OscilloscopeViewModelParam.YvaluesList[i]);
                            }
                        }
                    }
                }
            }
        }

        bool bitPositonIsEnable = true;

        public bool BitPositonIsEnable
        {
            get { return bitPositonIsEnable; }
            set { SetProperty(ref bitPositonIsEnable, value); }
        }

        private List<string> decimalPlaceCmbItems;

        public List<string> DecimalPlaceCmbItems
        {
            get { return decimalPlaceCmbItems; }
            set { SetProperty(ref decimalPlaceCmbItems, value); }
        }
        string decimalPlace = "2";

        public string DecimalPlace
        {
            get { return decimalPlace; }
            set { SetProperty(ref decimalPlace, value); 
                // Text that is not an integer leaves the label provider unchanged. A valid count
                // is applied, and the surface is invalidated so the axis labels redraw.
                int num = 2;
                if (int.TryParse(value, out num))
                {
                    if (OscilloscopeViewModelParam != null)
                    {
                        OscilloscopeViewModelParam.CustomNumericLabelProvider.DecimalPlace = num;
                        OscilloscopeViewModelParam.XyDataSeries.InvalidateParentSurface();
                    }
                }
            }
        }

        private List<CmbViewModel> scichartLabelCmbSource;

        public List<CmbViewModel> ScichartLabelCmbSource
        {
            get { return scichartLabelCmbSource; }
            set { SetProperty(ref scichartLabelCmbSource, value); }
        }

        string displayMember="Desc";

        public string DisplayMember
        {
            get { return displayMember; }
            set { SetProperty(ref displayMember, value); }
        }

        private CmbViewModel scichartLabel;

        public CmbViewModel ScichartLabel
        {
            get { return scichartLabel; }
            set { SetProperty(ref scichartLabel, value);
                // value.Value is turned into text and parsed into ScichartLabel; Enum.Parse
                // accepts a member name or a number and throws on anything else. The surface is
                // then invalidated so the labels redraw.
                if (value != null)
                {
                    if (OscilloscopeViewModelParam != null)
                    {
                        OscilloscopeViewModelParam.CustomNumericLabelProvider.ScichartLabel 
                            = (MotionGO.Enums.ScichartLabel)Enum.Parse(typeof(MotionGO.Enums.ScichartLabel), value.Value.ToString());
                        OscilloscopeViewModelParam.XyDataSeries.InvalidateParentSurface();
                    }
                }
             }
        }

        private List<CmbViewModel> dataTypeCmbSource;

        public List<CmbViewModel> DataTypeCmbSource
        {
            get { return dataTypeCmbSource; }
            set { SetProperty(ref dataTypeCmbSource, value); }
        }

        string dataTypeDisplayMember = "Desc";

        public string DataTypeDisplayMember
        {
            get { return dataTypeDisplayMember; }
            set { SetProperty(ref dataTypeDisplayMember, value); }
        }
        private CmbViewModel dataType;

        public CmbViewModel DataType
        {
            get { return dataType; }
            set { SetProperty(ref dataType, value); 
                // Parsed the same way into the DataType enum, but the surface is not invalidated,
                // so nothing redraws here.
                if (value != null)
                {
                    if (OscilloscopeViewModelParam != null)
                    {
                        OscilloscopeViewModelParam.DataType
                            = (MotionGO.Enums.DataType)Enum.Parse(typeof(MotionGO.Enums.DataType), value.Value.ToString());
                    }
                }
            }
        }


        private bool isSample;

        public bool IsSample
        {
            get { return isSample; }
            // Sampling on shows this channel's Y axis and sampling off hides it, through
            // YVisiblity.
            set { SetProperty(ref isSample, value);
                YVisiblity = value;
            }
        }
        /// <summary>
        /// Defaults to 1; this property does not touch any chart object.
        /// </summary>
        byte slaveAddress = 1;

         public byte SlaveAddress
        {
            get { return slaveAddress; }
            set { SetProperty(ref slaveAddress, value); }
        }
 
        #endregion
        private void CmbScale_SelectionChanged(string selectedValue)
        {
            if (OscilloscopeViewModelParam != null)
            {
                var scale = Convert.ToDouble(selectedValue);
                var scrViewPortManager = OscilloscopeViewModelParam.ScrollingViewportManager;

                if (scrViewPortManager.AxisScaleDic.ContainsKey(OscilloscopeViewModelParam.Id))
                {
                    scrViewPortManager.AxisScaleDic[OscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.UserZooming;
                    scrViewPortManager.AxisScaleDic[OscilloscopeViewModelParam.Id].Scale = scale;
                }
                else
                {
                    scrViewPortManager.AxisScaleDic.Add(OscilloscopeViewModelParam.Id, new AxisScaleInfo()
                    { ZoomStates = AxisScaleType.UserZooming, Scale = scale });
                }
                SetZoomStates(AxisScaleType.UserZooming);
             
                if (OscilloscopeViewModelParam.XyDataSeries.ParentSurface != null)
                {
                    OscilloscopeViewModelParam.XyDataSeries.ParentSurface.ZoomState = SciChart.Charting.Visuals.ZoomStates.UserZooming;
                    OscilloscopeViewModelParam.XyDataSeries.ParentSurface.ZoomExtents();
                }
            }
        }
        /// <summary>
        /// Combines the requested state with the shared "YTiled" entry's mode. With UserZooming,
        /// Tiled gives Tiled_UserZooming and UpDownMove gives UpDownMove_UserZooming; AtExtents
        /// maps the same way to the _AtExtents values. With no "YTiled" entry, or any other mode or
        /// requested state, the channel entry stays as it is.
        /// </summary>
        private void SetZoomStates(AxisScaleType curretnStates)
        {
            var scrViewPortManager = OscilloscopeViewModelParam.ScrollingViewportManager;
            if (scrViewPortManager.AxisScaleDic.ContainsKey("YTiled") == false)
            {
                return;
            }
            switch (curretnStates)
            {
                case AxisScaleType.AtExtents:
                    switch (scrViewPortManager.AxisScaleDic["YTiled"].ZoomStates)
                    {
                        case AxisScaleType.Tiled:
                            {
                                scrViewPortManager.AxisScaleDic[OscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.Tiled_AtExtents;
                                break;
                            }
                        case AxisScaleType.UpDownMove:
                            {
                                scrViewPortManager.AxisScaleDic[OscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.UpDownMove_AtExtents;
                                break;
                            }
                    }
                    break;
                case AxisScaleType.UserZooming:
                    switch (scrViewPortManager.AxisScaleDic["YTiled"].ZoomStates)
                    {
                        case AxisScaleType.Tiled:
                            {
                                scrViewPortManager.AxisScaleDic[OscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.Tiled_UserZooming;
                                break;
                            }
                        case AxisScaleType.UpDownMove:
                            {
                                scrViewPortManager.AxisScaleDic[OscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.UpDownMove_UserZooming;
                                break;
                            }
                    }
                    break;
            }
        }
    }
}
