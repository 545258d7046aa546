using Microsoft.Win32;
using MotionGO.Enums;
using MotionGO.Logs;
using MotionGO.Models.Communication;
using MotionGO.Scichart;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.ViewModel;
using MotionGO.Windows;
using Newtonsoft.Json;
using SciChart.Charting;
using SciChart.Charting.ChartModifiers;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Events;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Core.Extensions;
using SciChart.Core.Framework;
using SciChart.Data.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace MotionGO.Views
{
    /// <summary>
    /// BlackBoxOscilloscopeView.xaml 的交互逻辑
    /// </summary>
    public partial class BlackBoxOscilloscopeView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Runs SerialPortInitialized off the UI thread; DataCollectionButton_Click checks IsBusy
        /// so a second collection cannot start while one is still running.
        /// </summary>
        private BackgroundWorker _collectDataWorker = null;

        /// <summary>
        /// Y scale steps in a 1-2-5 sequence from 0.01 up to 200000000, 32 values in all.
        /// InitScaleCombox formats each one with "0.000", so 0.05 shows as "0.050" and 1000 as
        /// "1000.000". The scale callbacks write that same format, so a scale set from elsewhere
        /// only matches a combo item if it formats to one of these strings.
        /// </summary>
        private List<double> _yscales = new List<double>
            {
                0.01,0.02,0.05, 0.1,0.2,0.5, 1, 2, 5, 10, 20, 50,100,200,500,1000, 2000, 5000,10000,20000,50000,100000,200000,500000,1000000,2000000,5000000,10000000,20000000,50000000,100000000,200000000
            };

        /// <summary>
        /// Exposes the scale list; the combos are filled from it once in the constructor, so
        /// replacing the list later does not change what they offer.
        /// </summary>
        public List<double> Yscales
        {
            get { return _yscales; }
            set { _yscales = value; }
        }
        /// <summary>
        /// Eight markers built in the constructor; showSamplePoint_Click recolours them and hands
        /// them out to the series by position, one per series.
        /// </summary>
        private IPointMarker[] pointMarkers = null;

        /// <summary>
        /// 单次读取数量
        /// </summary>
        private int singleReadLength = 20;
        /// <summary>
        /// Total units read per collection, fetched in chunks of singleReadLength (20). The
        /// constructor derives sampleNum = 8016 / 20 = 400 full reads and sampleRemainder = 8016 %
        /// 20 = 16 for one final short read. The first 32 bytes returned are the header decoded in
        /// SerialPortInitialized; the rest are samples.
        /// </summary>
        int sampleSum = 8016;
        /// <summary>
        /// 采样次数
        /// </summary>
        private int sampleNum = 0;

        /// <summary>
        /// 采样补数
        /// </summary>
        private int sampleRemainder = 0;

        /// <summary>
        /// Set after each collection: startReadDataNum is the number of bytes dropped from the
        /// front so the samples split into whole 16-byte groups, and canReadDataNum is the byte
        /// count that remains.
        /// </summary>
        private int canReadDataNum = 0;
        private int startReadDataNum = 0;

        /// <summary>
        /// groupNum values of two bytes each form one group, so groupByteNum is 16; the worker
        /// resets both before splitting the samples.
        /// </summary>
        private int groupNum = 8;
        private int groupByteNum = 16;

        /// <summary>
        /// Shared by the UI thread and the worker. The click handler nulls it before starting the
        /// worker, and the worker spins until progressBarShow has stored the new window, so that
        /// order has to be kept.
        /// </summary>
        private WindowProgressBar windowProgressBar = null;

        /// <summary>
        /// The DataContext of the view; LoadSamplePoint_Click replaces the whole instance, so every
        /// handler reads it through this field rather than keeping its own reference.
        /// </summary>
        private BlackBoxOscilloscopeViewModel blackBoxOscilloscopeViewModel = new BlackBoxOscilloscopeViewModel();

        /// <summary>
        /// 取消采集
        /// </summary>
        private bool _cancelCollectStation = false;

        private int invalidIdentification = 11;

        /// <summary>
        /// Pixel distance of the A and B vertical cursor lines from the pixel of the visible X
        /// minimum; used to put a line back when a locked drag would push its partner off screen,
        /// and when the X range changes.
        /// </summary>
        private double aHorizationLeftDisPix = 0;
        private double bHorizationLeftDisPix = 0;

        /// <summary>
        /// Size and outline of every marker in pointMarkers.
        /// </summary>
        private double pointShapeWidth = 7;
        private double pointShapeHeight = 7;
        private double pointStrokeThickness = 1;
        /// <summary>
        /// Last computed pixel coordinates of the A and B vertical lines; the starting values are
        /// overwritten by FixedAB, VernierTypeChanged and the drag handlers before they are read.
        /// </summary>
        private double aHorizationCurrenPix = 4;
        private double bHorizationCurrenPix = 8;

        /// <summary>
        /// Pixel coordinates of the A and B horizontal lines on their Y axis, the vertical-mode
        /// counterparts of the two fields above.
        /// </summary>
        private double aVerticalCurrenPix = 4;
        private double bVerticalCurrenPix = 8;

        /// <summary>
        /// Pixel offsets of the horizontal lines from the pixel of the Y axis's visible minimum;
        /// CalVerierYInfo turns these same offsets into values on every series' own axis.
        /// </summary>
        private double aVerticalBottomDisPix = 0;
        private double bVerticalBottomDisPix = 0;

        /// <summary>
        /// Pixel gap B minus A captured by FixedAB when the lock is switched on; while isFixedAB is
        /// set, the drag handlers keep the other line exactly this far away.
        /// </summary>
        private double abInterval = 0;
        private bool isFixedAB = false;

        private string savePath = string.Empty;
        private string openPath = string.Empty;

        private double oneSampleInterval = 1;//一个个数据所占的时间

        /// <summary>
        /// Rows shown by the measurement window: one time row, found by its localized name, plus
        /// one row per visible series keyed by YAxisId. The same collection is passed to
        /// VernierView, so rows added or removed here appear there.
        /// </summary>
        private ObservableCollection<VernierViewModel> VernierViews = new ObservableCollection<VernierViewModel>();

        /// <summary>
        /// A single slot: UpdateBtnStyle stores the border of whichever button was pressed last and
        /// puts it back when that button is released.
        /// </summary>
        private Brush originBtnBorderBrush;

        /// <summary>
        /// True except during the first seven calls in RefreshLitterNum. While true, each
        /// decimal-place handler ends with a full zoom reset and CmbScale_SelectionChanged leaves
        /// CurrentChangedAxisId alone.
        /// </summary>
        private bool isDoubleClick = true;

        /// <summary>
        /// disPlayNote's Tag as it was when the cursor window opened, so VernierClosing can restore
        /// the rollover to that state.
        /// </summary>
        private bool disPlayNoteShow = false;

        /// <summary>
        /// Its handler opens the progress window on a separate STA thread; the collect button
        /// instead calls progressBarShow directly.
        /// </summary>
        public event RoutedEventHandler ShowProgressBar;
        /// <summary>
        /// On/off state of the sample-point and tile buttons; each handler flips its flag at the
        /// end.
        /// </summary>
        private bool isShowPressBtn = false;
        private bool isTilePressBtn = false;
        /// <summary>
        /// Prepended to every localization key passed to ChangeLanguageUtil.GetLanguageName, whose
        /// second argument is the fallback text.
        /// </summary>
        string prefix = "BlackBoxOscilloscopeView_";
        /// <summary>
        /// Derives the chunk counts, then takes out the slice, zoom, wheel, point-selection and
        /// cursor modifiers and the horizontal cursor annotations declared in XAML, so every tool
        /// starts off; the toggle handlers add them back later.
        /// </summary>
        public BlackBoxOscilloscopeView()
        {
            InitializeComponent();
            sampleNum = sampleSum / singleReadLength;
            sampleRemainder = sampleSum % singleReadLength;
            // The chart's ChartModifier is expected to be a ModifierGroup; every later add or
            // remove goes through its ChildModifiers.
            var modifierGroup = this.sciChart.ChartModifier as ModifierGroup;
            modifierGroup.ChildModifiers.Remove(VerSliceModi);
            modifierGroup.ChildModifiers.Remove(rbXyZoom);
            modifierGroup.ChildModifiers.Remove(mWZoomMd);
            modifierGroup.ChildModifiers.Remove(PointMarkersSelectionModifier);
            sciChart.Annotations.Remove(aHorLn);
            sciChart.Annotations.Remove(bHorLn);


            this.DataContext = blackBoxOscilloscopeViewModel;

            double xMin = oneSampleInterval * 1024;
            // Initial X window is 1024 × oneSampleInterval = 1024 units. The manager receives the
            // two combo callbacks so that scales it computes show up in the channel combos.
            sciChart.ViewportManager = new ScrollingViewportManagerOne(xMin) { InitCmbScaleValue = InitCmbScaleValue, UpdateCmbScaleValue = UpdateCmbScaleValue };
            ShowProgressBar += DataDisplay_ShowProgressBar;
            InitChannelColor();
            InitScaleCombox();
            _collectDataWorker = new BackgroundWorker();
            _collectDataWorker.DoWork += SerialPortInitialized;
            // Eight identical markers, one per channel; their colours are replaced with each
            // series' stroke when sample points are shown.
            pointMarkers = new IPointMarker[]
            {
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight},
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight},
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight},
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight},
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight},
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight},
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight},
                new EllipsePointMarker() { Fill = Color.FromArgb(0x33, 0xFF,0x33,0x33), Stroke = Color.FromArgb(0xFF, 0xFF, 0x33, 0x33), StrokeThickness = pointStrokeThickness , Width = pointShapeWidth, Height = pointShapeHeight}
            };
            modifierGroup.ChildModifiers.Remove(CursorModifier);
            // With Tag "True" the handler removes RolloverMdf and leaves Tag false, so the chart
            // starts without rollover and the first user click adds it.
            disPlayNote.Tag = "True";
            disPlayNote_Click(disPlayNote, null);

        }

        #region 选择颜色

        /// <summary>
        /// Lists the name of every static property of Brushes, for example "Red" or "AliceBlue".
        /// BrushConverter and ColorConverter later parse the chosen name back, and one list
        /// instance backs all nine colour combos.
        /// </summary>
        public void InitChannelColor()
        {
            PropertyInfo[] truePropertyInfoArray = typeof(Brushes).GetProperties();
            //获取所有的颜色KnowColor
            Array colorsArray = Enum.GetValues(typeof(System.Drawing.KnownColor));
            var colorList = new List<string>();

            foreach (PropertyInfo item in truePropertyInfoArray)
            {
                colorList.Add(item.Name);
            }

            ChanneColorCmbOne.ItemsSource = colorList;
            ChanneColorCmbTwo.ItemsSource = colorList;
            ChanneColorCmbThree.ItemsSource = colorList;
            ChanneColorCmbFour.ItemsSource = colorList;

            ChanneColorCmbFive.ItemsSource = colorList;
            ChanneColorCmbSix.ItemsSource = colorList;
            ChanneColorCmbSeven.ItemsSource = colorList;
            ChanneColorCmbEight.ItemsSource = colorList;

            ChartBackCmb.ItemsSource = colorList;
        }


        #endregion

        #region 初始化比例尺

        /// <summary>
        /// Fills the eight scale combos with the same 32 strings, then attaches
        /// CmbScale_SelectionChanged to each combo once the items are in.
        /// </summary>
        void InitScaleCombox()
        {
            for (int i = 0; i < _yscales.Count; i++)
            {
                ChannelScaleCmbOne.Items.Add(_yscales[i].ToString("0.000"));
                ChannelScaleCmbTwo.Items.Add(_yscales[i].ToString("0.000"));
                ChannelScaleCmbThree.Items.Add(_yscales[i].ToString("0.000"));
                ChannelScaleCmbFour.Items.Add(_yscales[i].ToString("0.000"));
                ChannelScaleCmbFive.Items.Add(_yscales[i].ToString("0.000"));
                ChannelScaleCmbSix.Items.Add(_yscales[i].ToString("0.000"));
                ChannelScaleCmbSeven.Items.Add(_yscales[i].ToString("0.000"));
                ChannelScaleCmbEight.Items.Add(_yscales[i].ToString("0.000"));
            }

            ChannelScaleCmbOne.SelectionChanged += CmbScale_SelectionChanged;
            ChannelScaleCmbTwo.SelectionChanged += CmbScale_SelectionChanged;
            ChannelScaleCmbThree.SelectionChanged += CmbScale_SelectionChanged;
            ChannelScaleCmbFour.SelectionChanged += CmbScale_SelectionChanged;
            ChannelScaleCmbFive.SelectionChanged += CmbScale_SelectionChanged;
            ChannelScaleCmbSix.SelectionChanged += CmbScale_SelectionChanged;
            ChannelScaleCmbSeven.SelectionChanged += CmbScale_SelectionChanged;
            ChannelScaleCmbEight.SelectionChanged += CmbScale_SelectionChanged;
        }

        #region 显示隐藏

        /// <summary>
        /// Shows or hides a channel. The state is read from the button's text by comparing it with
        /// the localized labels, so a label outside those two strings does nothing.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                Button btn = sender as Button;
                FastLineRenderableSeries line = GetRenderanleSeries(btn.Name);
                // The series is always hidden or shown, but the label and axis visibility change
                // only when the series has a Y axis.
                if (btn.Content.ToString() == ChangeLanguageUtil.GetLanguageName(prefix + "Grid_GrpOne_ChannelSHBtnOne_Hide", "隐藏"))
                {
                    line.IsVisible = false;
                    if (line.YAxis != null)
                    {
                        line.YAxis.Visibility = Visibility.Hidden;
                        btn.Content = ChangeLanguageUtil.GetLanguageName(prefix + "Grid_GrpOne_ChannelSHBtnOne_Show", "显示");
                    }
                }
                else if (btn.Content.ToString() == ChangeLanguageUtil.GetLanguageName(prefix + "Grid_GrpOne_ChannelSHBtnOne_Show", "显示"))
                {
                    line.IsVisible = true;
                    if (line.YAxis != null)
                    {
                        line.YAxis.Visibility = Visibility.Visible;
                        btn.Content = ChangeLanguageUtil.GetLanguageName(prefix + "Grid_GrpOne_ChannelSHBtnOne_Hide", "隐藏");
                    }
                }
            });
        }

        #endregion

        #region 更改颜色

        /// <summary>
        /// Applies the chosen colour name twice: as a Color for the line stroke and as a Brush for
        /// the axis tick text and border. The axis is cast to NumericAxis for the border.
        /// </summary>
        private void ChanneColorCmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                var comboBox = sender as System.Windows.Controls.ComboBox;
                var colorStr = comboBox.SelectedValue.ToString();
                FastLineRenderableSeries line = GetRenderanleSeries(comboBox.Name);
                BrushConverter brushConverter = new BrushConverter();
                line.Stroke = (Color)ColorConverter.ConvertFromString(colorStr);
                Brush color = (Brush)brushConverter.ConvertFromString(colorStr);
                if (line.YAxis != null)
                {
                    line.YAxis.TickTextBrush = color;
                    (line.YAxis as NumericAxis).BorderBrush = color;
                }
            });
        }

        #endregion

        #region 自动测量

        /// <summary>
        /// 自动测量，恢复按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Label_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var label = sender as Label;
            // Swaps in the pressed look; Label_Click puts the default template back when the click
            // finishes.
            var ctp = this.FindResource("autoLblPressCT") as ControlTemplate;
            label.Template = ctp;
        }

        /// <summary>
        /// Auto-measure for one channel. The queued action marks the axis as the changed one and
        /// sets both ZoomStates and OldZoomStates to AtExtents. It then merges that with the tile
        /// or move mode through SetZoomStates, nudges the range, and copies the manager's Scale for
        /// the axis into the channel combo. The work runs at Send priority through BeginInvoke.
        /// </summary>
        private void Label_Click(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new Action(() =>
            {
                var label = sender as Label;
                var dtp = this.FindResource("autoLblzdefaultTP") as ControlTemplate;
                label.Template = dtp;
                FastLineRenderableSeries line = GetRenderanleSeries(label.Name);
                var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
                viewportManager.CurrentChangedAxisId = line.YAxisId;
                if (viewportManager.AxisScaleDic.ContainsKey(line.YAxisId))
                {
                    viewportManager.AxisScaleDic[line.YAxisId].ZoomStates = AxisScaleType.AtExtents;
                    viewportManager.AxisScaleDic[line.YAxisId].OldZoomStates = AxisScaleType.AtExtents;
                }
                SetZoomStates(AxisScaleType.AtExtents, line.YAxis);
                var major = Convert.ToDouble(line.YAxis.MajorDelta);
                // Widens the maximum by 0.0001 so the visible range differs from the current one
                // and is handled as a range change.
                line.YAxis.VisibleRange.SetMinMax(Convert.ToDouble(line.YAxis.VisibleRange.Min), Convert.ToDouble(line.YAxis.VisibleRange.Max) + 0.0001);
                if (viewportManager.AxisScaleDic.ContainsKey(line.YAxisId))
                {
                    // The combo is synced only when the manager holds an entry for this axis; the
                    // scale is shown with three decimals to match the combo items.
                    GetChannelScaleCmb(label.Name, viewportManager.AxisScaleDic[line.YAxisId].Scale.ToString("0.000"));
                }
            }));


        }

        /// <summary>
        /// Picks the channel number from the control name and writes the scale string into that
        /// channel's view-model property. The SelectionChanged handler is detached around the
        /// write, so a selection change caused by the binding does not run
        /// CmbScale_SelectionChanged again.
        /// </summary>
        void GetChannelScaleCmb(string name, string value)
        {
            string str = name;
            // Matching is by substring in the order One to Eight, so the first channel word found
            // in the name wins.
            if (str.Contains("One"))
            {
                SetChannelScaleCmbSelectionChanged(1, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbOneSelectValue = value;
                SetChannelScaleCmbSelectionChanged(1, 1);

            }
            else if (str.Contains("Two"))
            {
                SetChannelScaleCmbSelectionChanged(2, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbTwoSelectValue = value;
                SetChannelScaleCmbSelectionChanged(2, 1);
            }
            else if (str.Contains("Three"))
            {
                SetChannelScaleCmbSelectionChanged(3, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbThreeSelectValue = value;
                SetChannelScaleCmbSelectionChanged(3, 1);
            }
            else if (str.Contains("Four"))
            {
                SetChannelScaleCmbSelectionChanged(4, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFourSelectValue = value;
                SetChannelScaleCmbSelectionChanged(4, 1);
            }
            else if (str.Contains("Five"))
            {
                SetChannelScaleCmbSelectionChanged(5, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFiveSelectValue = value;
                SetChannelScaleCmbSelectionChanged(5, 1);
            }
            else if (str.Contains("Six"))
            {
                SetChannelScaleCmbSelectionChanged(6, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSixSelectValue = value;
                SetChannelScaleCmbSelectionChanged(6, 1);
            }
            else if (str.Contains("Seven"))
            {
                SetChannelScaleCmbSelectionChanged(7, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSevenSelectValue = value;
                SetChannelScaleCmbSelectionChanged(7, 1);
            }
            else if (str.Contains("Eight"))
            {
                SetChannelScaleCmbSelectionChanged(8, 0);
                blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbEightSelectValue = value;
                SetChannelScaleCmbSelectionChanged(8, 1);
            }
        }
        #endregion

        #region 上下移动

        //上移
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Move up: the axis range shifts down by one MajorDelta, which draws the trace higher.
            // For example, [-10, 10] with MajorDelta 5 becomes [-15, 5]. An axis entry is created
            // if missing, and the axis becomes the current changed axis.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new Action(() =>
            {
                var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
                Button btn = sender as Button;
                FastLineRenderableSeries line = GetRenderanleSeries(btn.Name);
                NumericAxis num = line.YAxis as NumericAxis;
                viewportManager.CurrentChangedAxisId = num.Id;
                if (viewportManager.AxisScaleDic.ContainsKey(num.Id))
                {
                    viewportManager.AxisScaleDic[num.Id].ZoomStates = AxisScaleType.UpDownMove;
                }
                else
                {
                    viewportManager.AxisScaleDic.Add(num.Id, new AxisScaleInfo { ZoomStates = AxisScaleType.UpDownMove });
                }
                // Both the old and current states are set to UpDownMove, and the moved range is
                // kept in OldUpDownMoveRange for the viewport manager.
                viewportManager.AxisScaleDic[num.Id].OldZoomStates = AxisScaleType.UpDownMove;
                viewportManager.AxisScaleDic[num.Id].NowZoomStates = AxisScaleType.UpDownMove;
                var range = num.VisibleRange as SciChart.Data.Model.DoubleRange;
                // MajorDelta is subtracted from both ends, so the span stays the same and only its
                // position changes.
                DoubleRange doubleRange = new DoubleRange(Convert.ToDouble(range.Min - num.MajorDelta), Convert.ToDouble(range.Max - num.MajorDelta));
                num.VisibleRange = doubleRange;
                viewportManager.AxisScaleDic[num.Id].OldUpDownMoveRange = doubleRange;
            }));

        }
        //下移
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Move down, the mirror of the handler above: [-10, 10] with MajorDelta 5 becomes [-5,
            // 15], so the trace is drawn lower.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new Action(() =>
            {
                var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
                Button btn = sender as Button;
                FastLineRenderableSeries line = GetRenderanleSeries(btn.Name);
                NumericAxis num = line.YAxis as NumericAxis;
                var range = num.VisibleRange as SciChart.Data.Model.DoubleRange;
                viewportManager.CurrentChangedAxisId = num.Id;
                if (viewportManager.AxisScaleDic.ContainsKey(num.Id))
                {
                    viewportManager.AxisScaleDic[num.Id].ZoomStates = AxisScaleType.UpDownMove;
                }
                else
                {
                    viewportManager.AxisScaleDic.Add(num.Id, new AxisScaleInfo { ZoomStates = AxisScaleType.UpDownMove });
                }

                viewportManager.AxisScaleDic[num.Id].OldZoomStates = AxisScaleType.UpDownMove;
                viewportManager.AxisScaleDic[num.Id].NowZoomStates = AxisScaleType.UpDownMove;
                // Both ends grow by MajorDelta; OldUpDownMoveRange keeps the result for the
                // viewport manager.
                DoubleRange doubleRange = new DoubleRange(Convert.ToDouble(range.Min + num.MajorDelta), Convert.ToDouble(range.Max + num.MajorDelta));
                num.VisibleRange = doubleRange;
                viewportManager.AxisScaleDic[num.Id].OldUpDownMoveRange = doubleRange;
            }));

        }
        #endregion




        /// <summary>
        /// Applies a scale picked in a channel combo. The string is parsed, for example "0.500"
        /// becomes 0.5, and the previous Scale is kept in OldScale; a new entry gets the same value
        /// for both. The axis is then marked UserZooming through both setters and its range is
        /// nudged. The action is queued, so isDoubleClick is read when it runs, not when the event
        /// fires.
        /// </summary>
        private void CmbScale_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new Action(() =>
            {
                var combobox = sender as System.Windows.Controls.ComboBox;
                FastLineRenderableSeries line = GetRenderanleSeries(combobox.Name);
                double value = Convert.ToDouble(combobox.SelectedValue.ToString());
                var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
                // Only while RefreshLitterNum has isDoubleClick cleared does the scale change mark
                // this axis as the one being changed.
                if (!isDoubleClick)
                    viewportManager.CurrentChangedAxisId = line.YAxisId;
                if (viewportManager.AxisScaleDic.ContainsKey(line.YAxisId))
                {
                    viewportManager.AxisScaleDic[line.YAxisId].OldScale = viewportManager.AxisScaleDic[line.YAxisId].Scale;
                    viewportManager.AxisScaleDic[line.YAxisId].Scale = value;
                }
                else
                    viewportManager.AxisScaleDic.Add(line.YAxisId, new AxisScaleInfo { Scale = value, OldScale = value });

                // SetZoomStates merges with the global tile mode and SetYZoomStates with the
                // axis's own state; both run, so the later call sees what the first one wrote.
                SetZoomStates(AxisScaleType.UserZooming, line.YAxis);
                SetYZoomStates(AxisScaleType.UserZooming, line.YAxis);
                var major = Convert.ToDouble(line.YAxis.MajorDelta);
                // Same 0.0001 widening as in Label_Click, so the axis range visibly changes after
                // the scale update.
                line.YAxis.VisibleRange.SetMinMax(Convert.ToDouble(line.YAxis.VisibleRange.Min), Convert.ToDouble(line.YAxis.VisibleRange.Max) + 0.0001);
                sciChart.ZoomState = ZoomStates.UserZooming;
            }));


        }

        /// <summary>
        /// Merges an action with the global tile mode. When the "YTiled" mode is anything other
        /// than Tiled or UpDownMove, or curretnStates is any other action, the axis state is left
        /// as it was.
        /// </summary>
        private void SetZoomStates(AxisScaleType curretnStates, IAxis axis)
        {
            var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;

            // Does nothing until tiled_Click has created the "YTiled" entry, or for an axis without
            // an entry. Otherwise the global mode is combined with the action, e.g. Tiled plus
            // AtExtents gives Tiled_AtExtents.
            if (viewportManager.AxisScaleDic.ContainsKey("YTiled") == false || viewportManager.AxisScaleDic.ContainsKey(axis.Id) == false)
                return;
            switch (curretnStates)
            {
                case AxisScaleType.AtExtents:
                    switch (viewportManager.AxisScaleDic["YTiled"].ZoomStates)
                    {
                        case AxisScaleType.Tiled:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.Tiled_AtExtents;
                            break;
                        case AxisScaleType.UpDownMove:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.UpDownMove_AtExtents;
                            break;
                    }
                    break;
                case AxisScaleType.UserZooming:
                    switch (viewportManager.AxisScaleDic["YTiled"].ZoomStates)
                    {
                        case AxisScaleType.Tiled:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.Tiled_UserZooming;
                            break;
                        case AxisScaleType.UpDownMove:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.UpDownMove_UserZooming;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Merges an action with the axis's own state. Tiled plus AtExtents gives Tiled_AtExtents,
        /// and UpDownMove plus UserZooming gives UpDownMove_UserZooming. Any state without a
        /// specific case is replaced by the action, so Tiled_UserZooming plus UserZooming becomes
        /// plain UserZooming.
        /// </summary>
        private void SetYZoomStates(AxisScaleType curretnStates, IAxis axis)
        {
            if (axis == null)
                return;
            var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;

            if (viewportManager.AxisScaleDic.ContainsKey(axis.Id) == false)
                return;
            // A null axis or one without an entry is skipped, so the scale must already be
            // recorded before this is called.
            switch (curretnStates)
            {
                case AxisScaleType.AtExtents:
                    switch (viewportManager.AxisScaleDic[axis.Id].ZoomStates)
                    {
                        case AxisScaleType.Tiled:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.Tiled_AtExtents;
                            break;
                        case AxisScaleType.UpDownMove:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.UpDownMove_AtExtents;
                            break;
                        default:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = curretnStates;
                            break;
                    }

                    break;
                case AxisScaleType.UserZooming:
                    switch (viewportManager.AxisScaleDic[axis.Id].ZoomStates)
                    {
                        // Without this case the default branch would overwrite the combined state
                        // with plain UserZooming, losing the move part after a second scale
                        // change.
                        case AxisScaleType.UpDownMove_UserZooming:
                            break;
                        case AxisScaleType.Tiled:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.Tiled_UserZooming;
                            break;
                        case AxisScaleType.UpDownMove:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = AxisScaleType.UpDownMove_UserZooming;
                            break;
                        default:
                            viewportManager.AxisScaleDic[axis.Id].ZoomStates = curretnStates;
                            break;
                    }
                    break;
                default:
                    viewportManager.AxisScaleDic[axis.Id].ZoomStates = curretnStates;
                    break;
            }
        }

        /// <summary>
        /// 移除下拉列表值发生改变时的事件
        /// </summary>
        /// <param name="cmb">第几个下拉列表</param>
        /// <param name="change">移除或者注册</param>
        private void SetChannelScaleCmbSelectionChanged(int cmb, int change)
        {
            // cmb must be 1 to 8; any other value leaves comboBox null. change 0 detaches the
            // handler and any other value attaches it. Calls have to be paired, because += twice
            // makes the handler run twice per change. Invoke is synchronous, so this also works
            // from the worker thread.
            this.Dispatcher.Invoke(() =>
            {
                ComboBox comboBox = null;
                switch (cmb)
                {
                    case 1:
                        comboBox = ChannelScaleCmbOne;
                        break;
                    case 2:
                        comboBox = ChannelScaleCmbTwo;
                        break;
                    case 3:
                        comboBox = ChannelScaleCmbThree;
                        break;

                    case 4:
                        comboBox = ChannelScaleCmbFour;
                        break;

                    case 5:
                        comboBox = ChannelScaleCmbFive;
                        break;
                    case 6:
                        comboBox = ChannelScaleCmbSix;
                        break;
                    case 7:
                        comboBox = ChannelScaleCmbSeven;
                        break;

                    case 8:
                        comboBox = ChannelScaleCmbEight;
                        break;
                }
                // Detaching only prevents the scale handler from running while the selection is
                // set in code; it does not block the selection itself.
                if (change == 0)
                {
                    comboBox.SelectionChanged -= CmbScale_SelectionChanged;
                }
                else
                {
                    comboBox.SelectionChanged += CmbScale_SelectionChanged;
                }
            });
        }
        #endregion

        #region 选择通道是32bit
        /// <summary>
        /// Checking the 32-bit box for channel 1 disables group two and records the flag; channels
        /// 3/4, 5/6 and 7/8 below follow the same pattern. SingleSampleEnable keeps the paired
        /// group disabled while its box is checked.
        /// </summary>
        private void Channel32ChkOne_Checked(object sender, RoutedEventArgs e)
        {
            GrpTwo.IsEnabled = false;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkOneIsChecked = true;
        }

        private void Channel32ChkOne_Unchecked(object sender, RoutedEventArgs e)
        {
            GrpTwo.IsEnabled = true;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkOneIsChecked = false;
        }

        private void Channel32ChkThree_Checked(object sender, RoutedEventArgs e)
        {
            GrpFour.IsEnabled = false;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkThreeIsChecked = true;
        }

        private void Channel32ChkThree_Unchecked(object sender, RoutedEventArgs e)
        {
            GrpFour.IsEnabled = true;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkThreeIsChecked = false;
        }

        private void Channel32ChkFive_Checked(object sender, RoutedEventArgs e)
        {
            GrpSix.IsEnabled = false;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkFiveIsChecked = true;
        }

        private void Channel32ChkFive_Unchecked(object sender, RoutedEventArgs e)
        {
            GrpSix.IsEnabled = true;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkFiveIsChecked = false;
        }

        private void Channel32ChkSeven_Checked(object sender, RoutedEventArgs e)
        {
            GrpEight.IsEnabled = false;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkSevenIsChecked = true;
        }

        private void Channel32ChkSeven_Unchecked(object sender, RoutedEventArgs e)
        {
            GrpEight.IsEnabled = true;
            blackBoxOscilloscopeViewModel.OscilloscopeDataVM.Channel32ChkSevenIsChecked = false;
        }


        #endregion



        #region 手动改变比例尺

        /// <summary>
        /// 手动改变比例尺
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChannelScaleCmbOne_DropDownOpened(object sender, EventArgs e)
        {
            // Opening any scale dropdown marks the next scale change as manual for the viewport
            // manager.
            SetChannelScaleManualChang();
        }

        /// <summary>
        /// Sets IsManualUpdateScale; ZoomExtentsModifier_MouseDoubleClick clears it again. A chart
        /// without this manager type is ignored.
        /// </summary>
        private void SetChannelScaleManualChang()
        {
            this.Dispatcher.Invoke(() =>
            {
                var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
                if (viewportManager != null)
                {
                    viewportManager.IsManualUpdateScale = true;
                }
            });
        }

        /// <summary>
        /// 初始化和更新比例尺
        /// </summary>
        /// <param name="yAxisId"></param>
        /// <param name="scale"></param>
        private void InitCmbScaleValue(string yAxisId, double scale)
        {
            // Callback from the viewport manager. Left1–Left4 map to combos 1–4 and Right1–Right4
            // to combos 5–8; any other id is ignored. A scale of 2 becomes "2.000" and is written
            // only when it differs, with the handler detached so the push does not feed back into
            // the manager.
            switch (yAxisId)
            {
                case "Left1":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbOneSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(1, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbOneSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(1, 1);
                    }
                    break;
                case "Left2":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbTwoSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(2, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbTwoSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(2, 1);
                    }
                    break;
                case "Left3":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbThreeSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(3, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbThreeSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(3, 1);
                    }
                    break;
                case "Left4":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFourSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(4, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFourSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(4, 1);
                    }
                    break;
                case "Right1":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFiveSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(5, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFiveSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(5, 1);
                    }
                    break;
                case "Right2":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSixSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(6, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSixSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(6, 1);
                    }
                    break;
                case "Right3":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSevenSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(7, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSevenSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(7, 1);
                    }
                    break;
                case "Right4":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbEightSelectValue != scale.ToString("0.000"))
                    {
                        SetChannelScaleCmbSelectionChanged(8, 0);
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbEightSelectValue = scale.ToString("0.000");
                        SetChannelScaleCmbSelectionChanged(8, 1);
                    }
                    break;
            }
        }

        /// <summary>
        /// 平铺里面实际控件类型开始和最终不一样，会导致当前量程值和比例尺值不一致，所以需要实时更改
        /// </summary>
        private void UpdateCmbScaleValue(string yAxisId, double scale)
        {
            // Same mapping as above, but the combo's SelectedValue is also set and the handler
            // stays attached. The change therefore runs CmbScale_SelectionChanged, which stores
            // the value as the axis Scale.
            switch (yAxisId)
            {
                case "Left1":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbOneSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbOneSelectValue = scale.ToString("0.000");
                        // Setting SelectedValue directly keeps the combo in step even when its
                        // binding has not yet applied the view-model value.
                        ChannelScaleCmbOne.SelectedValue = scale.ToString("0.000");
                    }
                    break;
                case "Left2":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbTwoSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbTwoSelectValue = scale.ToString("0.000");
                        ChannelScaleCmbTwo.SelectedValue = scale.ToString("0.000");
                    }
                    break;
                case "Left3":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbThreeSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbThreeSelectValue = scale.ToString("0.000");
                        ChannelScaleCmbThree.SelectedValue = scale.ToString("0.000");
                    }
                    break;
                case "Left4":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFourSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFourSelectValue = scale.ToString("0.000");
                        ChannelScaleCmbFour.SelectedValue = scale.ToString("0.000");
                    }
                    break;
                case "Right1":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFiveSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbFiveSelectValue = scale.ToString("0.000");
                        ChannelScaleCmbFive.SelectedValue = scale.ToString("0.000");
                    }
                    break;
                case "Right2":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSixSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSixSelectValue = scale.ToString("0.000");
                        ChannelScaleCmbSix.SelectedValue = scale.ToString("0.000");
                    }
                    break;
                case "Right3":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSevenSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbSevenSelectValue = scale.ToString("0.000");
                        ChannelScaleCmbSeven.SelectedValue = scale.ToString("0.000");
                    }
                    break;
                case "Right4":
                    if (blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbEightSelectValue != scale.ToString("0.000"))
                    {
                        blackBoxOscilloscopeViewModel.OscilloscopeDataVM.ChannelScaleCmbEightSelectValue = scale.ToString("0.000");
                        ChannelScaleCmbEight.SelectedValue = scale.ToString("0.000");
                    }
                    break;
            }
        }
        #endregion

        #region 数据采集

        /// <summary>
        /// A WPF window needs an STA thread; IsBackground lets the process exit without waiting for
        /// this thread.
        /// </summary>
        private void DataDisplay_ShowProgressBar(object sender, RoutedEventArgs e)
        {
            Thread t = new Thread(new ThreadStart(progressBarShow));
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Creates the progress window and stores it in the shared field; that store is what
        /// releases the worker's wait loop. The -= before each += guarantees a single subscription
        /// on this instance.
        /// </summary>
        void progressBarShow()
        {
            windowProgressBar = new WindowProgressBar();
            windowProgressBar.DataTransState -= WindowProgressBar_DataTransState;
            windowProgressBar.DataTransState += WindowProgressBar_DataTransState;
            windowProgressBar.CanelHandle -= WindowProgressBar_OnCanel;
            windowProgressBar.CanelHandle += WindowProgressBar_OnCanel;
            windowProgressBar.TriggerDisplayState.Text = ChangeLanguageUtil.GetLanguageName(prefix + "progressBarShow_Bar_Trigger_Tx", "采集数据");
            windowProgressBar.Show();
        }

        void WindowProgressBar_DataTransState(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Re-enables the controls when the link is readable and raises the cancel flag. The worker
        /// checks the flag before each chunk, so a read already in progress still completes.
        /// </summary>
        private void WindowProgressBar_OnCanel(object sender, RoutedEventArgs e)
        {
            cancelCollectData();
            _cancelCollectStation = true;
        }

        private void WindowProgressBar_OnReset()
        {
            _cancelCollectStation = false;
        }

        /// <summary>
        /// Shared cancel path: controls come back only if CanReadParam still reports the link
        /// readable.
        /// </summary>
        void cancelCollectData()
        {
            if (CanReadParam())
                SingleSampleEnable(true);
            _cancelCollectStation = true;
        }
        /// <summary>
        /// 启用或者禁用按钮
        /// </summary>
        /// <param name="enable"></param>
        public void SingleSampleEnable(bool enable)
        {
            // Invoke makes this usable from the worker thread. Even when enabling, a paired group
            // stays disabled while its 32-bit box is checked.
            this.Dispatcher.Invoke(() =>
            {
                GrpOne.IsEnabled = enable;
                if (Channel32ChkOne.IsChecked.GetValueOrDefault() == false)
                    GrpTwo.IsEnabled = enable;
                GrpThree.IsEnabled = enable;
                if (Channel32ChkThree.IsChecked.GetValueOrDefault() == false)
                    GrpFour.IsEnabled = enable;
                GrpFive.IsEnabled = enable;
                if (Channel32ChkFive.IsChecked.GetValueOrDefault() == false)
                    GrpSix.IsEnabled = enable;
                GrpSeven.IsEnabled = enable;
                if (Channel32ChkSeven.IsChecked.GetValueOrDefault() == false)
                    GrpEight.IsEnabled = enable;
                timeGrb.IsEnabled = enable;
            });
        }


        #region 采取数据按钮

        private void DataCollectionButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Collection needs a readable link; otherwise only a message is shown and nothing
                // changes.
                if (CanReadParam() == false)
                {
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "DataCollectionButton_Click_Mesg0_Tip", "串口未打开！"), ChangeLanguageUtil.GetLanguageName(prefix + "DataCollectionButton_Click_Mesg0_Til", "采样提示"));
                    return;
                }
                if (_collectDataWorker.IsBusy)
                {
                    MessageBox.Show(ChangeLanguageUtil.GetLanguageName(prefix + "DataCollectionButton_Click_Mesg1_Tip", "正在采集，请稍后再操作！"));
                    return;
                }

                // Controls are disabled before the worker starts and re-enabled in the worker's
                // finally block or the catch below.
                SingleSampleEnable(false);
                // Nulling the field makes the worker wait for the new window instead of using the
                // one closed after the previous run.
                windowProgressBar = null;
                _cancelCollectStation = false;
                WindowProgressBar_OnReset();

                // The worker starts first and spins; progressBarShow, run right after on this
                // thread, hands it the window.
                _collectDataWorker.RunWorkerAsync();

                progressBarShow();


                // Enables the measurement tool buttons; the worker enables them again when it
                // finishes.
                EnableOperatorButton(true);
            }
            catch (Exception exp)
            {
                SingleSampleEnable(true);
                MessageTip.MessageBoxOkInfo(exp.Message, ChangeLanguageUtil.GetLanguageName(prefix + "DataCollectionButton_Click_Mesg0_Til", "采样提示"));
            }
        }

        /// <summary>
        /// Worker body. A device error shows a message and returns, cancellation sets e.Cancel and
        /// returns, and an exception is shown in the catch; in every case finally closes the
        /// progress window and re-enables the controls. On success the view model's channel lists
        /// are filled and RefreshLitterNum runs on the UI thread.
        /// </summary>
        private void SerialPortInitialized(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Busy-waits until progressBarShow has stored the window, because the progress
                // calls below need it.
                while (windowProgressBar == null) { Thread.Sleep(1); }
                if (_cancelCollectStation)
                {
                    e.Cancel = true;
                    return;
                }
                // Maximum is sampleNum + 1, that is 401 steps: one per full read plus one for the
                // remainder and decoding.
                windowProgressBar.SetParScheduleMaximun(0, sampleNum + 1);
                // A write to parameter 13040 comes first; any status other than Success aborts
                // before a single read.
                CommunicationInfo commInf = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(13040, (short)0, 2);
                if (commInf.Status != Enums.Status.Success)
                {
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "SerialPortInitialized_Mesg0_Tip", "上位机设置读取位置失败"), ChangeLanguageUtil.GetLanguageName(prefix + "SerialPortInitialized_Mesg0_Til", "采样提示"));
                    return;
                }
                var data = new List<byte>();
                Stopwatch stopwatch = new Stopwatch();
                // Each pass reads singleReadLength units from parameter 14064 and appends the
                // returned bytes, so data grows in read order.
                for (int i = 0; i < sampleNum; i++)
                {
                    if (_cancelCollectStation)
                    {
                        e.Cancel = true;
                        return;
                    }
                    stopwatch.Restart();
                    // The time spent on each read and on each progress update is logged
                    // separately.
                    commInf = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue(14064, (ushort)singleReadLength, 3);
                    stopwatch.Stop();
                    Log.Info(string.Format("读取数据花费时间{0}ms", stopwatch.ElapsedMilliseconds));
                    if (commInf.Status == Enums.Status.Success)
                    {
                        data.AddRange(commInf.Data);
                    }
                    else
                    {
                        MessageTip.MessageBoxOkInfo(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "SerialPortInitialized_Mesg1_Tip", "上位机读取{0}--{1}数据失败"), ((i - 1) * singleReadLength), ((i + 1) * singleReadLength - 1)), ChangeLanguageUtil.GetLanguageName(prefix + "SerialPortInitialized_Mesg0_Til", "采样提示"));
                        return;
                    }
                    // Progress goes to i + 1 after each successful chunk, so step 400 means all
                    // full chunks are in.
                    stopwatch.Restart();
                    windowProgressBar.SetParSchedule(i + 1);
                    stopwatch.Stop();
                    Log.Info(string.Format("修改进度条花费时间{0}ms", stopwatch.ElapsedMilliseconds));
                }

                // The 16 leftover units are read in one shorter request, skipped when sampleSum
                // divides evenly.
                if (sampleRemainder > 0)
                {
                    stopwatch.Restart();
                    commInf = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue(14064, (ushort)sampleRemainder, 3);
                    stopwatch.Stop();
                    Log.Info(string.Format("读取数据花费时间{0}ms", stopwatch.ElapsedMilliseconds));
                    if (commInf.Status == Enums.Status.Success)
                    {

                        data.AddRange(commInf.Data);
                    }
                    else
                    {
                        MessageTip.MessageBoxOkInfo(string.Format(ChangeLanguageUtil.GetLanguageName(prefix + "SerialPortInitialized_Mesg2_Tip", "上位机读取{0}--{1}数据失败"), 8000, 8015), ChangeLanguageUtil.GetLanguageName(prefix + "SerialPortInitialized_Mesg0_Til", "采样提示"));
                        return;
                    }
                }
                // Final step 401 marks the transfer as complete before decoding starts.
                windowProgressBar.SetParSchedule(sampleNum + 1);

                // Clears the previous record so the channel lists below start empty.
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.ClearData();
                // The first 32 bytes become 16 header words. Word 1 is the length in words, words
                // 2–5 define channels 5–8, words 6–11 hold the other record settings and word 15
                // is kept as D16thWord; words 0 and 12–14 are not read.
                var headData = ByteUtility.BytesToUInt16S(ByteUtility.RevertUInt16ByteList(data.Take(32).ToArray()));
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataLength = headData[1];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5Definition = headData[2];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6Definition = headData[3];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7Definition = headData[4];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8Definition = headData[5];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataSaveInterval = headData[6];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.CarrierFrequency = headData[7];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.SavedFaultCode = headData[8];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataRetentionPeriodValue = headData[9];//数据保留周期值
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataPointer = headData[10];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataEffectiveLength = headData[11];
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.D16thWord = headData[15];

                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataRetentionPeriodDesc = blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataRetentionPeriodDesc; //数据保留周期说明

                // Channels 5–8 are always marked valid here, whatever their definitions.
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5IsValid = true;
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6IsValid = true;
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7IsValid = true;
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8IsValid = true;


                //1组数据有多少个数字
                groupNum = 8;
                // The group size goes into the view model as well, since groupNum is reset on
                // every collection.
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.GroupNum = groupNum;
                //1组中有多少个字节
                groupByteNum = groupNum * 2;


                //因为采集是连续采样，采样有时间是顺序的，所以要从数据指针位置开始读取
                var dataIndex = blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataPointer * 2;
                // Rotation applies only when DataLength reaches 8000; a shorter record starts at
                // byte 0.
                if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataLength < 8000)
                    dataIndex = 0;
                //仅读取到有效值为止
                var begin16 = data.Skip(32).Take(dataIndex).ToList();
                // With DataPointer 100, dataIndex is 200: the 200 bytes after the header are moved
                // behind the rest, so a full buffer starts at the pointer and wraps round to its
                // start.
                var other16 = data.Skip(32).Skip(dataIndex).ToList();
                var bytesRe = new List<byte>();

                // The tail part goes first and the head part last, giving time order for a full
                // buffer.
                bytesRe.AddRange(other16);
                bytesRe.AddRange(begin16);
                // Keeps DataLength words, that is DataLength × 2 bytes; a DataLength of 1003 keeps
                // 2006 bytes.
                bytesRe = bytesRe.Take(blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.DataLength * 2).ToList();

                //读取后截取的组数
                int groups = bytesRe.Count / groupByteNum;
                // Rounds up: 2006 bytes give 125 full groups plus 6 bytes, so groups = 126. This
                // count is taken before the partial bytes are dropped.
                if (bytesRe.Count % groupByteNum != 0)
                    groups++;
                // Drops the 6 leading bytes, leaving 2000 = 125 whole groups. The loop below
                // advances 16 bytes per pass and needs a multiple of 16.
                startReadDataNum = bytesRe.Count % groupByteNum;
                canReadDataNum = bytesRe.Count - startReadDataNum;
                // The bytes dropped are the oldest ones, so the newest samples are kept.
                bytesRe = bytesRe.Skip(startReadDataNum).ToList();
                // The chart's window size must be set on the UI thread.
                this.Dispatcher.Invoke(() =>
                {
                    ((sciChart.ViewportManager as ScrollingViewportManagerOne)).WindowSize = groups;
                });


                // In each 16-byte group, words 0–3 go to c5..c8 and become Channel1–4, and words
                // 4–7 go to c5e..c8e and become Channel5–8.
                var c5 = new List<byte>();
                var c6 = new List<byte>();
                var c7 = new List<byte>();
                var c8 = new List<byte>();
                var c5e = new List<byte>();
                var c6e = new List<byte>();
                var c7e = new List<byte>();
                var c8e = new List<byte>();
                // Sixteen reads per pass; the earlier trim guarantees the count is a multiple of
                // 16, so no pass runs past the end.
                for (int i = 0; i < bytesRe.Count;)
                {
                    c5.Add(bytesRe[i++]);
                    c5.Add(bytesRe[i++]);
                    c6.Add(bytesRe[i++]);
                    c6.Add(bytesRe[i++]);
                    c7.Add(bytesRe[i++]);
                    c7.Add(bytesRe[i++]);
                    c8.Add(bytesRe[i++]);
                    c8.Add(bytesRe[i++]);
                    c5e.Add(bytesRe[i++]);
                    c5e.Add(bytesRe[i++]);
                    c6e.Add(bytesRe[i++]);
                    c6e.Add(bytesRe[i++]);
                    c7e.Add(bytesRe[i++]);
                    c7e.Add(bytesRe[i++]);
                    c8e.Add(bytesRe[i++]);
                    c8e.Add(bytesRe[i++]);
                }
                // Every channel list goes through the same ByteUtility.RevertUInt16ByteList step
                // as the header before conversion.
                c5 = ByteUtility.RevertUInt16ByteList(c5);
                c6 = ByteUtility.RevertUInt16ByteList(c6);
                c7 = ByteUtility.RevertUInt16ByteList(c7);
                c8 = ByteUtility.RevertUInt16ByteList(c8);
                c5e = ByteUtility.RevertUInt16ByteList(c5e);
                c6e = ByteUtility.RevertUInt16ByteList(c6e);
                c7e = ByteUtility.RevertUInt16ByteList(c7e);
                c8e = ByteUtility.RevertUInt16ByteList(c8e);
                // Channel1–3 are read as Int16 and Channel4 as UInt16, so the word 0xFFFE becomes
                // -2 in channels 1–3 and 65534 in channel 4.
                var c5Rr = ByteUtility.BytesToInt16S(c5);
                var c6Rr = ByteUtility.BytesToInt16S(c6);
                var c7Rr = ByteUtility.BytesToInt16S(c7);
                var c8Rr = ByteUtility.BytesToUInt16S(c8);




                // For channels 5–8 the sign depends on the header definition: a definition found
                // in ChannelDataTypeDic is read unsigned, anything else signed.
                if (ChannelNameParse.ChannelDataTypeDic.ContainsKey(blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5Definition))
                {
                    var s = ByteUtility.BytesToUInt16S(c5e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5.Add(s[i]);
                    }

                }
                else
                {
                    var s = ByteUtility.BytesToInt16S(c5e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5.Add(s[i]);
                    }
                }
                if (ChannelNameParse.ChannelDataTypeDic.ContainsKey(blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6Definition))
                {
                    var s = ByteUtility.BytesToUInt16S(c6e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6.Add(s[i]);

                    }
                }
                else
                {
                    var s = ByteUtility.BytesToInt16S(c6e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6.Add(s[i]);

                    }
                }
                if (ChannelNameParse.ChannelDataTypeDic.ContainsKey(blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7Definition))
                {
                    var s = ByteUtility.BytesToUInt16S(c7e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7.Add(s[i]);

                    }
                }
                else
                {
                    var s = ByteUtility.BytesToInt16S(c7e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7.Add(s[i]);

                    }
                }
                if (ChannelNameParse.ChannelDataTypeDic.ContainsKey(blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8Definition))
                {
                    var s = ByteUtility.BytesToUInt16S(c8e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8.Add(s[i]);

                    }
                }
                else
                {
                    var s = ByteUtility.BytesToInt16S(c8e);
                    for (int i = 0; i < s.Count; i++)
                    {
                        blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8.Add(s[i]);

                    }
                }
                // Raw integers are stored; scaling by the decimal-place combos happens later in
                // RefreshLitterNum.
                for (int i = 0; i < c5Rr.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1.Add(c5Rr[i]);
                }
                for (int i = 0; i < c6Rr.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel2.Add(c6Rr[i]);
                }
                for (int i = 0; i < c7Rr.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel3.Add(c7Rr[i]);
                }
                for (int i = 0; i < c8Rr.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel4.Add(c8Rr[i]);
                }

                // Rebuilds the chart series from the new lists on the UI thread.
                this.Dispatcher.Invoke(() =>
                {
                    RefreshLitterNum();
                });

            }
            catch (Exception exxs)
            {
                // The message is shown from the worker thread; finally still runs afterwards.
                MessageTip.MessageBoxOkInfo(exxs.Message, ChangeLanguageUtil.GetLanguageName(prefix + "SerialPortInitialized_Mesg0_Til", "采样提示"));
                this.Dispatcher.Invoke(() =>
                {
                    windowProgressBar.Close();
                });
            }
            finally
            {
                // Runs on every exit path, including a cancel or a device error, so the progress
                // window never stays open.
                this.Dispatcher.Invoke(() =>
                {
                    windowProgressBar.Close();

                });

                // Both groups of controls are restored here, matching the disabling in the click
                // handler.
                EnableOperatorButton(true);
                SingleSampleEnable(true);
            }
        }

        /// <summary>
        /// Builds a signed 16-bit value with the low byte first: low 0x34, high 0x12 give 4660, and
        /// low 0xFE, high 0xFF give -2. Rounding to 5 digits leaves these integers unchanged.
        /// </summary>
        private double DataAnalysis(byte low, byte high)
        {
            return Math.Round(Convert.ToDouble((Int16)((high << 8) + low)), 5);

        }

        /// <summary>
        /// Builds a signed 32-bit value from four bytes, lowest first: 0x01, 0x00, 0x00, 0x00 give
        /// 1.
        /// </summary>
        private double DataAnalysis(byte low1, byte low2, byte high2, byte high1)
        {
            return Math.Round(Convert.ToDouble((Int32)((high1 << 24) + (high2 << 16) + (low2 << 8) + low1)), 5);

        }

        /// <summary>
        /// Parses the chosen colour name into the chart background and records the combo text in
        /// the configuration view model.
        /// </summary>
        private void ChartBack_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                var comboBox = sender as System.Windows.Controls.ComboBox;
                BrushConverter brushConverter = new BrushConverter();
                string str = comboBox.SelectedValue.ToString();
                var color = (Brush)brushConverter.ConvertFromString(str);

                sciChart.Background = color;
                blackBoxOscilloscopeViewModel.ConfigOscilloscopeVM.ScichartBackColor = comboBox.Text;
            });
        }


        #endregion

        #region 测量

        /// <summary>
        /// Clears the manager's IsInit flag once the chart has loaded.
        /// </summary>
        private void SciChart_Loaded(object sender, RoutedEventArgs e)
        {
            (sciChart.ViewportManager as ScrollingViewportManagerOne).IsInit = false;
        }

        /// <summary>
        /// isPress false shows the pressed look: the current border is saved and a blue border,
        /// thick on the top and left, replaces it. isPress true restores the saved border with
        /// thickness 1.
        /// </summary>
        private void UpdateBtnStyle(Button btn, bool isPress)
        {
            if (!isPress)
            {
                originBtnBorderBrush = btn.BorderBrush;
                btn.BorderBrush = new SolidColorBrush(Color.FromRgb(43, 123, 198));
                btn.BorderThickness = new Thickness(2, 2, 0, 0);
            }
            else
            {
                btn.BorderBrush = originBtnBorderBrush;
                btn.BorderThickness = new Thickness(1);
            }
        }

        /// <summary>
        /// 显示和隐藏注释信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void disPlayNote_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // Tag is the string "True" after the constructor and a bool after any click; ToString
            // and Convert.ToBoolean handle both. True means the rollover is currently on and this
            // click removes it.
            var tag = Convert.ToBoolean(btn.Tag.ToString());
            var modifierGroup = this.sciChart.ChartModifier as ModifierGroup;
            if (tag)
            {
                modifierGroup.ChildModifiers.Remove(RolloverMdf);
                btn.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "disPlayNote_Click_Btn_ShowPoint_Tip", "显示坐标");
            }
            else
            {
                modifierGroup.ChildModifiers.Add(RolloverMdf);
                btn.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "disPlayNote_Click_Btn_HidePoint_Tip", "隐藏坐标");
            }
            // The style flag is the negated tag, so the button looks pressed while the rollover is
            // on.
            UpdateBtnStyle(btn, !tag);
            btn.Tag = !tag;
        }

        /// <summary>
        /// Opens the cursor measurement window. The rollover is hidden while it is open and the
        /// time cursors are placed at 10% and 90% of the visible X range, so [0, 1000] gives A at
        /// 100 and B at 900. The slice modifier is added, the readings are computed and the window
        /// is shown.
        /// </summary>
        private void vernier_Click(object sender, RoutedEventArgs e)
        {
            bool ret;
            // A named mutex owned on creation keeps a single window; when the name already exists,
            // ret is false and the click does nothing. The mutex goes to the window with the other
            // arguments.
            Mutex _Mutex = new Mutex(true, "VernierView", out ret);
            if (!ret)
            {
                return;
            }
            // Remembers the rollover state so VernierClosing can restore it.
            disPlayNoteShow = Convert.ToBoolean(disPlayNote.Tag.ToString());
            if (disPlayNoteShow)
            {
                disPlayNote_Click(disPlayNote, null);
            }
            var horLnVisibleRange = numXTimeAxis.VisibleRange.AsDoubleRange();
            aVerLn.X1 = horLnVisibleRange.Min + (horLnVisibleRange.Diff / 10);
            bVerLn.X1 = horLnVisibleRange.Min + (horLnVisibleRange.Diff * 9 / 10);
            // Adds the slice modifier with chart updates suspended, so it is drawn once with the
            // new line positions.
            using (sciChart.SuspendUpdates())
            {
                (sciChart.ChartModifier as ModifierGroup).ChildModifiers.Add(VerSliceModi);
            }
            Thread.Sleep(50);
            CalVerierInfo();
            // The window shares VernierViews and calls back into FixedAB, VernierTypeChanged and
            // VernierClosing.
            var v = new VernierView(VernierViews, _Mutex);
            v.FixedChecked = FixedAB;
            v.VernierTypeChanged = VernierTypeChanged;
            v.VernierClosing = VernierClosing;
            v.Owner = ElementExtensions.FindVisualParent(this, typeof(Window)) as Window;
            v.Show();
        }

        /// <summary>
        /// iSFixed false only unlocks. Otherwise the pixel positions and edge offsets of both lines
        /// are captured and their gap stored: A at pixel 100 and B at 400 give abInterval 300.
        /// </summary>
        private void FixedAB(bool iSHorization = true, bool iSFixed = false)
        {
            if (!iSFixed)
            {
                isFixedAB = iSFixed;
                return;
            }

            isFixedAB = iSFixed;
            ICoordinateCalculator<double> hCoordCalc;
            // Horizontal mode measures the vertical lines on the X axis; the other mode measures
            // the horizontal lines on their Y axis.
            if (iSHorization)
            {
                hCoordCalc = (aVerLn.XAxis as NumericAxis)?.GetCurrentCoordinateCalculator();
                aHorizationCurrenPix = hCoordCalc.GetCoordinate(Convert.ToDouble(aVerLn.X1));
                bHorizationCurrenPix = hCoordCalc.GetCoordinate(Convert.ToDouble(bVerLn.X1));
                var CurrentHoriMin = hCoordCalc.GetCoordinate(Convert.ToDouble(numXTimeAxis.VisibleRange.Min));
                aHorizationLeftDisPix = aHorizationCurrenPix - CurrentHoriMin;
                bHorizationLeftDisPix = bHorizationCurrenPix - CurrentHoriMin;
                abInterval = bHorizationCurrenPix - aHorizationCurrenPix;
            }
            else
            {
                // The gap is taken between the two bottom offsets, which equals the pixel gap
                // because both subtract the same minimum.
                var newLeft = aHorLn.YAxis as NumericAxis;
                var LeftCoordCalc = newLeft.GetCurrentCoordinateCalculator();
                aVerticalCurrenPix = LeftCoordCalc.GetCoordinate(Convert.ToDouble(aHorLn.Y1));
                bVerticalCurrenPix = LeftCoordCalc.GetCoordinate(Convert.ToDouble(bHorLn.Y1));
                var CurrentHoriMin = LeftCoordCalc.GetCoordinate(Convert.ToDouble(newLeft.VisibleRange.Min));
                aVerticalBottomDisPix = aVerticalCurrenPix - CurrentHoriMin;
                bVerticalBottomDisPix = bVerticalCurrenPix - CurrentHoriMin;
                abInterval = bVerticalBottomDisPix - aVerticalBottomDisPix;
            }
        }

        /// <summary>
        /// Switches the cursor type. Rows are cleared first. Time mode places the vertical lines,
        /// adds the slice modifier and removes the horizontal lines; the other mode places the
        /// horizontal lines on Left1 and removes the slice modifier. Pixel offsets are recomputed,
        /// and FixedAB reruns with the current lock so abInterval fits the new positions.
        /// </summary>
        private void VernierTypeChanged(bool iSHorType = true)
        {
            VernierViews.Clear();
            if (iSHorType)
            {
                var horLnVisibleRange = numXTimeAxis.VisibleRange.AsDoubleRange();
                aVerLn.X1 = horLnVisibleRange.Min + (horLnVisibleRange.Diff / 10);
                bVerLn.X1 = horLnVisibleRange.Min + (horLnVisibleRange.Diff * 9 / 10);
                using (sciChart.SuspendUpdates())
                {
                    (sciChart.ChartModifier as ModifierGroup).ChildModifiers.Add(VerSliceModi);
                    sciChart.Annotations.Remove(aHorLn);
                    sciChart.Annotations.Remove(bHorLn);
                }
                var hCoordCalc = numXTimeAxis.GetCurrentCoordinateCalculator();
                aHorizationCurrenPix = hCoordCalc.GetCoordinate(Convert.ToDouble(aVerLn.X1));
                bHorizationCurrenPix = hCoordCalc.GetCoordinate(Convert.ToDouble(bVerLn.X1));
                var CurrentHoriMin = hCoordCalc.GetCoordinate(Convert.ToDouble(numXTimeAxis.VisibleRange.Min));
                aHorizationLeftDisPix = aHorizationCurrenPix - CurrentHoriMin;
                bHorizationLeftDisPix = bHorizationCurrenPix - CurrentHoriMin;
                FixedAB(true, isFixedAB);
                CalVerierInfo();
            }
            else
            {

                // Left1 is the reference axis for placing and measuring the horizontal lines.
                var newLeft = Left1;
                var horLnVisibleRange = newLeft.VisibleRange.AsDoubleRange();
                using (sciChart.SuspendUpdates())
                {
                    var modifierGroup = this.sciChart.ChartModifier as ModifierGroup;
                    aHorLn.Y1 = horLnVisibleRange.Min + (horLnVisibleRange.Diff / 10);
                    bHorLn.Y1 = horLnVisibleRange.Min + (horLnVisibleRange.Diff * 9 / 10);
                    modifierGroup.ChildModifiers.Remove(VerSliceModi);
                    sciChart.Annotations.Add(aHorLn);
                    sciChart.Annotations.Add(bHorLn);
                }


                var LeftCoordCalc = newLeft.GetCurrentCoordinateCalculator();
                aVerticalCurrenPix = LeftCoordCalc.GetCoordinate(Convert.ToDouble(aHorLn.Y1));
                bVerticalCurrenPix = LeftCoordCalc.GetCoordinate(Convert.ToDouble(bHorLn.Y1));
                var newLeftVisible = newLeft.VisibleRange;
                var CurrentHoriMin = LeftCoordCalc.GetCoordinate(Convert.ToDouble(newLeftVisible.Min));
                aVerticalBottomDisPix = aVerticalCurrenPix - CurrentHoriMin;
                bVerticalBottomDisPix = bVerticalCurrenPix - CurrentHoriMin;
                FixedAB(false, isFixedAB);
                CalVerierYInfo();
            }
        }

        /// <summary>
        /// Takes off the slice modifier and horizontal lines, empties the rows and, if the rollover
        /// state changed while the window was open, clicks disPlayNote again to restore it.
        /// </summary>
        private void VernierClosing(object sender, CancelEventArgs e)
        {
            using (sciChart.SuspendUpdates())
            {
                (sciChart.ChartModifier as ModifierGroup).ChildModifiers.Remove(VerSliceModi);
                sciChart.Annotations.Remove(aHorLn);
                sciChart.Annotations.Remove(bHorLn);
            }
            VernierViews.Clear();
            if (disPlayNoteShow != Convert.ToBoolean(disPlayNote.Tag.ToString()))
            {
                disPlayNote_Click(disPlayNote, null);
            }
        }

        /// <summary>
        /// While locked, dragging A moves B by the fixed gap: with abInterval 200 px, A dropped at
        /// pixel 300 puts B at 500. If B's value would leave the visible X range, A is returned to
        /// its stored offset from the left edge and the event is marked handled.
        /// </summary>
        private void aVerLn_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var aline = sender as VerticalLineAnnotation;
            if (aline.XAxis == null)
            {
                return;
            }
            if (this.isFixedAB)
            {
                var hCoordCalc = (aline.XAxis as NumericAxis)?.GetCurrentCoordinateCalculator();
                aHorizationCurrenPix = hCoordCalc.GetCoordinate(Convert.ToDouble(aline.X1));
                // B's pixel is derived from A's current pixel plus the locked gap and then
                // converted back to an X value.
                bHorizationCurrenPix = aHorizationCurrenPix + this.abInterval;
                var bXDataValue = hCoordCalc.GetDataValue(bHorizationCurrenPix);
                var CurrentHoriMin = hCoordCalc.GetCoordinate(Convert.ToDouble(numXTimeAxis.VisibleRange.Min));
                if (bXDataValue < (double)(sender as VerticalLineAnnotation).XAxis.VisibleRange.Min || bXDataValue > (double)(sender as VerticalLineAnnotation).XAxis.VisibleRange.Max)
                {
                    aHorizationCurrenPix = aHorizationLeftDisPix + CurrentHoriMin;
                    aVerLn.X1 = hCoordCalc.GetDataValue(aHorizationCurrenPix);
                    e.Handled = true;
                    Thread.Sleep(50);
                }
                else
                {
                    // Accepted move: B follows A, and both edge offsets are refreshed for the next
                    // restore.
                    bVerLn.X1 = bXDataValue;
                    aHorizationLeftDisPix = aHorizationCurrenPix - CurrentHoriMin;
                    bHorizationLeftDisPix = bHorizationCurrenPix - CurrentHoriMin;
                }

            }
            CalVerierInfo();
        }

        /// <summary>
        /// Mirror of the A handler: while locked, A follows B at B minus abInterval, and B snaps
        /// back to its stored offset when A would leave the visible range.
        /// </summary>
        private void bVerLn_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var bline = sender as VerticalLineAnnotation;
            if (bline.XAxis == null)
            {
                return;
            }
            if (this.isFixedAB)
            {
                var hCoordCalc = (bline.XAxis as NumericAxis)?.GetCurrentCoordinateCalculator();
                bHorizationCurrenPix = hCoordCalc.GetCoordinate(Convert.ToDouble(bline.X1));
                aHorizationCurrenPix = bHorizationCurrenPix - this.abInterval;
                var aXDataValue = hCoordCalc.GetDataValue(aHorizationCurrenPix);
                var CurrentHoriMin = hCoordCalc.GetCoordinate(Convert.ToDouble(numXTimeAxis.VisibleRange.Min));
                if (aXDataValue < (double)(sender as VerticalLineAnnotation).XAxis.VisibleRange.Min || aXDataValue > (double)(sender as VerticalLineAnnotation).XAxis.VisibleRange.Max)
                {
                    bHorizationCurrenPix = bHorizationLeftDisPix + CurrentHoriMin;
                    bVerLn.X1 = hCoordCalc.GetDataValue(bHorizationCurrenPix);
                    e.Handled = true;
                    Thread.Sleep(50);
                }
                else
                {
                    aVerLn.X1 = aXDataValue;
                    aHorizationLeftDisPix = aHorizationCurrenPix - CurrentHoriMin;
                    bHorizationLeftDisPix = bHorizationCurrenPix - CurrentHoriMin;
                }
            }
            CalVerierInfo();
        }


        /// <summary>
        /// Vertical-mode counterpart: while locked, dragging the A horizontal line moves B by the
        /// fixed pixel gap on the same Y axis. If B's value would fall outside that axis's visible
        /// range, A is restored from its bottom offset.
        /// </summary>
        private void aHorLn_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var aline = sender as HorizontalLineAnnotation;
            if (aline.YAxis == null)
            {
                return;
            }
            var newLeft = aline.YAxis as NumericAxis;
            if (this.isFixedAB)
            {
                var CenterCoordCalc = newLeft?.GetCurrentCoordinateCalculator();
                aVerticalCurrenPix = CenterCoordCalc.GetCoordinate(Convert.ToDouble(aline.Y1));
                bVerticalCurrenPix = aVerticalCurrenPix + this.abInterval;
                var bYDataValue = CenterCoordCalc.GetDataValue(bVerticalCurrenPix);
                var newLeftVisible = newLeft.VisibleRange;
                var CurrentHoriMin = CenterCoordCalc.GetCoordinate(Convert.ToDouble(newLeftVisible.Min));
                if (bYDataValue < (double)newLeftVisible.Min || bYDataValue > (double)newLeftVisible.Max)
                {
                    aVerticalCurrenPix = aVerticalBottomDisPix + CurrentHoriMin;
                    aHorLn.Y1 = CenterCoordCalc.GetDataValue(aVerticalCurrenPix);
                    e.Handled = true;
                    Thread.Sleep(50);
                }
                else
                {
                    bHorLn.Y1 = bYDataValue;
                    aVerticalBottomDisPix = aVerticalCurrenPix - CurrentHoriMin;
                    bVerticalBottomDisPix = bVerticalCurrenPix - CurrentHoriMin;
                }

            }
            CalVerierYInfo();
        }
        /// <summary>
        /// Mirror of the handler above, with A following B at B minus abInterval.
        /// </summary>
        private void bHorLn_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var bline = sender as HorizontalLineAnnotation;
            if (bline.YAxis == null)
            {
                return;
            }
            var newLeft = bline.YAxis as NumericAxis;
            if (this.isFixedAB)
            {
                var CenterCoordCalc = newLeft?.GetCurrentCoordinateCalculator();
                bVerticalCurrenPix = CenterCoordCalc.GetCoordinate(Convert.ToDouble(bline.Y1));
                aVerticalCurrenPix = bVerticalCurrenPix - this.abInterval;
                var aYDataValue = CenterCoordCalc.GetDataValue(aVerticalCurrenPix);
                var newLeftVisible = newLeft.VisibleRange;
                var CurrentHoriMin = CenterCoordCalc.GetCoordinate(Convert.ToDouble(newLeftVisible.Min));
                if (aYDataValue < (double)newLeftVisible.Min || aYDataValue > (double)newLeftVisible.Max)
                {
                    bVerticalCurrenPix = bVerticalBottomDisPix + CurrentHoriMin;
                    bHorLn.Y1 = CenterCoordCalc.GetDataValue(bVerticalCurrenPix);
                    e.Handled = true;
                    Thread.Sleep(50);
                }
                else
                {
                    aHorLn.Y1 = aYDataValue;
                    aVerticalBottomDisPix = aVerticalCurrenPix - CurrentHoriMin;
                    bVerticalBottomDisPix = bVerticalCurrenPix - CurrentHoriMin;
                }

            }
            CalVerierYInfo();
        }
        #endregion

        #region 缩放
        /// <summary>
        /// Zoom mode toggle. Turning it on first turns FFT selection off, adds the box and wheel
        /// zoom modifiers and, when reSetbtn's Tag is true, runs the reset. Tag is flipped only at
        /// the end, so the nested reset still sees this button as off and does not call back in.
        /// </summary>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            var selectLeft = Convert.ToBoolean(btn.Tag);
            if (!selectLeft)
            {
                if (Convert.ToBoolean(fftBtn.Tag))
                    fftBtn_Click(fftBtn, new RoutedEventArgs());
                var modifierGroup = this.sciChart.ChartModifier as ModifierGroup;
                modifierGroup.ChildModifiers.Add(rbXyZoom);
                modifierGroup.ChildModifiers.Add(mWZoomMd);
                EnableYScale(false);
                // The reset runs while this button's Tag is still false, which keeps
                // Button_Click_4 from toggling zoom mode off again.
                if (Convert.ToBoolean(reSetbtn.Tag))
                {
                    Button_Click_4(reSetbtn, new RoutedEventArgs());
                }
            }
            else
            {
                var modifierGroup = this.sciChart.ChartModifier as ModifierGroup;
                modifierGroup.ChildModifiers.Remove(rbXyZoom);
                modifierGroup.ChildModifiers.Remove(mWZoomMd);
                EnableYScale(true);
            }
            btn.Tag = !selectLeft;
            UpdateBtnStyle(btn, selectLeft);
        }

        /// <summary>
        /// Resets the view to full extents and turns zoom mode off if it is on.
        /// </summary>
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            ZoomExtentsModifier_MouseDoubleRecover(sciChart, null);
            if (Convert.ToBoolean(blowUpbtn.Tag))
            {
                Button_Click_3(blowUpbtn, new RoutedEventArgs());
            }
        }

        private void EnableYScale(bool enable)
        {
        }
        #endregion

        #region Fft
        /// <summary>
        /// FFT selection toggle. Turning it on first turns zoom mode off and adds the
        /// point-selection modifier. The zoom handler, called with FFT on, calls back here with Tag
        /// true, which only removes the modifier, so the calls cannot loop.
        /// </summary>
        private void fftBtn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            var selectLeft = Convert.ToBoolean(btn.Tag);
            var modifierGroup = this.sciChart.ChartModifier as ModifierGroup;
            if (!selectLeft)
            {
                if (Convert.ToBoolean(blowUpbtn.Tag))
                    Button_Click_3(blowUpbtn, new RoutedEventArgs());

                modifierGroup.ChildModifiers.Add(PointMarkersSelectionModifier);
            }
            else
            {
                modifierGroup.ChildModifiers.Remove(PointMarkersSelectionModifier);
            }
            btn.Tag = !selectLeft;
            UpdateBtnStyle(btn, selectLeft);
        }

        private void PointMarkersSelectionModifier_SelectionChanged(object sender, EventArgs e)
        {
            var dataPointSelectionModifier = sender as DataPointSelectionModifier;
            // At least four points must be selected in total before anything is grouped.
            if (dataPointSelectionModifier.SelectedPointMarkers == null || dataPointSelectionModifier.SelectedPointMarkers.Count() < 4)
            {
                return;
            }
            var dataAxises = dataPointSelectionModifier.SelectedPointMarkers.GroupBy(x => x.RenderableSeries.YAxisId);
            Dictionary<string, List<DataPointInfo>> dataGroupByAxis = new Dictionary<string, List<DataPointInfo>>();
            foreach (var data in dataAxises)
            {
                // Each axis needs more than four selected points, and only its first and last
                // selected points are passed on. Six points on Left1 and three on Left2 send only
                // Left1.
                if (data.Count() > 4)
                {
                    dataGroupByAxis.Add(data.Key, new List<DataPointInfo> { data.FirstOrDefault(), data.LastOrDefault() });
                }
            }
            // Nothing opens when no single axis has enough points, even if the total passes the
            // first check.
            if (dataGroupByAxis.Keys.Count == 0)
                return;
            // Sample spacing passed to the spectrum, in ms: the sampling interval counts 125 μs steps.
            FFTWindow fft = new FFTWindow(dataGroupByAxis, Convert.ToDouble(blackBoxOscilloscopeViewModel.ConfigOscilloscopeVM.SamplingInterval) * 0.125);
            fft.Owner = Application.Current.MainWindow;
            fft.ShowDialog();
        }
        #endregion

        #region 坐标点显示与隐藏
        /// <summary>
        /// Shows or hides sample-point markers. Turning them on gives each series, in order, the
        /// marker at the same index in pointMarkers, recoloured from the series stroke; turning
        /// them off clears every series' marker.
        /// </summary>
        private void showSamplePoint_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            var i = 0;
            if (!isShowPressBtn)
            {
                foreach (var item in sciChart.RenderableSeries)
                {
                    var s = item as FastLineRenderableSeries;
                    // The fill keeps the stroke's green and blue and shifts red through
                    // GetPointMarkerR.
                    pointMarkers[i].Fill = Color.FromRgb(GetPointMarkerR(s.Stroke.R), s.Stroke.G, s.Stroke.B);
                    pointMarkers[i].Stroke = s.Stroke;
                    s.PointMarker = pointMarkers[i];
                    i++;
                }
            }
            else
            {
                btn.BorderThickness = new Thickness(1);
                foreach (var item in sciChart.RenderableSeries)
                {
                    var s = item as FastLineRenderableSeries;
                    s.PointMarker = null;
                }
            }
            UpdateBtnStyle(btn, isShowPressBtn);
            isShowPressBtn = !isShowPressBtn;
        }

        /// <summary>
        /// Byte arithmetic wraps modulo 256: 30 gives 230, while 100 gives 300 - 256 = 44.
        /// </summary>
        private byte GetPointMarkerR(byte r)
        {
            return (byte)(r + 200);
        }

        #endregion

        #region 平铺
        /// <summary>
        /// Tile toggle. Turning it on sets the "YTiled" mode and stacks the visible series in
        /// bands, saving each axis range in OldRange. Turning it off sets the mode to AtExtents,
        /// zooms to extents and restores every saved range.
        /// </summary>
        private void tiled_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
            // No single axis is the one being changed while tiling switches.
            viewportManager.CurrentChangedAxisId = string.Empty;
            if (!isTilePressBtn)
            {
                if (viewportManager.AxisScaleDic.ContainsKey("YTiled"))
                {
                    viewportManager.AxisScaleDic["YTiled"].ZoomStates = AxisScaleType.Tiled;
                }
                else
                {
                    viewportManager.AxisScaleDic.Add("YTiled", new AxisScaleInfo { ZoomStates = AxisScaleType.Tiled });
                }

                IAxis yAxis = null;
                DoubleRange range = null;
                double ch5NewMin = 0, ch5NewMax = 0;

                // Only visible series take part, so the band count equals the number of visible
                // channels.
                List<IRenderableSeries> lineCollection = sciChart.RenderableSeries.Where(x => x.IsVisible == true).ToList();
                var count = lineCollection.Count;

                int numMin = 0, numMax = 0;
                for (int i = 0; i < lineCollection.Count; i++)
                {
                    yAxis = lineCollection[i].YAxis;
                    range = yAxis.DataRange as DoubleRange;
                    if (range != null)
                    {
                        // With count 3 and a data range of [0, 10] with MajorDelta 2, i = 0 gives
                        // numMin 2 and numMax 0, so the range is [-22, 12] and the data sits in
                        // the top band. i = 2 gives [-2, 32], the bottom band.
                        numMin = count - i - 1;
                        numMax = i;
                        //最大值加上告诉量程，比最大值高
                        ch5NewMin = range.Min - (numMin * range.Diff) - Convert.ToDouble(yAxis.MajorDelta);
                        // Each range grows by one data span per band above or below, plus one
                        // MajorDelta margin at each end.
                        ch5NewMax = range.Max + (numMax * range.Diff) + Convert.ToDouble(yAxis.MajorDelta);
                        if (viewportManager.AxisScaleDic.ContainsKey(yAxis.Id))
                        {
                            viewportManager.AxisScaleDic[yAxis.Id].Num = i;
                        }
                        else
                        {
                            // MinCount and MaxCount are written only for a new entry; an existing
                            // one gets just its position Num.
                            viewportManager.AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo { Num = i, MinCount = numMin, MaxCount = numMax });
                        }
                        // OldRange is saved before the overwrite so un-tiling can restore it.
                        if (viewportManager.AxisScaleDic.ContainsKey(yAxis.Id))
                            viewportManager.AxisScaleDic[yAxis.Id].OldRange = yAxis.VisibleRange;
                        yAxis.VisibleRange = new DoubleRange(ch5NewMin, ch5NewMax);
                    }
                }
            }
            else
            {
                if (viewportManager.AxisScaleDic.ContainsKey("YTiled"))
                {
                    viewportManager.AxisScaleDic["YTiled"].ZoomStates = AxisScaleType.AtExtents;
                }

                IAxis yAxis = null;
                // Extents are applied first, then each saved range is put back on top of them.
                sciChart.ZoomState = ZoomStates.UserZooming;
                sciChart.ZoomExtents();

                for (int i = 0; i < sciChart.RenderableSeries.Count; i++)
                {
                    yAxis = sciChart.RenderableSeries[i].YAxis;
                    // Every series is restored, hidden ones included, when an OldRange was saved
                    // for its axis.
                    if (viewportManager.AxisScaleDic.ContainsKey(yAxis.Id) && viewportManager.AxisScaleDic[yAxis.Id].OldRange != null)
                        yAxis.VisibleRange = new DoubleRange
                        (Convert.ToDouble(viewportManager.AxisScaleDic[yAxis.Id].OldRange.Min),
                        Convert.ToDouble(viewportManager.AxisScaleDic[yAxis.Id].OldRange.Max));
                }
            }
            UpdateBtnStyle(btn, isTilePressBtn);
            isTilePressBtn = !isTilePressBtn;
        }

        #endregion

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadSamplePoint_Click(object sender, RoutedEventArgs e)
        {
            // Defaults the dialog to the UserData folder beside the program, then remembers the
            // last folder used.
            if (string.IsNullOrEmpty(openPath))
            {
                openPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "JSON|*.json";
            openFileDialog.InitialDirectory = openPath;
            if (openFileDialog.ShowDialog() == true)
            {
                openPath = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
                BlackBoxOscilloscopeViewModel loadedViewModel;
                try
                {
                    string json = System.IO.File.ReadAllText(openFileDialog.FileName);
                    // Replaces the whole view model with the deserialized one; a read or parse
                    // error shows the message and keeps the current data.
                    loadedViewModel = JsonConvert.DeserializeObject<BlackBoxOscilloscopeViewModel>(json);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                    return;
                }
                if (loadedViewModel == null)
                {
                    return;
                }
                // The new instance becomes the DataContext so the bindings follow it.
                blackBoxOscilloscopeViewModel = loadedViewModel;
                this.DataContext = blackBoxOscilloscopeViewModel;
                // Channel1's count drives channels 1–4 together, so Channel2–4 must hold at least
                // as many values.
                for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1[i]);
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel2DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel2[i]);
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel3DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel3[i]);
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel4DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel4[i]);
                }
                for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5[i]);
                }
                for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6[i]);
                }
                for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7[i]);
                }
                for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8.Count; i++)
                {
                    blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8[i]);
                }
                // RefreshLitterNum then clears every series and rebuilds it with the chosen
                // decimal divisors.
                Thread.Sleep(200);
                RefreshLitterNum();
                EnableOperatorButton(true);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveSamplePoint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saves only when the chart has at least one series; the UserData folder is
                // created if missing.
                if (sciChart.RenderableSeries != null && sciChart.RenderableSeries.Count > 0)
                {
                    var path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "json(*.json)|*.json";
                    saveFileDialog.InitialDirectory = path;
                    // Default name is a 14-digit timestamp followed by "New.json".
                    saveFileDialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "New.json";
                    if (saveFileDialog.ShowDialog() != true)
                    {
                        return;
                    }
                    var filePath = saveFileDialog.FileName;
                    // The whole view model is serialized, the raw channel lists included, which is
                    // what LoadSamplePoint_Click reads back.
                    var json = JsonConvert.SerializeObject(blackBoxOscilloscopeViewModel);
                    System.IO.File.WriteAllText(filePath, json);
                    MessageBox.Show("保存成功！");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }


        }

        /// <summary>
        /// Repositions both time cursors from their stored left offsets and the pixel of the new
        /// visible minimum, converts the pixels back to X values and refreshes the readings.
        /// </summary>
        private void numXTimeAxis_VisibleRangeChanged(object sender, VisibleRangeChangedEventArgs e)
        {

            var hCoordCalc = numXTimeAxis.GetCurrentCoordinateCalculator();
            var CurrentHoriMin = hCoordCalc.GetCoordinate(Convert.ToDouble(numXTimeAxis.VisibleRange.Min));
            aHorizationCurrenPix = aHorizationLeftDisPix - CurrentHoriMin;
            aVerLn.X1 = hCoordCalc.GetDataValue(aHorizationCurrenPix);
            bHorizationCurrenPix = bHorizationLeftDisPix - CurrentHoriMin;
            bVerLn.X1 = hCoordCalc.GetDataValue(bHorizationCurrenPix);
            CalVerierInfo();
        }

        private void CalVerierInfo()
        {
            // The time row is found by its localized name and created on first use; its A and B
            // are the cursor X values, and B minus A is their distance.
            var vernier = VernierViews.FirstOrDefault(x => x.Name == ChangeLanguageUtil.GetLanguageName(prefix + "CalVerierInfo_VernierViewModel0_Name", "时间(ms)"));
            if (vernier == null)
            {
                vernier = new VernierViewModel
                {
                    Name = ChangeLanguageUtil.GetLanguageName(prefix + "CalVerierInfo_VernierViewModel0_Name", "时间(ms)")
                };
                VernierViews.Add(vernier);
            }
            vernier.A = Convert.ToDouble(aVerLn.X1);
            vernier.B = Convert.ToDouble(bVerLn.X1);
            vernier.BSA = vernier.B - vernier.A;
            vernier.RMS = double.NaN;
            vernier.AVG = double.NaN;
            vernier.MIN = double.NaN;
            vernier.MAX = double.NaN;
            FastLineRenderableSeries fastLineRenderable = null;
            for (int i = 0; i < sciChart.RenderableSeries.Count; i++)
            {
                fastLineRenderable = sciChart.RenderableSeries[i] as FastLineRenderableSeries;
                // Series without data or named "Default" are skipped; a hidden series loses its
                // row.
                if (fastLineRenderable.DataSeries != null && fastLineRenderable.DataSeries.SeriesName != "Default")
                {
                    vernier = VernierViews.FirstOrDefault(x => x.Id == fastLineRenderable.YAxisId);
                    if (fastLineRenderable.IsVisible)
                    {
                        if (vernier == null)
                        {
                            vernier = new VernierViewModel { Id = fastLineRenderable.YAxisId, Name = fastLineRenderable.DataSeries.SeriesName };
                            VernierViews.Add(vernier);
                        }
                        else
                        {
                            vernier.Name = fastLineRenderable.DataSeries.SeriesName;
                        }
                    }
                    else
                    {
                        if (vernier == null)
                        {
                            continue;
                        }
                        VernierViews.Remove(vernier);
                        continue;
                    }

                    // The Y value under each cursor comes from the slice modifier, matching X
                    // values as 4-decimal strings, so 12.00004 matches 12.00001. With no match the
                    // reading is 0.
                    var sliceData = VerSliceModi.SeriesData.SeriesInfo.FirstOrDefault(x => x.RenderableSeries.YAxisId == fastLineRenderable.YAxis.Id && ((double)x.XValue).ToString("0.0000") == ((double)aVerLn.X1).ToString("0.0000"));
                    if (sliceData != null)
                        vernier.A = (double)sliceData.YValue;
                    else
                        vernier.A = 0;
                    sliceData = VerSliceModi.SeriesData.SeriesInfo.FirstOrDefault(x => x.RenderableSeries.YAxisId == fastLineRenderable.YAxis.Id && ((double)x.XValue).ToString("0.0000") == ((double)bVerLn.X1).ToString("0.0000"));
                    if (sliceData != null)
                        vernier.B = (double)sliceData.YValue;
                    else
                        vernier.B = 0;

                    vernier.BSA = vernier.B - vernier.A;

                    var ch5Data = fastLineRenderable.DataSeries as XyDataSeries<double, double>;
                    double sum = 0, power = 0;
                    int count = 0;
                    double minData = double.PositiveInfinity, maxData = double.NegativeInfinity;
                    double indexData = 0, yData = 0;
                    double x1 = Convert.ToDouble(aVerLn.X1), x2 = Convert.ToDouble(bVerLn.X1);
                    // The statistics window runs from the smaller X to the larger, so cursors
                    // placed in either order give the same result.
                    if (Convert.ToDouble(aVerLn.X1) > Convert.ToDouble(bVerLn.X1))
                    {
                        x1 = Convert.ToDouble(bVerLn.X1);
                        x2 = Convert.ToDouble(aVerLn.X1);
                    }

                    // Samples with X from 1 to 3 and Y of 2, 4, 6 give sum 12, power 56 and count
                    // 3. That makes AVG 4, RMS √(56/3) ≈ 4.32, MIN 2 and MAX 6.
                    for (int j = 0; j < ch5Data.Count; j++)
                    {
                        indexData = ch5Data.XValues[j];
                        yData = ch5Data.YValues[j];
                        if (indexData >= x1 && indexData <= x2)
                        {
                            sum += yData;
                            power += yData * yData;
                            count++;
                            if (minData > yData)
                                minData = yData;
                            if (maxData < yData)
                                maxData = yData;
                        }
                    }
                    // When no sample lies between the cursors, count is 0, so AVG and RMS come out
                    // as NaN and MIN and MAX stay at +∞ and -∞.
                    vernier.AVG = sum / count;
                    vernier.RMS = Math.Sqrt(power / count);
                    vernier.MIN = minData;
                    vernier.MAX = maxData;
                }
            }
        }

        /// <summary>
        /// Maps a control name to a chart series by the first channel word it contains, from One to
        /// Eight, giving indexes 0 to 7. A name with none of these words returns null, and index 7
        /// requires at least eight series.
        /// </summary>
        private FastLineRenderableSeries GetRenderanleSeries(string name)
        {
            FastLineRenderableSeries line = null;
            var str = name;
            if (str.Contains("One"))
            {
                line = sciChart.RenderableSeries[0] as FastLineRenderableSeries;
            }
            else if (str.Contains("Two"))
            {
                line = sciChart.RenderableSeries[1] as FastLineRenderableSeries;
            }
            else if (str.Contains("Three"))
            {
                line = sciChart.RenderableSeries[2] as FastLineRenderableSeries;
            }
            else if (str.Contains("Four"))
            {
                line = sciChart.RenderableSeries[3] as FastLineRenderableSeries;
            }
            else if (str.Contains("Five"))
            {
                line = sciChart.RenderableSeries[4] as FastLineRenderableSeries;
            }
            else if (str.Contains("Six"))
            {
                line = sciChart.RenderableSeries[5] as FastLineRenderableSeries;
            }
            else if (str.Contains("Seven"))
            {
                line = sciChart.RenderableSeries[6] as FastLineRenderableSeries;
            }
            else if (str.Contains("Eight"))
            {
                line = sciChart.RenderableSeries[7] as FastLineRenderableSeries;
            }
            return line;
        }

        /// <summary>
        /// Full reset on double-click. Tiling is undone first, then every axis entry returns to
        /// AtExtents with Scale 0, the manual-scale flag is cleared, the combo auto values are
        /// reset and the chart zooms to extents.
        /// </summary>
        private void ZoomExtentsModifier_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (isTilePressBtn)
            {
                tiled_Click(tiled, new RoutedEventArgs());
                Thread.Sleep(500);
            }
            isDoubleClick = true;
            var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
            viewportManager.CurrentChangedAxisId = string.Empty;
            viewportManager.IsManualUpdateScale = false;
            Thread.Sleep(100);
            // The "YTiled" entry is reset along with the axis entries, since it sits in the same
            // dictionary.
            foreach (var item in viewportManager.AxisScaleDic)
            {
                item.Value.ZoomStates = AxisScaleType.AtExtents;
                item.Value.OldZoomStates = AxisScaleType.AtExtents;
                item.Value.Scale = 0;
            }
            viewportManager.ClearCmbScaleAutoValue();
            sciChart.ZoomState = ZoomStates.UserZooming;
            sciChart.ZoomExtents();
        }

        /// <summary>
        /// Lighter reset used by the reset button: tiling is undone, only NowZoomStates return to
        /// AtExtents, and Scale, ZoomStates and the manual flag are kept before zooming to extents.
        /// </summary>
        private void ZoomExtentsModifier_MouseDoubleRecover(object sender, MouseButtonEventArgs e)
        {

            if (isTilePressBtn)
            {
                tiled_Click(tiled, new RoutedEventArgs());
            }
            isDoubleClick = true;
            var viewportManager = sciChart.ViewportManager as ScrollingViewportManagerOne;
            viewportManager.CurrentChangedAxisId = string.Empty;
            foreach (var item in viewportManager.AxisScaleDic)
            {
                item.Value.NowZoomStates = AxisScaleType.AtExtents;
            }

            sciChart.ZoomState = ZoomStates.UserZooming;
            sciChart.ZoomExtents();

        }

        /// <summary>
        /// Enables or disables the measurement tool buttons, on the UI thread so the worker can
        /// call it.
        /// </summary>
        private void EnableOperatorButton(bool enable)
        {
            this.Dispatcher.Invoke(() =>
            {
                vernier.IsEnabled = enable;
                disPlayNote.IsEnabled = enable;
                showSamplePoint.IsEnabled = enable;
                tiled.IsEnabled = enable;
                fftBtn.IsEnabled = enable;
            });
        }

        #endregion

        #region 测量

        /// <summary>
        /// A Left2 range change only recomputes the vertical-mode readings; the horizontal lines
        /// are positioned from Left1.
        /// </summary>
        private void Left2_VisibleRangeChanged(object sender, VisibleRangeChangedEventArgs e)
        {
            CalVerierYInfo();
        }

        /// <summary>
        /// Keeps the horizontal lines at the same pixel offsets from the bottom when Left1's range
        /// changes, then converts those pixels back to values and refreshes the readings.
        /// </summary>
        private void Left1_VisibleRangeChanged(object sender, VisibleRangeChangedEventArgs e)
        {
            var newLeft = sender as NumericAxis;
            var LeftCoordCalc = newLeft.GetCurrentCoordinateCalculator();
            var CurrentHoriMin = LeftCoordCalc.GetCoordinate(Convert.ToDouble(newLeft.VisibleRange.Min));
            aVerticalCurrenPix = aVerticalBottomDisPix + CurrentHoriMin;
            aHorLn.Y1 = LeftCoordCalc.GetDataValue(aVerticalCurrenPix);
            bVerticalCurrenPix = bVerticalBottomDisPix + CurrentHoriMin;
            bHorLn.Y1 = LeftCoordCalc.GetDataValue(bVerticalCurrenPix);
            CalVerierYInfo();
        }

        /// <summary>
        /// The offsets are taken from Left1, then converted on each visible series' own axis. With
        /// equal axis heights, a line a quarter of the way up reads 25 on [0, 100] and 2.5 on [0,
        /// 10]. A null Left1 or a null visible range leaves the rows untouched.
        /// </summary>
        private void CalVerierYInfo()
        {
            VernierViewModel vernier = null;
            if (Left1 == null || Left1.VisibleRange == null)
            {
                return;
            }
            var LeftCoordCalc = Left1.GetCurrentCoordinateCalculator();
            var CurrentHoriMin = LeftCoordCalc.GetCoordinate(Convert.ToDouble(Left1.VisibleRange.Min));
            aVerticalBottomDisPix = LeftCoordCalc.GetCoordinate(Convert.ToDouble(aHorLn.Y1)) - CurrentHoriMin;
            bVerticalBottomDisPix = LeftCoordCalc.GetCoordinate(Convert.ToDouble(bHorLn.Y1)) - CurrentHoriMin;
            FastLineRenderableSeries fastLineRenderable = null;
            for (int i = 0; i < sciChart.RenderableSeries.Count; i++)
            {
                fastLineRenderable = sciChart.RenderableSeries[i] as FastLineRenderableSeries;
                // Series without data, named "Default" or without a Y axis are skipped; a hidden
                // series loses its row.
                if (fastLineRenderable.DataSeries != null && fastLineRenderable.DataSeries.SeriesName != "Default" && fastLineRenderable.YAxis != null)
                {
                    vernier = VernierViews.FirstOrDefault(x => x.Id == fastLineRenderable.YAxisId);
                    if (fastLineRenderable.IsVisible)
                    {
                        if (vernier == null)
                        {
                            vernier = new VernierViewModel { Id = fastLineRenderable.YAxisId, Name = fastLineRenderable.DataSeries.SeriesName };
                            VernierViews.Add(vernier);
                        }
                        else
                        {
                            vernier.Name = fastLineRenderable.DataSeries.SeriesName;
                        }
                    }
                    else
                    {
                        if (vernier == null)
                        {
                            continue;
                        }
                        VernierViews.Remove(vernier);
                        continue;
                    }
                    // The same pixel offsets become values on this series' own axis, so one pair
                    // of lines measures every channel in its own units.
                    LeftCoordCalc = (fastLineRenderable.YAxis as NumericAxis).GetCurrentCoordinateCalculator();
                    var seriesMinPix = LeftCoordCalc.GetCoordinate(Convert.ToDouble(fastLineRenderable.YAxis.VisibleRange.Min));
                    vernier.A = LeftCoordCalc.GetDataValue(aVerticalBottomDisPix + seriesMinPix);
                    vernier.B = LeftCoordCalc.GetDataValue(bVerticalBottomDisPix + seriesMinPix);

                    vernier.BSA = vernier.B - vernier.A;

                    // Only the two cursor values and their difference apply in this mode, so MIN,
                    // MAX and RMS are cleared to NaN.
                    vernier.MIN = double.NaN;
                    vernier.MAX = double.NaN;
                    vernier.RMS = double.NaN;
                }
            }
        }

        #endregion

        /// <summary>
        /// Delegates to the current equipment; the collect button and the cancel path both check
        /// it.
        /// </summary>
        private bool CanReadParam()
        {
            return EquipmentManage.Instance.CurrentEquipment.CanReadParam();
        }

        #region 小数位显示

        /// <summary>
        /// Rebuilds all eight series from the raw channel lists. The flag stays cleared for the
        /// first seven so only the eighth handler runs the zoom reset, once instead of eight times.
        /// </summary>
        private void RefreshLitterNum()
        {
            isDoubleClick = false;
            ComboBox1_SelectionChanged(cmbFormat1, null);
            ComboBox2_SelectionChanged(cmbFormat2, null);
            ComboBox3_SelectionChanged(cmbFormat3, null);
            ComboBox4_SelectionChanged(cmbFormat4, null);
            ComboBox5_SelectionChanged(cmbFormat5, null);
            ComboBox6_SelectionChanged(cmbFormat6, null);
            ComboBox7_SelectionChanged(cmbFormat7, null);
            isDoubleClick = true;
            ComboBox8_SelectionChanged(cmbFormat8, null);
        }

        /// <summary>
        /// Redraws Channel1 with the chosen number of decimals: digits "2" gives divisor 100, so a
        /// raw 1234 plots as 12.34. X is the sample index. The handlers for the other channels
        /// below work the same way.
        /// </summary>
        private void ComboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            // SelectedValue must hold an integer string; a null or non-numeric value throws here.
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel1[i] / divisor);
            }
            // With isDoubleClick set, the handler waits 200 ms and then runs the full zoom reset
            // so the axes fit the rescaled data.
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        /// <summary>
        /// Same as the Channel1 handler, for Channel2 with its own combo.
        /// </summary>
        private void ComboBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel2DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel2.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel2DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel2[i] / divisor);
            }
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        /// <summary>
        /// Same as the Channel1 handler, for Channel3.
        /// </summary>
        private void ComboBox3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel3DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel3.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel3DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel3[i] / divisor);
            }
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        /// <summary>
        /// Same as the Channel1 handler, for Channel4, whose raw values were read unsigned.
        /// </summary>
        private void ComboBox4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel4DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel4.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel4DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel4[i] / divisor);
            }
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        /// <summary>
        /// Same as the Channel1 handler, for Channel5, whose sign was chosen from its header
        /// definition.
        /// </summary>
        private void ComboBox5_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel5[i] / divisor);
            }
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        /// <summary>
        /// Same as the Channel1 handler, for Channel6.
        /// </summary>
        private void ComboBox6_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel6[i] / divisor);
            }
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        /// <summary>
        /// Same as the Channel1 handler, for Channel7.
        /// </summary>
        private void ComboBox7_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel7[i] / divisor);
            }
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        /// <summary>
        /// Same as the Channel1 handler, for Channel8; it runs last in RefreshLitterNum with the
        /// flag set again, so it performs the single zoom reset.
        /// </summary>
        private void ComboBox8_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM == null)
                return;
            int digits = int.Parse(comboBox.SelectedValue.ToString());
            blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8DataSeries.Clear();
            double divisor = Math.Pow(10, digits);
            for (int i = 0; i < blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8.Count; i++)
            {
                blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8DataSeries.Append(i, blackBoxOscilloscopeViewModel.BlackBoxOscilloscopeDataVM.Channel8[i] / divisor);
            }
            if (isDoubleClick)
            {
                Thread.Sleep(200);
                this.Dispatcher.Invoke(() =>
                {
                    ZoomExtentsModifier_MouseDoubleClick(null, null);
                });
            }
        }

        #endregion
    }
}
