/*
 * Builds the view model for a multi-channel oscilloscope chart. The init constructor first fills
 * the shared combo-box sources: vertical scales, bit positions, decimal places, label formats,
 * value types and colour names. It then creates contentCount channels with ids "Y1", "Y2" and so
 * on; each channel pairs a hidden Y axis, a line series and a time-stamped data series, and gets a
 * per-channel config view model. The channels are kept in a dictionary by id, which is handed to a
 * ScrollingViewportManager together with InitCmbScaleValue as a callback. The order of the init
 * calls matters: the combo sources must exist before InitOscilloscopeContent indexes into them,
 * and InitXAxis needs the channels because it attaches the first one to the X-axis view model.
 */
using log4net;
using MathNet.Numerics.Statistics;
using MotionGO.Binds;
using MotionGO.Commands.TFD610;
using MotionGO.Enums;
using MotionGO.Services;
using MotionGO.Services.DataProvider;
using MotionGO.Services.DataSeriesStoreToFile;
using MotionGO.Untils;
using MotionGO.ViewModel.Scicharts;
using Newtonsoft.Json;
using SciChart.Charting.Model.ChartSeries;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.TradeChart;
using SciChart.Core.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;

namespace MotionGO.ViewModel
{
    public class OscilloscopeViewModel : BindableBase
    {
        /// <summary>
        /// Vertical scale steps in a 1-2-5 sequence from 0.01 up to 200000000. InitScaleCombox
        /// formats each step with "0.000", so 0.01 becomes "0.010", and the resulting list is
        /// shared as every channel's scale combo.
        /// </summary>
        public List<double> Yscales { get; set; } = new List<double>() { 0.01, 0.02, 0.05, 0.1, 0.2, 0.5,
            1,2,5,
            10, 20, 50,
            100,200,500,
            1000,2000,5000,
            10000,20000,50000,
            100000,200000,500000,
            1000000,2000000,5000000,
            10000000,20000000,50000000,100000000,200000000
        };
        /// <summary>
        /// Choices for the X-axis major-tick combo, written out with "0" into xMajTickCmbSource.
        /// The selected text later becomes the scale stored under "DefaultAxisId" by
        /// OscilloscopeXaxisViewModel.
        /// </summary>
        public List<int> Xscalse { get; set; } = new List<int>() { 60,100,200,300,400,500,600, 1000, 2000, 3000, 4000 };

        /// <summary>
        /// Number of channels and of point markers. InitOscilloscopeContent splits it with integer
        /// division: 10 puts Y1-Y5 on the left axis side and Y6-Y10 on the right, while 9 would
        /// give Y1-Y4 and Y5-Y9. It must not exceed the 15 entries of colorSourceSelIndex, which
        /// supplies one colour index per channel.
        /// </summary>
        private int contentCount = 10;

