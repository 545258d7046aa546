/*
 * Runs a polling oscilloscope in a WPF user control. A System.Timers.Timer fires every
 * SampleInterval milliseconds, and each tick reads one value per named, enabled channel from the
 * current equipment, then appends it with its read time to that channel's chart series and X/Y
 * lists. Start, pause, stop and the limits in CanContinueSampling share the flags isStop and
 * isPause, the two counters and the end time; stopping, whether by button or by a failed limit
 * check, re-enables the start button through SetSampleStartEnable. Ticks run off the UI thread, so
 * chart suspension and control changes go through the Dispatcher, and a lock-guarded flag drops a
 * tick that arrives while the previous one is still reading. Samples can be written to a CSV whose
 * fixed header rows and time/value column pairs LoadDataPointFromCsv reads back by position, while
 * the other handlers toggle point markers, tiled Y axes, rollover and zoom modifiers, and bind a
 * channel to a parameter chosen in a dialog.
 */
using HandyControl.Controls;
using MotionGO.Config;
using MotionGO.Deletegates;
using MotionGO.Enums;
using MotionGO.Global;
using MotionGO.Models.Communication;
using MotionGO.Models.Param;
using MotionGO.Printer;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.ViewModel;
using MotionGO.ViewModel.Scicharts;
using MotionGO.Windows;
using Newtonsoft.Json;
using SciChart.Charting.ChartModifiers;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Core.Framework;
using SciChart.Data.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace MotionGO.Views
{
    /// <summary>
    /// OscilloscopeView.xaml 的交互逻辑
    /// </summary>
    public partial class OscilloscopeView : UserControl
    {
        /// <summary>
        /// Read by the double-click reset: while it is false, that reset clears the viewport
        /// manager's AxisScaleDic, which drops every saved tiled range.
        /// </summary>
        public bool CanContinue { get; private set; }

        /// <summary>
        /// Created in the constructor and registered with GlobalConfig under this view's type;
        /// every handler reads channels and sample settings through it.
        /// </summary>
        private OscilloscopeViewModel oscilloscopeViewModel;

        /// <summary>
        /// Set by the pause button and cleared at start; a tick that sees it set stops the timer
        /// and puts the pause button back to its pause tooltip and icon.
        /// </summary>
        private bool isPause;

        /// <summary>
        /// End of the sampling window, set only when a time limit is entered; CanContinueSampling
        /// compares the current time against it.
        /// </summary>
        DateTime enDSampleTime;

        /// <summary>
        /// Tick rounds started since the last start. It is incremented after the limit check, so
        /// with SampleCount N the ticks that see 0 through N all read, giving N+1 rounds (N = 3
        /// gives 4).
        /// </summary>
        int sampleCount;

        /// <summary>
        /// Failed reads across all channels since the last start; with the fault strategy on,
        /// sampling stops once this exceeds FaultCount.
        /// </summary>
        int faultCount;

        /// <summary>
        /// Set by the stop button and cleared at start; a tick already queued when the timer stops
        /// sees it and exits without reading.
        /// </summary>
        bool isStop;

        /// <summary>
        /// True while point markers are shown; passed to UpdateBtnStyle before it is flipped.
        /// </summary>
        bool isShowPressBtn;

        /// <summary>
        /// True while the Y axes are tiled; the double-click reset checks it to untile before
        /// zooming.
        /// </summary>
        bool isTilePressBtn;

        /// <summary>
        /// Border brush saved when a toggle button takes its pressed look and restored when it is
        /// released; the marker and tile toggles share this one field.
        /// </summary>
        Brush originBtnBorderBrush;

        /// <summary>
        /// True while a tick is reading. It is tested and set under _lock so that overlapping
        /// Elapsed events on pool threads skip instead of reading in parallel.
        /// </summary>
        private bool isSample;

        /// <summary>
        /// Separator written between CSV cells. The loader splits on a literal comma, so a file
        /// saved with another separator would not read back by position.
        /// </summary>
        public char WaveformFileSeparator = ',';

        AutoResetEvent stopEvent = new AutoResetEvent(false);

        /// <summary>
        /// Guards only the test-and-set of isSample at the start of a tick.
        /// </summary>
        private object _lock = new object();
        //当前界面前缀
        string prefix = "OscilloscopeView_";

        /// <summary>
        /// Elapsed fires on a thread-pool thread, not the UI thread, which is why the tick marshals
        /// every control change through the Dispatcher.
        /// </summary>
        System.Timers.Timer sampleTimer = new System.Timers.Timer();

        DateTime lastSampleErrTime = DateTime.MinValue;

        /// <summary>
        /// Time of the last error notification for each channel name; one channel's notifications
        /// are spaced more than sampleErrTimespanLimt seconds apart.
        /// </summary>
        Dictionary<string, DateTime> lastSampleErrTimeDic = new Dictionary<string, DateTime>();
        /// <summary>
        /// Seconds that must pass before the same channel's read error is reported again.
        /// </summary>
        int sampleErrTimespanLimt = 15;

        public OscilloscopeView()
        {
            InitializeComponent();
            oscilloscopeViewModel = new OscilloscopeViewModel(false);
            // Registers the view model so other code can look it up by this view's type, then
            // InitOscilloscopeViewModel runs on the registered instance.
            GlobalConfig.Instance.SetviewModel(typeof(OscilloscopeView), oscilloscopeViewModel);
            GlobalConfig.Instance.InitOscilloscopeViewModel();
            DataContext = oscilloscopeViewModel;
            //初始化sciChart的Modifier设置
            ModifierGroup modifierGroup = this.sciChartSurface.ChartModifier as ModifierGroup;
            // Rollover and both zoom modifiers start detached, so the chart shows no tooltips and
            // takes no zoom gestures until the display-note and zoom toggles add them back.
            modifierGroup.ChildModifiers.Remove(this.RolloverModifier);
            modifierGroup.ChildModifiers.Remove(this.rbXyZoom);
            modifierGroup.ChildModifiers.Remove(this.mWZoomMd);

            //添加定时器
            sampleTimer.Elapsed += SampleTimer_Tick;

            // On application exit the timer is stopped, the start button re-enabled and global
            // notifications cleared.
            EventDeletegate.AppExit += delegate ()
            {
                StopSample();
            };
        }

        #region 采样数据保存与加载
        /// <summary>
        /// 保存csv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveSamplePoint_Click(object sender, RoutedEventArgs e)
        {
            // Any exception, including one thrown while writing the file, ends in the message box
            // below and no success message is shown.
            try
            {
                // Without any renderable series there is nothing to write, and no dialog opens.
                if (oscilloscopeViewModel.RenderableSeries == null || oscilloscopeViewModel.RenderableSeries.Count <= 0)
                    return;

                // The dialog opens in UserData beside the executable; the folder is created on
                // first use.
                string rootPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
                if (!System.IO.Directory.Exists(rootPath))
                {
                    System.IO.Directory.CreateDirectory(rootPath);
                }
                Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
                dialog.Filter = "csv(*.csv)|*.csv";
                dialog.InitialDirectory = rootPath;
                // The default file name is the current time as yyyyMMddHHmmss.
                dialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                // ShowDialog returns a nullable bool; cancelling gives false and returns without
                // saving.
                if (!(bool)dialog.ShowDialog())
                    return;

                SaveParameterGroup(dialog.FileName);
                HandyControl.Controls.MessageBox.Show(ChangeLanguageUtil.GetLanguageName(prefix + "SaveSamplePoint_Click_Mesg_Tip", "保存成功！"));
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存参数组
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveParameterGroup(string fileName)
        {
            // FileMode.Create overwrites an existing file; the whole text is built in memory first
            // and written in one call as UTF-8.
            StreamWriter streamWriter = new StreamWriter(new FileStream(fileName, FileMode.Create, FileAccess.Write), Encoding.UTF8);
            StringBuilder stringBuilder = new StringBuilder();

            // Rows sit at fixed positions that LoadDataPointFromCsv indexes directly: 0 file mark,
            // 1 empty sample type, 2 count and time, 3 interval, 4 save time, 5 parameter count, 6
            // data types, 7 point count, 8 channel names, then data from row 9.
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_0", "文件标记")).Append(WaveformFileSeparator).AppendLine("1");
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_1", "采样类型")).Append(WaveformFileSeparator).AppendLine("".ToString());
            // The count gets a one-character suffix and the time gets "min", or either is "null"
            // when empty; the loader strips exactly one and three characters. SampleNum 100 and
            // SampleTime 5 give 100 plus the suffix and 5min.
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_2", "采样参数")).Append(WaveformFileSeparator).Append(string.IsNullOrEmpty(oscilloscopeViewModel.SampleSetViewModel.SampleNum) ? "null" : oscilloscopeViewModel.SampleSetViewModel.SampleNum + ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_3", "次")).Append(WaveformFileSeparator).AppendLine(string.IsNullOrEmpty(oscilloscopeViewModel.SampleSetViewModel.SampleTime) ? "null" : oscilloscopeViewModel.SampleSetViewModel.SampleTime + "min");
            // The interval gets an "ms" suffix, which the loader cuts as two characters.
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_4", "采样周期")).Append(WaveformFileSeparator).AppendLine(string.IsNullOrEmpty(oscilloscopeViewModel.SampleSetViewModel.SampleInterval) ? "null" : oscilloscopeViewModel.SampleSetViewModel.SampleInterval + "ms");
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_5", "采样时间")).Append(WaveformFileSeparator).AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_6", "参数数量")).Append(WaveformFileSeparator).AppendLine("0");
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_7", "采样类型"));
            // One cell per channel holds the integer value of its DataType enum; the loader
            // matches that text against each DataTypeCmbSource item's Value.
            foreach (var oscilloscopeViewModelTemp in oscilloscopeViewModel.OscilloscopeConfigViewModels)
            {
                stringBuilder.Append(WaveformFileSeparator).Append((int)oscilloscopeViewModelTemp.OscilloscopeViewModelParam.DataType);
            }

            stringBuilder.AppendLine();
            // The loader reads exactly this many data rows: those of the longest channel.
            int rowCount = oscilloscopeViewModel.OscilloscopeConfigViewModels.Max(x => x.OscilloscopeViewModelParam.XyDataSeries?.Count ?? 0);
            stringBuilder.Append(ChangeLanguageUtil.GetLanguageName(prefix + "SaveParameterGroup_StBu_8", "采样点数")).Append(WaveformFileSeparator).AppendLine(rowCount.ToString());

            int index = 1;
            foreach (OscilloscopeConfigViewModel oscilloscopeViewModelTemp in oscilloscopeViewModel.OscilloscopeConfigViewModels)
            {
                // Each channel takes two header cells, an XYablues label and Id-Name, matching the
                // time/value pair it has in every data row. Id 3 with Name 5:Speed gives
                // 3-5:Speed, which the loader splits back to 5:Speed.
                stringBuilder.Append(string.Format("XYablues{0}", index++)).Append(WaveformFileSeparator).Append(oscilloscopeViewModelTemp.Id + "-" + oscilloscopeViewModelTemp.Name).Append(WaveformFileSeparator);
            }

            stringBuilder.AppendLine();
            // The row count follows the longest channel. A shorter channel gets "null" for the time
            // and "0.000" for the value, and the loader skips cells whose time is "null".
            for (int i = 0; i < rowCount; i++)
            {
                // Channels are written in the order the loader walks them, so column 2j is channel
                // j's time and 2j+1 its value.
                for (int j = 0; j < oscilloscopeViewModel.OscilloscopeConfigViewModels.Count; j++)
                {
                    if (oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries != null
                        && oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries.Count > i)
                        stringBuilder.Append(oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries.XValues[i].ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    else
                        stringBuilder.Append("null");
                    // Every row ends with a separator; the loader's RemoveEmptyEntries drops that
                    // trailing empty cell.
                    stringBuilder.Append(WaveformFileSeparator);
                    if (oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries != null
                        && oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries.Count > i)
                        stringBuilder.Append(((double)(oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries.YValues[i])).ToString("0.000"));
                    else
                        stringBuilder.Append("0.000");
                    stringBuilder.Append(WaveformFileSeparator);
                }
                stringBuilder.AppendLine();
            }
            streamWriter.Write(stringBuilder.ToString());
            streamWriter.Flush();
            // Closing the writer also closes the underlying FileStream.
            streamWriter.Close();
        }

        /// <summary>
        /// 加载csv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadSamplePoint_Click(object sender, RoutedEventArgs e)
        {
            // Unlike saving, loading does not create UserData; the dialog just starts there.
            string rootPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData");
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Filter = "CSV|*.csv";
            dialog.InitialDirectory = rootPath;
            if ((bool)dialog.ShowDialog())
            {
                LoadDataPointFromCsv(dialog.FileName);
            }
        }

        /// <summary>
        /// 从csv加载
        /// </summary>
        /// <param name="fileName"></param>
        private void LoadDataPointFromCsv(string fileName)
        {
            try
            {
                // An empty path returns without touching any channel.
                if (string.IsNullOrEmpty(fileName))
                    return;
                // FileShare.ReadWrite lets the file open even while another process holds it open
                // for writing.
                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader streamReader = new StreamReader(fileStream);
                var content = streamReader.ReadToEnd();
                streamReader.Close();
                fileStream.Close();

                //获取数据
                string[] strs = content.Replace("\r\n", "\r").Replace("\n", "\r").Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                // Line endings are normalized to \r and empty lines dropped, so row indexes count
                // only non-empty lines. Cells drop empty entries, and because the saver writes
                // "null" and "0.000" instead of blank cells, each data row keeps one cell per
                // column.
                List<string[]> paramFunList = new List<string[]>();
                for (int i = 0; i < strs.Length; i++)
                {
                    paramFunList.Add(strs[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                }
                //采样参数
                try
                {
                    // Row 2: "null" becomes empty, otherwise the last character, the count suffix,
                    // is cut. A missing or empty cell throws and is ignored, which leaves the
                    // setting unchanged.
                    oscilloscopeViewModel.SampleSetViewModel.SampleNum = paramFunList[2][1] == "null" ? string.Empty : paramFunList[2][1].Substring(0, paramFunList[2][1].Length - 1);
                }
                catch (Exception)
                { }
                try
                {
                    // Cuts the three-character "min" suffix, with the same ignored failure as the
                    // count.
                    oscilloscopeViewModel.SampleSetViewModel.SampleTime = paramFunList[2][2] == "null" ? string.Empty : paramFunList[2][2].Substring(0, paramFunList[2][2].Length - 3);
                }
                catch (Exception)
                { }
                // Row 3 has "ms" cut. Unlike the two above, it is not guarded, so a failure here
                // goes to the outer catch before any channel changes.
                oscilloscopeViewModel.SampleSetViewModel.SampleInterval = paramFunList[3][1].Substring(0, paramFunList[3][1].Length - 2);

                // Row 7 gives the number of data rows to read.
                int count = Convert.ToInt32(paramFunList[7][1]);

                // i1 walks the odd cells of row 8 (1, 3, 5, ...) that hold Id-Name, and
                // dataTypeIndex walks row 6 from cell 1. Channels pair with file columns by
                // position, so a file with fewer channels than the view throws at the first
                // missing cell.
                int i1 = 1;
                int dataTypeIndex = 1;
                foreach (var item in oscilloscopeViewModel.OscilloscopeConfigViewModels)
                {
                    // The name is the text after the first '-'; a cell without '-' leaves the name
                    // empty, and that channel's data is skipped below.
                    if (paramFunList[8][i1].Split('-').Length > 1)
                        item.Name = paramFunList[8][i1].Split('-')[1];
                    else
                        item.Name = string.Empty;
                    // Each channel's series and lists are emptied before refilling, so loaded
                    // points never mix with earlier ones.
                    item.OscilloscopeViewModelParam.XyDataSeries.Clear();
                    item.OscilloscopeViewModelParam.XvaluesList.Clear();
                    item.OscilloscopeViewModelParam.YvaluesList.Clear();
                    // FirstOrDefault leaves DataType null when no item's Value text matches the
                    // saved number.
                    item.DataType = item.DataTypeCmbSource.Where(x => x.Value.ToString() == paramFunList[6][dataTypeIndex]).FirstOrDefault();
                    i1 += 2;
                    dataTypeIndex += 1;
                }
                // Data starts at row 9, after the nine header rows.
                int rowIndex = 9;
                double yFixedValue = 0;
                DateTime xFixedValue = DateTime.Now;
                int colIndex = 0;
                // Suspending updates makes the chart redraw once after all appends rather than
                // once per point.
                using (sciChartSurface.SuspendUpdates())
                {
                    for (int i = 0; i < count; i++)
                    {
                        // colIndex steps 0, 2, 4, ... so channel j reads its time at 2j and its
                        // value at 2j+1.
                        colIndex = -2;
                        for (int j = 0; j < oscilloscopeViewModel.OscilloscopeConfigViewModels.Count; j++)
                        {
                            colIndex += 2;
                            // A cell is skipped when the channel has no name or its time is
                            // "null"; "null" is how the saver padded channels shorter than the
                            // longest one.
                            if (!string.IsNullOrEmpty(oscilloscopeViewModel.OscilloscopeConfigViewModels[j].Name) && !string.IsNullOrEmpty(paramFunList[rowIndex + i][colIndex]) && paramFunList[rowIndex + i][colIndex] != "null" && oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries != null)
                            {
                                xFixedValue = DateTime.Parse(paramFunList[rowIndex + i][colIndex]);
                                yFixedValue = Convert.ToDouble(paramFunList[rowIndex + i][colIndex + 1]);
                                // Each parsed point goes to the chart series and to both lists,
                                // keeping all three the same length.
                                oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XyDataSeries.Append(xFixedValue, yFixedValue);
                                oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.XvaluesList.Add(xFixedValue);
                                oscilloscopeViewModel.OscilloscopeConfigViewModels[j].OscilloscopeViewModelParam.YvaluesList.Add(yFixedValue);
                                // Only channels that received at least one point are made visible;
                                // the rest keep their current visibility.
                                oscilloscopeViewModel.OscilloscopeConfigViewModels[j].YVisiblity = true;
                            }
                        }
                    }
                }
                // Fits both axes to all loaded data.
                sciChartSurface.ZoomState = ZoomStates.UserZooming;
                sciChartSurface.ZoomExtents();
            }
            catch (Exception e)
            {
                ///提示用户无法加载
                MessageTip.MessageBoxOkInfo(e.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadDataPointFromCsv_Ex0_Til", "示波器加载文件错误提示"));
            }
        }
        #endregion
        /// <summary>
        /// 绘制点标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showSamplePoint_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            int index = 0;
            if (!isShowPressBtn)
            {
                // Markers are assigned by position: the i-th series gets PointMarkers[i], so the
                // view model must hold at least as many markers as there are series.
                foreach (IRenderableSeries rs in this.sciChartSurface.RenderableSeries)
                {
                    BaseRenderableSeries btmBubble = (BaseRenderableSeries)(object)rs;
                    // The fill keeps the stroke's green and blue and shifts its red through
                    // GetPointMarkerR, so markers differ in color from their lines.
                    oscilloscopeViewModel.PointMarkers[index].Fill = System.Windows.Media.Color.FromRgb(GetPointMarkerR(btmBubble.Stroke.R), btmBubble.Stroke.G, btmBubble.Stroke.B);
                    oscilloscopeViewModel.PointMarkers[index].Stroke = btmBubble.Stroke;
                    btmBubble.PointMarker = oscilloscopeViewModel.PointMarkers[index++];
                }
            }
            else
            {
                button.BorderThickness = new Thickness(1);
                foreach (IRenderableSeries r in this.sciChartSurface.RenderableSeries)
                {
                    ((BaseRenderableSeries)r).PointMarker = null;
                }
            }
            // UpdateBtnStyle gets the state before the flip: false applies the pressed look and
            // true restores the saved one.
            UpdateBtnStyle(button, isShowPressBtn);
            isShowPressBtn = !isShowPressBtn;
        }

        /// <summary>
        /// Adds 200 and keeps the low eight bits: R 30 gives 230, and R 100 gives 300 - 256 = 44.
        /// </summary>
        private byte GetPointMarkerR(byte r)
        {
            return ((byte)(r + 200));
        }

        /// <summary>
        /// 平铺图表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tiled_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            ScrollingViewportManager viewportManager = oscilloscopeViewModel.ScrollingViewportManager;
            // Clears the viewport manager's current channel before any axis range changes.
            viewportManager.CurrentOscilloscopeViewModelParam = null;
            if (!isTilePressBtn)
            {
                // The YTiled entry records the tiling mode in AxisScaleDic, alongside the per-axis
                // entries keyed by axis Id.
                if (viewportManager.AxisScaleDic.ContainsKey("YTiled"))
                    viewportManager.AxisScaleDic["YTiled"].ZoomStates = AxisScaleType.Tiled;
                else
                    viewportManager.AxisScaleDic.Add("YTiled", new AxisScaleInfo()
                    {
                        ZoomStates = AxisScaleType.Tiled
                    });
                IAxis iAxis = null;
                DoubleRange doubleRange = null;
                double min = 0;
                double max = 0;
                // Only visible series take part, and their order sets the band each one occupies.
                List<IRenderableSeries> iRenderableSerieses = sciChartSurface.RenderableSeries.Where(x =>
                x.IsVisible
                ).ToList();
                int count = iRenderableSerieses.Count();
                int mincount = 0;
                int maxcount = 0;
                for (int i = 0; i < iRenderableSerieses.Count; i++)
                {
                    iAxis = iRenderableSerieses[i].YAxis;
                    doubleRange = iAxis.DataRange as DoubleRange;
                    // An axis whose data range is not a DoubleRange keeps its range and gets no
                    // entry.
                    if (doubleRange != null)
                    {
                        // Each axis is widened to count bands of its own data height, with its
                        // data in band i from the top. With 3 series, a 0..10 range (Diff 10) and
                        // MajorDelta 2, series 0 gets -22..12, series 1 gets -12..22 and series 2
                        // gets -2..32.
                        mincount = count - i - 1;
                        maxcount = i;
                        min = doubleRange.Min - mincount * doubleRange.Diff - (double)iAxis.MajorDelta;
                        max = doubleRange.Max + maxcount * doubleRange.Diff + (double)iAxis.MajorDelta;

                        // An existing entry only has Num updated; MinCount and MaxCount are stored
                        // only when the entry is first created.
                        if (viewportManager.AxisScaleDic.ContainsKey(iAxis.Id))
                            viewportManager.AxisScaleDic[iAxis.Id].Num = i;
                        else
                            viewportManager.AxisScaleDic.Add(iAxis.Id, new AxisScaleInfo()
                            {
                                Num = i,
                                MinCount = mincount,
                                MaxCount = maxcount
                            });

                        // The range before tiling is saved as OldRange so that untiling can put it
                        // back.
                        if (viewportManager.AxisScaleDic.ContainsKey(iAxis.Id))
                            viewportManager.AxisScaleDic[iAxis.Id].OldRange = iAxis.VisibleRange;
                        iAxis.VisibleRange = new DoubleRange(min, max);
                    }
                }
            }
            else
            {
                if (viewportManager.AxisScaleDic.ContainsKey("YTiled"))
                    viewportManager.AxisScaleDic["YTiled"].ZoomStates = AxisScaleType.AtExtents;
                IAxis iAxis = null;

                // ZoomExtents runs first, then each axis with a saved OldRange is set back to it,
                // so those axes end at their pre-tiling range rather than at the extents.
                sciChartSurface.ZoomState = ZoomStates.UserZooming;
                sciChartSurface.ZoomExtents();
                // Walks all series, hidden ones included; an axis without a saved entry keeps the
                // extents range.
                for (int i = 0; i < sciChartSurface.RenderableSeries.Count; i++)
                {
                    iAxis = sciChartSurface.RenderableSeries[i].YAxis;
                    if (viewportManager.AxisScaleDic.ContainsKey(iAxis.Id)
                        && viewportManager.AxisScaleDic[iAxis.Id].OldRange != null)
                        iAxis.VisibleRange = new DoubleRange((double)viewportManager.AxisScaleDic[iAxis.Id].OldRange.Min
                            , (double)viewportManager.AxisScaleDic[iAxis.Id].OldRange.Max);
                }
            }
            UpdateBtnStyle(button, isTilePressBtn);
            isTilePressBtn = !isTilePressBtn;
        }

        /// <summary>
        /// When not pressed, saves the current brush and shows a blue border that is thicker on the
        /// left and top only; when pressed, restores the saved brush and a uniform border of 1.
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
        /// 双击复原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZoomExtentsModifier_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Untiles first, so tiled axes get their saved ranges back and the tile toggle returns
            // to its released look before the zoom reset.
            if (isTilePressBtn)
            {
                // The tile button is passed as sender so that its style is updated too.
                tiled_Click(tiled, new RoutedEventArgs());
            }
            // Clearing AxisScaleDic drops the YTiled entry and every saved OldRange, so a later
            // untile has nothing to restore.
            if (!CanContinue)
                (sciChartSurface.ViewportManager as ScrollingViewportManager).AxisScaleDic.Clear();
            (sciChartSurface.ViewportManager as ScrollingViewportManager).CurrentOscilloscopeViewModelParam = null;
            oscilloscopeViewModel.OscilloscopeXaxisViewModel.XMajTickCmbSelectedValue = null;
            // Same zoom-state-then-ZoomExtents step as the loader and the untile path, fitting
            // both axes to all data.
            sciChartSurface.ZoomState = ZoomStates.UserZooming;
            sciChartSurface.ZoomExtents();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reSetbtn_Click(object sender, RoutedEventArgs e)
        {
            // Passes null event args, which the double-click handler never reads.
            ZoomExtentsModifier_MouseDoubleClick(sciChartSurface, null);
            // IsChecked is a nullable bool, and Convert.ToBoolean maps null to false, so only a
            // checked zoom toggle is flipped.
            if (Convert.ToBoolean(blowUpbtn.IsChecked))
                blowUpbtn.IsChecked = !blowUpbtn.IsChecked;
        }


        /// <summary>
        /// 开始采样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartSampleBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Three guards each show a message and return: the device must accept reads, no
                // sampling may be running, and at least one channel must have IsSample set.
                if (!EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                {
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_Mesg0_Tip", "串口未打开！"), ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_Mesg0_Til", "采样提示"));
                    return;
                }
                if (sampleTimer.Enabled)
                {
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_Mesg1_Tip", "采样中，请停止后再继续！"), ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_Mesg0_Til", "采样提示"));
                    return;
                }
                if (oscilloscopeViewModel.OscilloscopeConfigViewModels.Where(x => x.IsSample).Count() <= 0)
                {
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_Mesg2_Tip", "没有可以采样的数据"), ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_Mesg0_Til", "采样提示"));
                    return;
                }
                // Error throttling restarts: each named, sampled channel gets MinValue, so its
                // first error is reported at once.
                lastSampleErrTimeDic.Clear();
                foreach (var item in oscilloscopeViewModel.OscilloscopeConfigViewModels)
                {
                    // Every channel's data is cleared, sampled or not, so old points never mix
                    // with the new run.
                    item.OscilloscopeViewModelParam.XyDataSeries.Clear();
                    item.OscilloscopeViewModelParam.YvaluesList.Clear();
                    item.OscilloscopeViewModelParam.XvaluesList.Clear();
                    if (!string.IsNullOrEmpty(item.Name) && item.IsSample)
                    {
                        lastSampleErrTimeDic[item.Name] = DateTime.MinValue;
                    }
                }
                // The start button and bit-position editing stay disabled until sampling ends.
                SetSampleStartEnable(false);
                faultCount = 0;
                sampleCount = 0;
                isStop = false;
                isPause = false;
                // An empty interval defaults to 60 ms.
                if (string.IsNullOrEmpty(oscilloscopeViewModel.SampleSetViewModel.SampleInterval))
                {
                    oscilloscopeViewModel.SampleSetViewModel.SampleInterval = "60";
                }
                // A time limit applies unless the field is empty or equals the localized unlimited
                // text. A non-numeric value throws into the catch, which re-enables the start
                // button.
                if (!string.IsNullOrEmpty(oscilloscopeViewModel.SampleSetViewModel.SampleTime) && oscilloscopeViewModel.SampleSetViewModel.SampleTime != ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_SampleSetViewModel_0", "不限时长"))
                {
                    // A limit of 2.5 gives an end time 150 seconds from now.
                    var smapletime = Convert.ToDouble(oscilloscopeViewModel.SampleSetViewModel.SampleTime);
                    enDSampleTime = DateTime.Now.AddMinutes(smapletime);
                }
                var smapleinterval = Convert.ToDouble(oscilloscopeViewModel.SampleSetViewModel.SampleInterval);

                // The interval is in milliseconds; a zero or negative value makes the timer throw
                // ArgumentException, which the catch below also handles before the timer starts.
                sampleTimer.Interval = (double)smapleinterval;
                sampleTimer.Start();

                Thread.Sleep(500);
                // Resets tiling and zoom so that the new run is shown at its extents.
                ZoomExtentsModifier_MouseDoubleClick(sciChartSurface, null);
            }
            catch (Exception ex)
            {
                // Restores the start button after any failure during setup.
                SetSampleStartEnable(true);
                MessageTip.MessageBoxOkInfo(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_Mesg3_Til", "采样异常提示"));
            }
        }

        private void SetSampleStartEnable(bool enable)
        {
            // Called from both the UI thread and timer threads, so the button change is marshaled
            // with Dispatcher.Invoke, while BitPositonIsEnable is set on the calling thread.
            Dispatcher.Invoke(new Action(() =>
            {
                StartSampleBtn.IsEnabled = enable;
            }));
            foreach (var item in oscilloscopeViewModel.OscilloscopeConfigViewModels)
            {
                item.BitPositonIsEnable = enable;
            }
        }

        private void SampleTimer_Tick(object sender, EventArgs e)
        {
            // A tick that finds another still reading returns at once and leaves that tick's work
            // untouched.
            lock (_lock)
            {
                if (isSample)
                    return;
                isSample = true;
            }
            // Stays null on the stopping path, so the finally block has nothing to dispose.
            IUpdateSuspender updateSuspender = null;
            try
            {
                // The limits are checked before sampleCount is incremented for this round.
                if (!CanContinueSampling() || isStop || isPause)
                {
                    // Stopping from a tick re-enables start and resets the pause button's tooltip
                    // and icon to pause.
                    SetSampleStartEnable(true);
                    sampleTimer.Stop();
                    Dispatcher.Invoke(new Action(() =>
                    {
                        PauseSampleBtn.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "Grid_PauseSampleBtn_Tip", "暂停");
                        PauseSampleImage.Source = SvgUtil.GetImage(new Uri(@"..\Assets\svg\暂停.svg", UriKind.Relative));
                    }));
                    return;
                }

                // SuspendUpdates is taken on the UI thread and released there in the finally
                // block, so one round's points from all channels appear in a single redraw.
                Dispatcher.Invoke<IUpdateSuspender>(() =>
                {
                    return updateSuspender = sciChartSurface.SuspendUpdates();
                });

                sampleCount++;
                foreach (var item in oscilloscopeViewModel.OscilloscopeConfigViewModels)
                {
                    // Channels without a name or not marked for sampling are not read and add no
                    // fault.
                    if (string.IsNullOrEmpty(item.Name) || !item.IsSample)
                        continue;
                    // The length is 1 for 16-bit types and 2 for 32-bit and float types. Other
                    // types are not read.
                    switch (item.OscilloscopeViewModelParam.DataType)
                    {
                        case DataType.Int16:
                            ReadParamVal<Int16>(item, 1);
                            break;
                        case DataType.UInt16:
                            ReadParamVal<UInt16>(item, 1);
                            break;
                        case DataType.Int32:
                            ReadParamVal<Int32>(item, 2);
                            break;
                        case DataType.UInt32:
                            ReadParamVal<UInt32>(item, 2);
                            break;
                        case DataType.Float:
                            ReadParamVal<float>(item, 2);
                            break;
                        // Any other data type is left unread and adds no point and no fault.
                        default:
                            break;
                    }
                }
            }
            finally
            {
                // Disposing the suspender on the UI thread resumes chart drawing even when a read
                // threw.
                Dispatcher.Invoke(new Action(() =>
                {
                    if (updateSuspender != null)
                    {
                        updateSuspender.Dispose();
                    }
                }));
                // Cleared outside the lock; the next tick can start reading only after this line.
                isSample = false;
            }
        }

        private void ReadParamVal<T>(OscilloscopeConfigViewModel oscilloscopeConfigViewModel, DateTime now, ushort length)
        {
            double value = 0;
            var param = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<T>(oscilloscopeConfigViewModel.ChannelAddress, length, 1);
            if (param.Status == Status.Success)
            {
                value = Convert.ToDouble(param.Result);
                oscilloscopeConfigViewModel.OscilloscopeViewModelParam.YvaluesList.Add(value);
                oscilloscopeConfigViewModel.OscilloscopeViewModelParam.XvaluesList.Add(now);
                if (oscilloscopeConfigViewModel.IsBit)
                {
                    value = Convert.ToDouble((int)value & (1 << oscilloscopeConfigViewModel.BitPositonNum));
                    oscilloscopeConfigViewModel.OscilloscopeViewModelParam.XyDataSeries.Append(now, value);
                }
                else
                    oscilloscopeConfigViewModel.OscilloscopeViewModelParam.XyDataSeries.Append(now, value);
            }
            else
            {
                faultCount++;
                if (param.Status == Status.ErrorCode)
                {
                    GlobalNotificationService.GlobalErrorNotify(oscilloscopeConfigViewModel.Name + " " + param.ErrorCodeDesc);
                }
                else
                    GlobalNotificationService.GlobalErrorNotify(oscilloscopeConfigViewModel.Name + " " + "采样错误");
            }
        }

        /// <summary>
        /// Reads one value of the given register length from the channel's slave and channel
        /// address. On success, the raw value and read time go into the lists, and the chart gets
        /// the raw value or, for a bit channel, the value masked to that bit.
        /// </summary>
        private void ReadParamVal<T>(OscilloscopeConfigViewModel oscilloscopeConfigViewModel, ushort length)
        {
            double value = 0;
            var param = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<T>(oscilloscopeConfigViewModel.SlaveAddress, oscilloscopeConfigViewModel.ChannelAddress, length, 1);
            if (param.Status == Status.Success)
            {
                // The time is taken after the read completes, so each channel's point carries its
                // own timestamp within a round.
                DateTime now = DateTime.Now;
                value = Convert.ToDouble(param.Result);
                oscilloscopeConfigViewModel.OscilloscopeViewModelParam.YvaluesList.Add(value);
                oscilloscopeConfigViewModel.OscilloscopeViewModelParam.XvaluesList.Add(now);
                if (oscilloscopeConfigViewModel.IsBit)
                {
                    // The mask keeps the bit's weight rather than 0 or 1: value 13 with bit 2
                    // gives 13 & 4 = 4, and with bit 1 gives 0. A float is truncated to int before
                    // masking.
                    value = Convert.ToDouble((int)value & (1 << oscilloscopeConfigViewModel.BitPositonNum));
                    oscilloscopeConfigViewModel.OscilloscopeViewModelParam.XyDataSeries.Append(now, value);
                }
                else
                    oscilloscopeConfigViewModel.OscilloscopeViewModelParam.XyDataSeries.Append(now, value);
            }
            else
            {
                // Every failed read counts toward the fault limit, whether it is reported or not.
                faultCount++;
                // A known channel is reported only if more than 15 s have passed since its last
                // report, and that report time is then stored; within 15 s the error is counted
                // but not shown.
                if (lastSampleErrTimeDic.ContainsKey(oscilloscopeConfigViewModel.Name))
                {
                    if ((DateTime.Now - lastSampleErrTimeDic[oscilloscopeConfigViewModel.Name]).TotalSeconds > sampleErrTimespanLimt)
                    {
                        lastSampleErrTimeDic[oscilloscopeConfigViewModel.Name] = DateTime.Now;
                    }
                    else
                        return;
                }
                else
                {
                    // A channel missing from the dictionary is added with MinValue and reported
                    // now, so its next error is reported too and only then starts the 15 s
                    // spacing.
                    lastSampleErrTimeDic.Add(oscilloscopeConfigViewModel.Name, DateTime.MinValue);
                }


                // ErrorCode status shows the device's error description; any other failure shows
                // the generic localized sampling-error text.
                if (param.Status == Status.ErrorCode)
                {
                    GlobalNotificationService.GlobalErrorNotify(oscilloscopeConfigViewModel.Name + " " + param.ErrorCodeDesc);
                }
                else
                    GlobalNotificationService.GlobalErrorNotify(oscilloscopeConfigViewModel.Name + " " + ChangeLanguageUtil.GetLanguageName(prefix + "ReadParamVal_GlobalErrorNotify_Til", "采样错误"));
            }
        }

        /// <summary>
        /// Three limits combine with AND, each checked only if the earlier ones passed: the end
        /// time when a time limit is set, the round count when SampleCount is positive, and the
        /// fault count when the fault strategy is on and FaultCount is positive.
        /// </summary>
        private bool CanContinueSampling()
        {
            bool canContinueSample = true;
            if (!string.IsNullOrEmpty(oscilloscopeViewModel.SampleSetViewModel.SampleTime) && oscilloscopeViewModel.SampleSetViewModel.SampleTime != ChangeLanguageUtil.GetLanguageName(prefix + "StartSampleBtn_Click_SampleSetViewModel_0", "不限时长"))
            {
                canContinueSample = DateTime.Now < enDSampleTime;
            }

            if (oscilloscopeViewModel.SampleSetViewModel.SampleCount > 0 && canContinueSample)
            {
                canContinueSample = sampleCount <= oscilloscopeViewModel.SampleSetViewModel.SampleCount;
            }

            if (oscilloscopeViewModel.SampleSetViewModel.FalultStrategy && oscilloscopeViewModel.SampleSetViewModel.FaultCount > 0 && canContinueSample)
            {
                // Allows faults up to FaultCount: with FaultCount 2, the third failed read ends
                // sampling at the next tick's check.
                canContinueSample = faultCount <= oscilloscopeViewModel.SampleSetViewModel.FaultCount;
            }

            return canContinueSample;
        }

        private void StopSample()
        {
            // Both handlers ignore their arguments, so nulls are passed.
            StopSampleBtn_Click(null, null);
            ClearMessageBtn_Click(null, null);
        }

        /// <summary>
        /// 停止采样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StopSampleBtn_Click(object sender, RoutedEventArgs e)
        {
            // Stopping the timer does not cut off a tick already reading: that round finishes, and
            // isStop makes any queued tick exit.
            sampleTimer.Stop();
            isStop = true;
            //恢复开始采样按钮样式
            SetSampleStartEnable(true);
        }

        /// <summary>
        /// 暂停采样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PauseSampleBtn_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            // The Tag text holds the next action: true means sampling is running and the click
            // pauses; it is flipped on each click.
            if (Convert.ToBoolean(button.Tag.ToString()))
            {
                sampleTimer.Stop();
                isPause = true;
                button.Tag = false;
                button.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "Grid_PauseSampleBtn_ContinueTip", "继续");
                PauseSampleImage.Source = SvgUtil.GetImage(new Uri(@"..\Assets\svg\继续.svg", UriKind.Relative));
            }
            else
            {
                button.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "Grid_PauseSampleBtn_Tip", "暂停");
                isPause = false;
                PauseSampleImage.Source = SvgUtil.GetImage(new Uri(@"..\Assets\svg\暂停.svg", UriKind.Relative));
                button.Tag = true;
                // Resume restarts the timer only if it is not running. isStop is not cleared here,
                // so after a stop the restarted timer's first tick ends sampling again.
                if (!sampleTimer.Enabled)
                    sampleTimer.Start();
            }
        }

        /// <summary>
        /// 清除警报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearMessageBtn_Click(object sender, RoutedEventArgs e)
        {
            // Clears all global notifications, including the sampling errors raised by
            // ReadParamVal.
            GlobalNotificationService.GlobalClear();
        }

        /// <summary>
        /// 选中显示数据提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void disPlayNote_Checked(object sender, RoutedEventArgs e)
        {
            ModifierGroup modifierGroup = this.sciChartSurface.ChartModifier as ModifierGroup;
            modifierGroup.ChildModifiers.Remove(this.RolloverModifier);
            // Removing before adding keeps a single RolloverModifier in the group even if Checked
            // fires twice.
            modifierGroup.ChildModifiers.Add(this.RolloverModifier);
        }

        /// <summary>
        /// 取消选中显示数据提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void disPlayNote_Unchecked(object sender, RoutedEventArgs e)
        {
            ModifierGroup modifierGroup = this.sciChartSurface.ChartModifier as ModifierGroup;
            modifierGroup.ChildModifiers.Remove(this.RolloverModifier);
        }

        /// <summary>
        /// 放大图表数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void blowUpbtn_Checked(object sender, RoutedEventArgs e)
        {
            ModifierGroup modifierGroup = this.sciChartSurface.ChartModifier as ModifierGroup;
            modifierGroup.ChildModifiers.Remove(this.rbXyZoom);
            modifierGroup.ChildModifiers.Remove(this.mWZoomMd);
            modifierGroup.ChildModifiers.Add(this.rbXyZoom);
            // Removing before adding keeps exactly one of each zoom modifier in the group.
            modifierGroup.ChildModifiers.Add(this.mWZoomMd);
        }

        /// <summary>
        /// 取消放大图表数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void blowUpbtn_Unchecked(object sender, RoutedEventArgs e)
        {
            ModifierGroup modifierGroup = this.sciChartSurface.ChartModifier as ModifierGroup;
            // Removing an absent modifier leaves the group as it is, so unchecking twice is
            // harmless.
            modifierGroup.ChildModifiers.Remove(this.rbXyZoom);
            modifierGroup.ChildModifiers.Remove(this.mWZoomMd);
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {

        }

        private void ComboBox_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SelChannelWindow selChannelWindow = new SelChannelWindow();
            // Nothing changes unless the dialog returns true and a parameter was selected.
            if (selChannelWindow.ShowDialog().Value)
            {
                var userParm = selChannelWindow.SelUserParam;
                if (userParm == null)
                    return;

                // The row that the clicked combo belongs to: the click does not select the row.
                OscilloscopeConfigViewModel oscilloscopeConfigViewModel = ((FrameworkElement)sender).DataContext as OscilloscopeConfigViewModel;
                if (oscilloscopeConfigViewModel == null)
                    return;
                // Decimal places come from the parameter's unit, and the data-type index comes
                // from the parameter.
                var decimalPlace = MulLangeageUtils.GetNumByScale(MulLangeageUtils.GetSignificantDigitByUnit(userParm));
                int dataTypeIndex = MulLangeageUtils.GetDatTypeIndex(userParm);
                // The name takes the form Address:Name; saved files store it after the Id and a
                // '-' in the header cell.
                oscilloscopeConfigViewModel.Name = userParm.Address.ToString() + ":" + userParm.Name;
                // The channel is enabled for sampling as soon as it is bound.
                oscilloscopeConfigViewModel.IsSample = true;
                oscilloscopeConfigViewModel.DecimalPlace = decimalPlace;
                oscilloscopeViewModel.SetOscilloscopeConfigVMDTypeByIndex(oscilloscopeConfigViewModel
                    , dataTypeIndex);
            }
        }
    }
}
