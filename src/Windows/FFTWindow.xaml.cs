/*
 * Computes and plots the frequency spectrum of signal segments taken from existing chart series,
 * and provides toolbar toggles for point markers, tiled Y axes, a cursor readout and zooming. The
 * data constructor stores a dictionary whose lists give each channel's start and end points, along
 * with the sample spacing. The Loaded handler then runs a forward FFT on each segment and fills
 * the chart's existing series and Y axes by position. Toggle state lives in bool fields and in
 * button Tag values, and every button's styling goes through UpdateBtnStyle, which shares one
 * saved border brush.
 */
using MathNet.Numerics;
using MathNet.Numerics.IntegralTransforms;
using SciChart.Charting.ChartModifiers;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace MotionGO.Windows
{
    /// <summary>
    /// FFTWindow.xaml 的交互逻辑
    /// </summary>
    public partial class FFTWindow : System.Windows.Window
    {
        /// <summary>
        /// Eight markers, one per renderable series slot; showSamplePoint_Click indexes them by
        /// series position, so only the first eight series can receive one.
        /// </summary>
        IPointMarker[] pointMarkers;
        /// <summary>
        /// Per channel, entry [0] supplies the start index, the source data series, its name and
        /// its stroke colour, and entry [1] supplies only the end index.
        /// </summary>
        Dictionary<string, List<DataPointInfo>> fftDatasDic;
        /// <summary>
        /// Spacing between samples; it is multiplied by 10^-3 before being inverted, so a value of
        /// 1 gives a sample rate of 1000.
        /// </summary>
        double oneSampleInterval = 0;

        public FFTWindow()
        {
            // The parameterless path gets no data and never hooks Loaded, so the chart stays
            // empty.
            InitializeComponent();
            InitializFFT();
        }
        public FFTWindow(Dictionary<string, List<DataPointInfo>> serSelDatasDic, double oneSampleInterval)
        {
            InitializeComponent();
            // The same viewport manager as the live scope; no channel of its own is on this chart.
            sciChart.ViewportManager = new ViewModel.Scicharts.ScrollingViewportManager(600) { OscilloscopeContenDic = new Dictionary<string, ViewModel.OscilloscopeViewModelParam>() };
            // InitializFFT needs the XAML-created chart and buttons, so it must follow
            // InitializeComponent.
            InitializFFT();
            fftDatasDic = serSelDatasDic;
            this.oneSampleInterval = oneSampleInterval;

            // The transform waits for Loaded, so the chart's series and axes exist before they are
            // filled.
            this.Loaded += FFTWindow_Loaded;
        }

        #region 初始化配置 
        private void InitializFFT()
        {
            #region 默认配置
            // Zoom modifiers start detached; Button_Click_3 adds them back when zoom is switched
            // on.
            var modifierGroup = sciChart.ChartModifier as ModifierGroup;
            modifierGroup.ChildModifiers.Remove(rbXyZoom);
            modifierGroup.ChildModifiers.Remove(mWZoomMd); 
            #endregion

            // Field initializers run before any constructor body, so the size and thickness fields
            // already hold 8, 8 and 2 here.
            this.pointMarkers = new IPointMarker[]
            {
                new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	  
                    StrokeThickness = pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                },
                new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	  
                    StrokeThickness = pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                },
                new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	  
                    StrokeThickness = pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                },
                new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	 
                    StrokeThickness = pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                },
                  new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	  
                    StrokeThickness = pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                },
                new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	  
                    StrokeThickness =pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                },
                new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	  StrokeThickness = pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                },
                new EllipsePointMarker()
                {
                    Fill = System.Windows.Media.Color.FromArgb(51, 255, 51, 51),
                    Stroke = System.Windows.Media.Color.FromArgb(255, 255, 51, 51),	  StrokeThickness = pointStrokeThickness,
                    Width = pointShapeWidth,
                    Height = pointShapeHeight
                }
            };
            // Starting the Tag at "True" and running the click handler detaches the cursor
            // modifier and leaves the Tag as boolean false, so the cursor readout starts hidden.
            disPlayNote.Tag ="True";
            disPlayNote_Click(disPlayNote,null);
        }
        #endregion


        private double pointShapeWidth = 8;
        private double pointShapeHeight = 8;
        private double pointStrokeThickness = 2;
        #region 添加傅立叶变换的数据
        private void FFTWindow_Loaded(object sender, RoutedEventArgs e)
        {

            List<XyDataSeries<double, double>> fftSeries = new List<XyDataSeries<double, double>>();
          
            List<Complex32> cpxSignalData = new List<Complex32>();
            
            int startIndex = 0;
            int endIndex = 0;
            IList yValuesList = null;
            Complex32[] complex32s = null;
            // Sample rate from the spacing, rounded to three decimals; for example, a spacing of
            // 0.5 gives 2000. A spacing of zero gives infinity rather than an exception, because
            // this is double arithmetic.
            double totalFrequency =Math.Round (1/(oneSampleInterval * Math.Pow(10,-3)),3);
            // Slot counter: the n-th dictionary key, in enumeration order, fills the chart's n-th
            // series and n-th Y axis, so the chart must hold at least as many of each as there are
            // keys.
            int yAxisIndex = 0;

            //执行傅立叶变换
            foreach (string key in fftDatasDic.Keys)
            {
                // The list is reused across channels, so it is emptied before each segment is
                // copied.
                cpxSignalData.Clear();
                yValuesList = fftDatasDic[key][0].DataSeries.YValues;
                startIndex = fftDatasDic[key][0].DataPointIndex;
                endIndex = fftDatasDic[key][1].DataPointIndex;
                // Both cursor indices are inclusive; for example, start 100 and end 599 give 500
                // samples.
                int sampleLen = endIndex - startIndex + 1;
                //计算每个点之间X轴的间距
                double frequencyInterval = totalFrequency / sampleLen;
                for (int j = startIndex; j < endIndex + 1; j++)
                {
                    // Each Y value becomes the real part of a complex sample with a zero imaginary
                    // part.
                    cpxSignalData.Add((new Complex32(Convert.ToSingle(yValuesList[j]), 0)));
                }
                complex32s = cpxSignalData.ToArray();
                // With NoScaling, magnitudes are raw sums; for example, 500 samples all equal to 1
                // give a magnitude of 500 in bin 0.
                Fourier.Forward(complex32s, FourierOptions.NoScaling);
                XyDataSeries<double, double> fftSerise = new XyDataSeries<double, double>() { SeriesName = fftDatasDic[key][0].DataSeries.SeriesName };
                //FFT变换后显示一半的轴坐标
                for (int k = 0; k < complex32s.Length / 2; k++)
                {
                    // Only bins below Length/2 are plotted, since for real input the upper half
                    // mirrors the lower half; 501 samples give 250 points at X = 0, 2, 4 and so
                    // on.
                    fftSerise.Append(frequencyInterval * k, (double)(complex32s[k].Magnitude));
                }
                // All axis and series changes for one channel are batched into a single redraw.
                using (sciChart.SuspendUpdates())
                {
                    sciChart.YAxes[yAxisIndex].AxisTitle = fftDatasDic[key][0].DataSeries.SeriesName;

                    sciChart.RenderableSeries[yAxisIndex].DataSeries = fftSerise;
                    // The spectrum reuses the stroke colour of the source series.
                    sciChart.RenderableSeries[yAxisIndex].Stroke = fftDatasDic[key][0].RenderableSeries.Stroke;
                    //FFT折线的颜色和轴的颜色一致
                    if (sciChart.YAxes[yAxisIndex] != null)
                    {
                        // The axis tick text and border are given a new brush built from the
                        // series' stroke channels, so each axis matches its curve.
                        var brush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(sciChart.RenderableSeries[yAxisIndex].Stroke.A,
                                sciChart.RenderableSeries[yAxisIndex].Stroke.R, sciChart.RenderableSeries[yAxisIndex].Stroke.G, sciChart.RenderableSeries[yAxisIndex].Stroke.B));
                        sciChart.YAxes[yAxisIndex].TickTextBrush = brush;
                        (sciChart.YAxes[yAxisIndex] as NumericAxis).BorderBrush = brush;
                    }
                }

                yAxisIndex++;
                fftSeries.Add(fftSerise);
            }

        }
        #endregion


        #region 工具按钮
        /// <summary>
        /// 显示所有的数据点
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">参数</param>
        private void showSamplePoint_Click(object sender, RoutedEventArgs e)
        {
            #region 显示点

            var button = sender as Button;

            int pointMarkerIndex = 0;
            // The flag holds the state before this click: false means markers are off and are now
            // being turned on.
            if (!isShowPressBtn)
            {
                foreach (var item in sciChart.RenderableSeries)
                {
                    var renderSerisePoint = (BaseRenderableSeries)item;
                    // Markers are filled with an opaque colour whose red channel is shifted, and
                    // are outlined with the series' own stroke.
                    pointMarkers[pointMarkerIndex].Fill = System.Windows.Media.Color.FromRgb(GetPointMarkerR(renderSerisePoint.Stroke.R), renderSerisePoint.Stroke.G, renderSerisePoint.Stroke.B);
                    pointMarkers[pointMarkerIndex].Stroke = renderSerisePoint.Stroke;
                    renderSerisePoint.PointMarker = pointMarkers[pointMarkerIndex];
                    pointMarkerIndex++;
                }
            }
            else
            {

                // Also set by UpdateBtnStyle below; this line only repeats that reset.
                button.BorderThickness = new Thickness(1);
                foreach (var item in sciChart.RenderableSeries)
                {
                    var renderSerisePoint = (BaseRenderableSeries)item;
                    renderSerisePoint.PointMarker = null;
                }
            }

            #endregion

            UpdateBtnStyle(button, isShowPressBtn);
            isShowPressBtn = !isShowPressBtn;
        }

        /// <summary>
        /// Adds 200 to the red channel, and the byte cast wraps modulo 256 in an unchecked context;
        /// for example, 30 gives 230 and 100 gives 44.
        /// </summary>
        byte GetPointMarkerR(byte r)
        {
            return (byte)(r + 200);
        }


        bool isShowPressBtn = false;//记录显示点按钮是否按下

        /// <summary>
        /// 多轴显示按钮
        /// </summary>
        /// <param name="sender">容器</param>
        /// <param name="e">参数</param> 
        private void tiled_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;

            var viewportManager = sciChart.ViewportManager as ViewModel.Scicharts.ScrollingViewportManager;

            if (!isTilePressBtn)
            {
                #region 多轴
                // The "YTiled" entry records the tiling mode on the viewport manager alongside the
                // per-axis entries keyed by axis Id.
                if (viewportManager.AxisScaleDic.ContainsKey("YTiled"))
                {
                    viewportManager.AxisScaleDic["YTiled"].ZoomStates = Enums.AxisScaleType.Tiled;
                }
                else
                {
                    viewportManager.AxisScaleDic.Add("YTiled", new ViewModel.Scicharts.AxisScaleInfo() { ZoomStates = Enums.AxisScaleType.Tiled });
                }
                IAxis yAxis = null;
                SciChart.Data.Model.DoubleRange yRange = null;
                double yMax = 0;
                double yMin = 0;
                // Only visible series are stacked, so hidden series do not take up a band.
                List<IRenderableSeries> list = sciChart.RenderableSeries.Where(x => x.IsVisible == true).ToList();
                int yAxisCount = list.Count();
                int maxDownTimes = 0;
                int maxUpTimes = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    yAxis = list[i].YAxis;
                    yRange = yAxis.DataRange as SciChart.Data.Model.DoubleRange;
                    // Axes whose data range is not a DoubleRange are left untouched.
                    if (yRange != null)
                    {
                        // For visible series i of n, the range is widened downward by n-i-1 data
                        // spans and upward by i spans, plus one MajorDelta of margin. For example,
                        // with n = 3, data 0..10 and MajorDelta 2, i = 0 gives -22..12 (curve at
                        // the top) and i = 2 gives -2..32 (curve at the bottom).
                        maxDownTimes = yAxisCount - i - 1;
                        maxUpTimes = i;
                        //扩大坐标轴最大最小值  使曲线错开显示
                        yMin = yRange.Min - maxDownTimes * yRange.Diff - ((double)yAxis.MajorDelta);
                        yMax = yRange.Max + maxUpTimes * yRange.Diff + ((double)yAxis.MajorDelta);

                        if (viewportManager.AxisScaleDic.ContainsKey(yAxis.Id))
                        {
                            // Existing entries get only their position updated; MinCount and
                            // MaxCount are set only when an entry is first created.
                            viewportManager.AxisScaleDic[yAxis.Id].Num = i;
                        }
                        else
                        {
                            viewportManager.AxisScaleDic.Add(yAxis.Id, new ViewModel.Scicharts.AxisScaleInfo() { Num = i, MinCount = maxDownTimes, MaxCount = maxUpTimes });
                        }
                        if (viewportManager.AxisScaleDic.ContainsKey(yAxis.Id))
                        {
                            // The pre-tiling range is saved on every tiling press, so restoring it
                            // returns to the range just before the most recent tiling.
                            viewportManager.AxisScaleDic[yAxis.Id].OldRange = yAxis.VisibleRange;
                        }
                        yAxis.VisibleRange = new SciChart.Data.Model.DoubleRange(yMin, yMax);
                    }
                }
                #endregion
            }
            else
            {
                if (viewportManager.AxisScaleDic.ContainsKey("YTiled"))
                {
                    viewportManager.AxisScaleDic["YTiled"].ZoomStates = Enums.AxisScaleType.AtExtents;
                }
                IAxis yAxis = null;
                // Zoom extents runs first, and any series whose axis has a saved entry then gets
                // its stored range back, including series that are now hidden.
                sciChart.ZoomState = SciChart.Charting.Visuals.ZoomStates.UserZooming;
                sciChart.ZoomExtents();
                for (int i = 0; i < sciChart.RenderableSeries.Count; i++)
                {
                    yAxis = sciChart.RenderableSeries[i].YAxis;
                    if (viewportManager.AxisScaleDic.ContainsKey(yAxis.Id))
                    {
                        yAxis.VisibleRange = new SciChart.Data.Model.DoubleRange((double)viewportManager.AxisScaleDic[yAxis.Id].OldRange.Min,
                            (double)viewportManager.AxisScaleDic[yAxis.Id].OldRange.Max);
                    }
                }
            }
            UpdateBtnStyle(button, isTilePressBtn);
            isTilePressBtn = !isTilePressBtn;
        }

        /// <summary>
        ///  更改按钮的样式 - 当前的样式为点击按下
        /// </summary>
        /// <param name="btn">按下的按钮</param>
        private void UpdateBtnStyle(Button btn, bool isPress)
        {
            // isPress is the state before the click: false applies the highlighted border and
            // saves the current brush, and true restores the saved brush.
            if (!isPress)
            {
                // This single field serves every button, so un-highlighting restores whichever
                // brush was saved most recently.
                originBtnBorderBrush = btn.BorderBrush;
                btn.BorderBrush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(43, 123, 198));
                btn.BorderThickness = new Thickness(2, 2, 0, 0);
            }
            else
            {
                btn.BorderBrush = originBtnBorderBrush;
                btn.BorderThickness = new Thickness(1);
            }
        }

        bool isTilePressBtn = false;//记录多轴显示按钮是否按下
                                    /// <summary>
                                    /// 显示坐标按钮
                                    /// </summary>
                                    /// <param name="sender">容器</param>
                                    /// <param name="e">参数</param>
        private void disPlayNote_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            //当前激活的按钮
            bool isActive = Convert.ToBoolean(button.Tag.ToString());
            var modifierGroup = sciChart.ChartModifier as ModifierGroup;
            if (isActive)
            {
                // When the Tag is true, the cursor modifier is detached and the button is drawn
                // highlighted, because !isActive passes false to UpdateBtnStyle.
                modifierGroup.ChildModifiers.Remove(CursorModifier);
                button.ToolTip = "显示坐标";
            }
            else
            {
                modifierGroup.ChildModifiers.Add(CursorModifier);
                button.ToolTip = "隐藏坐标";
            }

            UpdateBtnStyle(button, !isActive);
            button.Tag = !isActive;

        }
        Brush originBtnBorderBrush = null;

        /// <summary>
        /// 选择放大缩小
        /// </summary>
        /// <param name="sender">确定选择按钮选择</param>
        /// <param name="e">参数</param>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            //收集当前的按钮是否已经点击
            bool isActive = Convert.ToBoolean(button.Tag);
            if (!isActive)
            {
                var modifierGroup = sciChart.ChartModifier as ModifierGroup;
                modifierGroup.ChildModifiers.Add(this.rbXyZoom);
                modifierGroup.ChildModifiers.Add(this.mWZoomMd);
                // Turning zoom on also triggers the reset button if its Tag is true. This cannot
                // recurse back here, because blowUpbtn's Tag is updated only after this call
                // returns.
                if (Convert.ToBoolean(reSetbtn.Tag))
                {
                    //自动修改放大按钮的状态
                    Button_Click_4(reSetbtn, new RoutedEventArgs());
                }
            }
            else
            {
                var modifierGroup = sciChart.ChartModifier as ModifierGroup;
                modifierGroup.ChildModifiers.Remove(this.rbXyZoom);
                modifierGroup.ChildModifiers.Remove(this.mWZoomMd);
            }
            button.Tag = !isActive;
            UpdateBtnStyle(button, isActive);
        }

        /// <summary>
        /// 缩放到适应窗口
        /// </summary>
        /// <param name="sender">容器</param>
        /// <param name="e">参数</param>
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            // Called with a null event argument, which the handler never reads.
            ZoomExtentsModifier_MouseDoubleClick(sciChart, null);

            // Resetting the view also switches zoom off if it is currently on.
            if (Convert.ToBoolean(blowUpbtn.Tag))
            {
                Button_Click_3(blowUpbtn, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// 双击自动缩放
        /// </summary>
        /// <param name="sender">容器</param>
        /// <param name="e">参数</param>
        private void ZoomExtentsModifier_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The zoom state is set to user zooming before zooming to the data extents.
            sciChart.ZoomState = SciChart.Charting.Visuals.ZoomStates.UserZooming;
            sciChart.ZoomExtents();
        }
        #endregion
    }
}