        #region 字段
        private bool _enablePan;
        private bool isShowLegend;
        private XyDataSeries<double, double> _lineData;
        private IPointMarker[] pointMarkers ;
        private OscilloscopeXaxisViewModel oscilloscopeXaxisViewModel;
        private SampleSetViewModel sampleSetViewModel;
        /// <summary>
        /// Prefix for ChangeLanguageUtil keys, for example "OscilloscopeViewModel_" +
        /// "sampleSetViewModel_9".
        /// </summary>
        private string prefix = $"{nameof(OscilloscopeViewModel)}_";
        /// <summary>
        /// Only builds the point markers; it creates no channels, axes or combo sources, so the
        /// chart content exists only through the bool constructor.
        /// </summary>
        public OscilloscopeViewModel()
        {
            InitPointMarkers();
        }
        /// <summary>
        /// Builds one ellipse marker per channel. Field initializers run before any constructor
        /// body, so pointShapeWidth, pointShapeHeight and pointStrokeThickness already hold 7, 7
        /// and 1 here.
        /// </summary>
        private void InitPointMarkers()
        {
            pointMarkers=new EllipsePointMarker[contentCount];
            for (int i = 0; i < contentCount; i++)
            {
                // The fill is the same red as the stroke at alpha 0x33, which makes it mostly
                // transparent, while the stroke is fully opaque.
                pointMarkers[i] = new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF, 0x33, 0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness, Width = pointShapeWidth, Height = pointShapeHeight };
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// Chains to the parameterless constructor, so the point markers exist before any chart
        /// content is built.
        /// </summary>
        public OscilloscopeViewModel(bool init) : this()
        {
           
            // The manager receives the channel dictionary and the scale callback before the
            // dictionary is filled by InitOscilloscopeContent.
            scrollingViewportManager.OscilloscopeContenDic = OscilloscopeContenDic;
            scrollingViewportManager.InitCmbScaleValue = InitCmbScaleValue;
            InitScaleCombox();
            InitbitPositionSourceCombox();
            InitdecimalPlaceSourceCombox();
            InitscichartLabelCmbSourceCombox();
            InitdataTypeCmbSourceCombox();
            InitChannelColor();
            InitSampleSetViewModel();
            // Must follow the combo-source initializers, because it reads colorCmbSource by index
            // and takes scichartLabelCmbSource[1] and dataTypeCmbSource[1] as each channel's
            // defaults.
            InitOscilloscopeContent();
            // Runs last because it attaches the first dictionary entry to the X-axis view model.
            InitXAxis();
        }

        /// <summary>
        /// Finds the config view model whose Id matches and writes the scale into its combo text;
        /// an unknown id does nothing. "F3" gives the same text as the "0.000" format used for
        /// scaleSource, for example 0.5 becomes "0.500", so the value can match a combo entry.
        /// </summary>
        private void InitCmbScaleValue(string id, double scale)
        {
            var oscilloscopeConfigViewModel = OscilloscopeConfigViewModels.Where(x => x.Id == id).FirstOrDefault();
            if (oscilloscopeConfigViewModel == null)
            {
                return;
            }
            oscilloscopeConfigViewModel.TempChannelScaleCmbOneSelectValue= scale.ToString("F3");
        }

        /// <summary>
        /// Creates the sample-set view model and replaces its sample-time choices with fixed
        /// numbers plus a localized entry for unlimited duration.
        /// </summary>
        private void InitSampleSetViewModel()
        {
            sampleSetViewModel = new SampleSetViewModel();

            sampleSetViewModel.SampleTimeCmbSource.Clear();
            sampleSetViewModel.SampleTimeCmbSource.Add("1");
            sampleSetViewModel.SampleTimeCmbSource.Add("2");
            sampleSetViewModel.SampleTimeCmbSource.Add("5");
            sampleSetViewModel.SampleTimeCmbSource.Add("10");
            sampleSetViewModel.SampleTimeCmbSource.Add("20");
            sampleSetViewModel.SampleTimeCmbSource.Add("30");
            sampleSetViewModel.SampleTimeCmbSource.Add("60");
            sampleSetViewModel.SampleTimeCmbSource.Add("120");
            sampleSetViewModel.SampleTimeCmbSource.Add("240");
            sampleSetViewModel.SampleTimeCmbSource.Add(ChangeLanguageUtil.GetLanguageName(prefix + "sampleSetViewModel_9", "不限时长"));

            // The default selection is the last entry, which is the unlimited-duration text.
            sampleSetViewModel.SampleTime = sampleSetViewModel.SampleTimeCmbSource.LastOrDefault();
        }

        /// <summary>
        /// 示波器刻度
        /// </summary>
        private void InitScaleCombox()
        {
            for (int index = 0; index < Yscales.Count; index++)
            {
                scaleSource.Add(Yscales[index].ToString("0.000"));
            }
        }
        public void InitChannelColor()
        {
            // Every public property name of System.Windows.Media.Brushes becomes a colour choice.
            // Channel and axis colours are picked by position in this list, through
            // colorSourceSelIndex.
            PropertyInfo[] properties = typeof(System.Windows.Media.Brushes).GetProperties();
            Array values = Enum.GetValues(typeof(System.Drawing.KnownColor));


            foreach (var property in properties)
            {
                colorCmbSource.Add(property.Name);
            }
        }
        /// <summary>
        /// 位数
        /// </summary>
        private void InitbitPositionSourceCombox()
        {
            // "none" sits at index 0 and is followed by "1" to "16" from bitSourceCount, which
            // makes 17 entries in all.
            bitPositionSource.Add("none");
            for (int i = 1; i <= bitSourceCount; i++)
            {
                bitPositionSource.Add(i.ToString("0"));
            }
        }
        /// <summary>
        /// 小数点位数
        /// </summary>
        private void InitdecimalPlaceSourceCombox()
        {
            // Produces "0" to "5" when decimalPlaceSourceCount is 6.
            for (int i = 0; i < decimalPlaceSourceCount; i++)
            {
                decimalPlaceSource.Add(i.ToString("0"));
            }
        }
        /// <summary>
        /// 格式
        /// </summary>
        private void InitscichartLabelCmbSourceCombox()
        {
            // Clearing first means a repeated call replaces the three entries instead of appending
            // them again.
            scichartLabelCmbSource.Clear();
            CmbViewModel cmbViewModel1 = new CmbViewModel
            {
                Value = 1,
                Desc = ChangeLanguageUtil.GetLanguageName(prefix + "scichartLabelCmbSource_0", "二进制"),
            };
            // Value 1 is binary, 2 is decimal and 3 is hexadecimal. The decimal entry at index 1
            // is every channel's default label format.
            scichartLabelCmbSource.Add(cmbViewModel1);

            CmbViewModel cmbViewModel2 = new CmbViewModel
            {
                Value = 2,
                Desc = ChangeLanguageUtil.GetLanguageName(prefix + "scichartLabelCmbSource_1", "十进制"),
            };
            scichartLabelCmbSource.Add(cmbViewModel2);

            CmbViewModel cmbViewModel3 = new CmbViewModel
            {
                Value = 3,
                Desc = ChangeLanguageUtil.GetLanguageName(prefix + "scichartLabelCmbSource_2", "十六进制")
            };
            scichartLabelCmbSource.Add(cmbViewModel3);
        }
        /// <summary>
        /// 值类型
        /// </summary>
        private void InitdataTypeCmbSourceCombox()
        {
            // The values run from 2 to 6, so list index and Value differ: index 1 holds Value 3,
            // unsigned 16-bit, which is each channel's default type.
            dataTypeCmbSource.Clear();
            CmbViewModel cmbViewModel1 = new CmbViewModel { Value = 2, Desc = ChangeLanguageUtil.GetLanguageName(prefix + "dataTypeCmbSource_0", "有符号16位") };
            dataTypeCmbSource.Add(cmbViewModel1);

            CmbViewModel cmbViewModel2 = new CmbViewModel { Value = 3, Desc = ChangeLanguageUtil.GetLanguageName(prefix + "dataTypeCmbSource_1", "无符号16位") };
            dataTypeCmbSource.Add(cmbViewModel2);

            CmbViewModel cmbViewModel3 = new CmbViewModel { Value = 4, Desc = ChangeLanguageUtil.GetLanguageName(prefix + "dataTypeCmbSource_2", "有符号32位") };
            dataTypeCmbSource.Add(cmbViewModel3);

            CmbViewModel cmbViewModel4 = new CmbViewModel { Value = 5, Desc = ChangeLanguageUtil.GetLanguageName(prefix + "dataTypeCmbSource_3", "无符号32位") };
            dataTypeCmbSource.Add(cmbViewModel4);

            CmbViewModel cmbViewModel5 = new CmbViewModel { Value = 6, Desc = ChangeLanguageUtil.GetLanguageName(prefix + "dataTypeCmbSource_4", "单精度浮点数") };
            dataTypeCmbSource.Add(cmbViewModel5);
        }
        #endregion

        /// <summary>
        /// Creates the channels, then wraps each one in a config view model that shares the common
        /// combo sources. It clears the dictionary and RenderableSeries before refilling them.
        /// </summary>
        private void InitOscilloscopeContent()
        {
            OscilloscopeContenDic.Clear();
            RenderableSeries.Clear();

            // With contentCount 10 this creates Y1-Y5 aligned left and Y6-Y10 aligned right.
            InitDataSeries(1, contentCount / 2, AxisAlignment.Left);
            InitDataSeries(contentCount / 2 + 1, contentCount, AxisAlignment.Right);

            int index = 0;
            OscilloscopeConfigViewModel scopeViewModel = null;
            // index walks colorSourceSelIndex in step with the channels, so the first channel gets
            // colorCmbSource[2] and the second gets colorCmbSource[3].
            foreach (var ochartPair in OscilloscopeContenDic)
            {
                scopeViewModel = new OscilloscopeConfigViewModel();
                scopeViewModel.Id = ochartPair.Key;
                scopeViewModel.OscilloscopeViewModelParam = ochartPair.Value;
                scopeViewModel.ColorCmbSource = colorCmbSource;
                scopeViewModel.Brush = colorCmbSource[colorSourceSelIndex[index++]];
                // The auto-scale, up and down commands are each built around this channel's own
                // param object.
                scopeViewModel.AutoScaleCommand = new AutoScaleCommand(scopeViewModel.OscilloscopeViewModelParam);
                scopeViewModel.ChannelScaleCmbItems = scaleSource;
                scopeViewModel.UpCommand = new UpDownCommand(scopeViewModel.OscilloscopeViewModelParam);
                // Up and Down differ only by UpDownType; Up keeps whatever default the command
                // type has.
                scopeViewModel.DownCommand = new UpDownCommand(scopeViewModel.OscilloscopeViewModelParam) { UpDownType = UpDownType.Down };
                scopeViewModel.BitPositonCmbItems = bitPositionSource;
                scopeViewModel.DecimalPlaceCmbItems = decimalPlaceSource;
                scopeViewModel.ScichartLabelCmbSource = scichartLabelCmbSource;
                scopeViewModel.ScichartLabel = scichartLabelCmbSource[1];
                scopeViewModel.DataTypeCmbSource = dataTypeCmbSource;
                scopeViewModel.DataType = dataTypeCmbSource[1];
                // Back-reference so that code holding only the param object can reach its config
                // view model.
                ochartPair.Value.OscilloscopeConfigViewModel = scopeViewModel;
                OscilloscopeConfigViewModels.Add(scopeViewModel);
            }
            //轴轮询地址选中协议中站号对应的站号
            if (EquipmentManage.Instance.CurrentEquipment != null
               && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
            {
                // Slave addresses are copied only when a current equipment exists and reports
                // CanReadParam; otherwise they stay unset.
                foreach (var channelConfigViewModel in OscilloscopeConfigViewModels)
                {
                    channelConfigViewModel.SlaveAddress = EquipmentManage.Instance.CurrentEquipment.SlaveAddress;
                }
            }
        }

        /// <summary>
        /// Creates one channel for each index from start to end inclusive. The id "Y" + index is
        /// used at once as the axis Id, the series YAxisId and the dictionary key, which is how
        /// each series binds to its own axis.
        /// </summary>
        private void InitDataSeries(int start, int end, AxisAlignment axisAlignment)
        {
            OscilloscopeViewModelParam oscilloscopeViewModelParam = null;
            string id = null;

            for (int index = start; index <= end; index++)
            {
                id = "Y" + index;

                oscilloscopeViewModelParam = new OscilloscopeViewModelParam();

                oscilloscopeViewModelParam.Id = id;
                oscilloscopeViewModelParam.ScrollingViewportManager = scrollingViewportManager;

                // X values are DateTime stamps, and the series name follows the index, for example
                // "Series3".
                oscilloscopeViewModelParam.XyDataSeries = new XyDataSeries<DateTime, double>() { SeriesName = "Series" + index };
                oscilloscopeViewModelParam.LineRenderableSeriesViewModel = new LineRenderableSeriesViewModel()
                {
                    YAxisId = id,
                    StrokeThickness = 2,
                    Stroke = Color.FromRgb((byte)index, (byte)index, (byte)index),
                    DataSeries = oscilloscopeViewModelParam.XyDataSeries,
                    StyleKey = "LineSeriesStyle"
                };
                oscilloscopeViewModelParam.CustomNumericLabelProvider = new CustomNumericLabelProvider();
                // The axis is collapsed and always auto-ranges, and it formats its labels through
                // this channel's CustomNumericLabelProvider.
                oscilloscopeViewModelParam.NumericAxisViewModel = new NumericAxisViewModel()
                {
                    Visibility = Visibility.Collapsed,//隐藏坐标描述
                    LabelProvider = oscilloscopeViewModelParam.CustomNumericLabelProvider,
                    AutoRange = AutoRange.Always,
                    AxisTitle = id,
                    Id = id,
                    AxisAlignment = axisAlignment,
                    MaxAutoTicks = 11,
                    DrawMajorBands = false,
                    DrawMinorGridLines = false,
                    StyleKey = "AxisStyle"
                };
                // Dictionary.Add throws if the id already exists, so overlapping start-end ranges
                // fail at this point.
                YAxes.Add(oscilloscopeViewModelParam.NumericAxisViewModel);
                RenderableSeries.Add(oscilloscopeViewModelParam.LineRenderableSeriesViewModel);
                OscilloscopeContenDic.Add(id, oscilloscopeViewModelParam);
            }
        }

        /// <summary>
        /// Fills the X major-tick choices, adds the single time axis and builds the X-axis view
        /// model around it.
        /// </summary>
        private void InitXAxis()
        {
            for (int index = 0; index < Xscalse.Count; index++)
            {
                xMajTickCmbSource.Add(Xscalse[index].ToString("0"));
            }
            var dateTimeAxisViewModel = new DateTimeAxisViewModel
            {
                TextFormatting ="HH:mm:ss.fff",
                CursorTextFormatting = "HH:mm:ss.fff",
                AxisAlignment = AxisAlignment.Bottom,
                AxisTitle = "Time",
                DrawMajorBands = false,
                DrawMajorTicks = true,
                DrawMinorTicks = true,
                DrawMinorGridLines = false,
                MaxAutoTicks = 11,
                StyleKey = "AxisStyle"
            };
            XAxes.Add(dateTimeAxisViewModel);

            oscilloscopeXaxisViewModel = new OscilloscopeXaxisViewModel();
            oscilloscopeXaxisViewModel.XMajTickCmbSource = xMajTickCmbSource;
            // The first dictionary entry, or null when there are no channels, gives the X-axis
            // view model its route to the scroll manager and to a data series whose surface it
            // zooms.
            oscilloscopeXaxisViewModel.OscilloscopeViewModelParam = OscilloscopeContenDic.Values.FirstOrDefault();
            oscilloscopeXaxisViewModel.ColorCmbSource = colorCmbSource;
            oscilloscopeXaxisViewModel.DateTimeAxisViewModel = dateTimeAxisViewModel;
        }
        #region Binding
        /// <summary>
        /// The setter assigns without raising change notification, unlike the other bound
        /// properties here.
        /// </summary>
        public ObservableCollection<IAxisViewModel> YAxes
        {
            get { return _yAxes; }
            set { _yAxes = value; }
        }


        public ObservableCollection<IAxisViewModel> XAxes
        {
            get { return _xAxes; }
            set { _xAxes = value; }
        }
        public ObservableCollection<IAnnotationViewModel> Annotations
        {
            get
            {
                return _annotations;
            }
            set
            {
                SetProperty(ref _annotations, value, "Annotations");
            }
        }
        public ObservableCollection<IRenderableSeriesViewModel> RenderableSeries
        {
            get
            {
                return _renderableSeries;
            }
            set
            {
                SetProperty(ref _renderableSeries, value, "RenderableSeries");
            }
        }
        public ObservableCollection<OscilloscopeConfigViewModel> OscilloscopeConfigViewModels
        {
            get
            {
                return oscilloscopeConfigViewModels;
            }
            set
            {
                SetProperty(ref oscilloscopeConfigViewModels, value, "OscilloscopeConfigViewModels");
            }
        }
        public string ChartTitle
        {
            get
            {
                return _chartTitle;
            }
            set
            {
                SetProperty(ref _chartTitle, value, "ChartTitle");
            }
        }

        public string XAxisTitle
        {
            get
            {
                return _xAxisTitle;
            }
            set
            {
                SetProperty(ref _xAxisTitle, value, "XAxisTitle");

            }
        }

        public string YAxisTitle
        {
            get
            {
                return _yAxisTitle;
            }
            set
            {
                SetProperty(ref _yAxisTitle, value, "YAxisTitle");

            }
        }

        /// <summary>
        /// Zoom and pan exclude each other: turning zoom on turns pan off, while turning it off
        /// leaves pan as it is. The equality guard stops the two setters from calling each other
        /// again.
        /// </summary>
        public bool EnableZoom
        {
            get
            {
                return _enableZoom;
            }
            set
            {
                if (_enableZoom != value)
                {
                    SetProperty(ref _enableZoom, value, "EnableZoom");
                    if (_enableZoom)
                    {
                        EnablePan = false;
                    }
                }

            }
        }

        /// <summary>
        /// Mirror of EnableZoom: turning pan on turns zoom off.
        /// </summary>
        public bool EnablePan
        {
            get
            {
                return _enablePan;
            }
            set
            {
                if (_enablePan != value)
                {
                    SetProperty(ref _enablePan, value, "EnablePan");
                    if (_enablePan)
                    {
                        EnableZoom = false;
                    }
                }
            }
        }

        public bool IsShowLegend
        {
            get
            {
                return isShowLegend;
            }
            set
            {
                if (isShowLegend != value)
                {
                    SetProperty(ref isShowLegend, value, "IsShowLegend");
                }
            }
        }

        public ScrollingViewportManager ScrollingViewportManager
        {
            get
            {
                return scrollingViewportManager;
            }
            set
            {
                if (scrollingViewportManager != value)
                {
                    SetProperty(ref scrollingViewportManager, value, "ScrollingViewportManager");
                }
            }
        }

        public OscilloscopeXaxisViewModel OscilloscopeXaxisViewModel
        {
            get
            {
                return oscilloscopeXaxisViewModel;
            }
            set
            {
                if (oscilloscopeXaxisViewModel != value)
                {
                    SetProperty(ref oscilloscopeXaxisViewModel, value, "OscilloscopeXaxisViewModel");
                }
            }
        }

        public SampleSetViewModel SampleSetViewModel
        {
            get
            {
                return sampleSetViewModel;
            }
            set
            {
                if (sampleSetViewModel != value)
                {
                    SetProperty(ref sampleSetViewModel, value, "SampleSetViewModel");
                }
            }
        }

        public IPointMarker[] PointMarkers { get => pointMarkers; set => pointMarkers = value; }

        #endregion
        /// <summary>
        /// index is a position in dataTypeCmbSource, 0 to 4, not a CmbViewModel Value; for example
        /// index 1 selects unsigned 16-bit. Any other index throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetOscilloscopeConfigVMDTypeByIndex(OscilloscopeConfigViewModel oscilloscopeConfigViewModel, int index)
        {
            oscilloscopeConfigViewModel.DataType = dataTypeCmbSource[index];
        }
        private int bitSourceCount = 16;
        private int decimalPlaceSourceCount = 6;
        string _chartTitle = string.Empty;
        string _xAxisTitle = "XAxis";
        string _yAxisTitle = "YAxis";
        bool _enableZoom = true;
        private readonly DummyDataProvider _dummyDataProvider = new DummyDataProvider();
        private ObservableCollection<IAnnotationViewModel> _annotations = new ObservableCollection<IAnnotationViewModel>();
        private ObservableCollection<IRenderableSeriesViewModel> _renderableSeries = new ObservableCollection<IRenderableSeriesViewModel>();
        private ObservableCollection<IAxisViewModel> _yAxes = new ObservableCollection<IAxisViewModel>();
        private ObservableCollection<IAxisViewModel> _xAxes = new ObservableCollection<IAxisViewModel>();
        private Dictionary<string, OscilloscopeViewModelParam> OscilloscopeContenDic = new Dictionary<string, OscilloscopeViewModelParam>();
        private ObservableCollection<OscilloscopeConfigViewModel> oscilloscopeConfigViewModels = new ObservableCollection<OscilloscopeConfigViewModel>();
        /// <summary>
        /// One manager instance, which every channel's param also references.
        /// </summary>
        private ScrollingViewportManager scrollingViewportManager = new ScrollingViewportManager(600);
        private List<string> scaleSource = new List<string>();
        private List<string> bitPositionSource = new List<string>();
        private List<string> decimalPlaceSource = new List<string>();
        private List<CmbViewModel> scichartLabelCmbSource = new List<CmbViewModel>();
        private List<CmbViewModel> dataTypeCmbSource = new List<CmbViewModel>();
        private List<string> colorCmbSource = new List<string>();
        private List<string> xMajTickCmbSource = new List<string>();
        /// <summary>
        /// One index into colorCmbSource per channel, taken in channel order; the 15 entries cap
        /// contentCount at 15.
        /// </summary>
        private List<int> colorSourceSelIndex = new List<int>() { 2, 3,7,9,10,11,12,14,15,16,18,19,20,21,22 };
        private double pointShapeWidth = 7;
        private double pointShapeHeight = 7;
        private double pointStrokeThickness = 1;
    }

    /// <summary>
    /// Per-channel bundle that links the chart axis, line series, data series, label provider,
    /// config view model and shared scroll manager. The members marked JsonIgnore, including the
    /// surface, the data series and the raw X/Y value lists, are left out of Newtonsoft
    /// serialization.
    /// </summary>
    public class OscilloscopeViewModelParam
    {
        public string Id { get; set; }
        [JsonIgnore]
        public SciChartSurface SciChart { get; set; }
        public NumericAxisViewModel NumericAxisViewModel { get; set; }
        public LineRenderableSeriesViewModel LineRenderableSeriesViewModel { get; set; }
        [JsonIgnore]
        public XyDataSeries<System.DateTime, double> XyDataSeries { get; set; }
        public CustomNumericLabelProvider CustomNumericLabelProvider { get; set; }
        public OscilloscopeConfigViewModel OscilloscopeConfigViewModel { get; set; }
        public ScrollingViewportManager ScrollingViewportManager { get; set; }
        public DataType DataType { get; set; }
        /// <summary>
        /// 当前曲线的X轴坐标 集合
        /// </summary>
        [JsonIgnore]
        public List<System.DateTime> XvaluesList { get; set; }=new List<System.DateTime>();
        /// <summary>
        /// 当前曲线对应的Y轴坐标集合
        /// </summary>
        [JsonIgnore]
        public List<double> YvaluesList { get; set; } = new List<double>();
    }
}
