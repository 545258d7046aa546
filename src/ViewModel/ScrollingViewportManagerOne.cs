/*
 * Drives the X and Y visible ranges of a SciChart surface as data streams in. The X axis scrolls
 * as a fixed-width window pinned to the newest data. Each Y axis is fitted to a window of exactly
 * ten equal steps, with the step size taken from the Yscales ladder. Per-axis state lives in
 * AxisScaleDic, keyed by axis id, and its zoom states pick the Y calculation: normal fitting,
 * tiled bands or up/down moves. The chosen step is written back into AxisScaleDic and reported
 * through InitCmbScaleValue, and each Y axis finds its data by mapping its id to a fixed slot in
 * the surface's renderable series.
 */
using MotionGO.Enums;
using MotionGO.Scichart;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Services;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// The base viewport manager asks the two OnCalculateNew overrides for new axis ranges; every
    /// other member here either serves them or keeps the per-axis state they read.
    /// </summary>
    public class ScrollingViewportManagerOne : SciChart.Charting.ViewportManagers.DefaultViewportManager
    {
        /// <summary>
        /// windowSize is the width of the scrolling X window in X-axis data units; it can be
        /// changed later through WindowSize.
        /// </summary>
        public ScrollingViewportManagerOne(double windowSize)
        {
            _windowSize = windowSize;
        }

        /// <summary>
        /// Stays null until AttachSciChartSurface runs; both range overrides and GetDataSeries
        /// dereference it, so the manager must be attached before any range is calculated.
        /// </summary>
        private ISciChartSurface _parentSurface;

        public override void AttachSciChartSurface(ISciChartSurface scs)
        {
            // The base manager keeps its own link to the surface; the copy stored next is the one
            // the overrides here use.
            base.AttachSciChartSurface(scs);
            _parentSurface = scs;
        }

        public ISciChartSurface ParentSurface
        {
            get { return _parentSurface; }
        }


        public static bool IsZoom = false;
        public bool IsManualUpdateScale = false;
        private double _windowSize;

        /// <summary>
        /// Number of equal steps in every Y window; the tick arrays hold MajorTickCount + 1 edges,
        /// so a window spans ten steps of the chosen step size.
        /// </summary>
        const int MajorTickCount = 10;
        const int MajorDataCount = 8;

        #region 属性

        /// <summary>
        /// Read on every X calculation that is not in a zoom state, so a change takes effect on the
        /// next pass.
        /// </summary>
        public double WindowSize
        {
            get { return _windowSize; }
            set { _windowSize = value; }
        }


        /// <summary>
        /// Called with the axis id and step whenever a Y step is chosen or adopted;
        /// UpdateCmbScaleValue is called only when FitRange raises an axis's step to match another
        /// axis.
        /// </summary>
        public Action<string, double> InitCmbScaleValue { set; get; }
        public Action<string, double> UpdateCmbScaleValue { set; get; }

        public bool IsInit = true;

        /// <summary>
        /// Ascending 1-2-5 ladder of step sizes. The Cal methods pick the entry closest to half the
        /// span of the range they are given, and on a tie keep the smaller entry because their
        /// search uses a strict less-than.
        /// </summary>
        public List<double> Yscales { set; get; } = new List<double>()//纵坐标范围
        {
            0.01, 0.02, 0.05, 0.1, 0.2, 0.5,
            1, 2, 5, 10, 20, 50, 100,200, 500,
            1000, 2000, 5000, 10000, 20000, 50000,
            100000, 200000, 500000, 1000000, 2000000, 5000000,
            10000000, 20000000, 50000000, 100000000, 200000000, 500000000,
            1000000000, 2000000000, 5000000000
        };


        /// <summary>
        /// When non-empty, only the Y axis with this id is recalculated; every other Y axis keeps
        /// its current visible range.
        /// </summary>
        public string CurrentChangedAxisId { set; get; } = string.Empty;

        /// <summary>
        /// Per-axis scale and zoom state keyed by axis id. Besides real axis ids it may hold the
        /// key "YTiled", whose ZoomStates switches Y handling into tiled mode. The Cal methods
        /// create an entry for any axis they fit.
        /// </summary>
        public Dictionary<string, AxisScaleInfo> AxisScaleDic = new Dictionary<string, AxisScaleInfo>();
        /// <summary>
        /// Ranges remembered by FitRange and FitRange1, keyed by axis object; the entries of other
        /// axes are what a new range is matched against.
        /// </summary>
        private Dictionary<IAxis, DoubleRange> yrangeDic = new Dictionary<IAxis, DoubleRange>();
        /// <summary>
        /// Per axis id: 1 means the step was picked automatically, 2 means an automatic axis had
        /// its step overridden; see SetCmbScaleAutoValue. An absent id counts as neither.
        /// </summary>
        private Dictionary<string, int> yAutoScalerangeDic = new Dictionary<string, int>();

        #endregion

        #region 事件

        /// <summary>
        /// While the user zooms the surface the X window stays put. Otherwise it ends at the larger
        /// of the data maximum and the current visible maximum, so it never scrolls backwards, and
        /// is _windowSize wide. Example: data up to 120, visible [50, 100] and a window of 60 give
        /// [60, 120].
        /// </summary>
        protected override IRange OnCalculateNewXRange(IAxis xAxis)
        {
            var xRange = xAxis.VisibleRange as DoubleRange;
            if (ParentSurface.ZoomState == ZoomStates.UserZooming)
            {
                return xRange;
            }
            var dataRange = xAxis.GetMaximumRange() as DoubleRange;
            double max = dataRange.Max > xRange.Max ? dataRange.Max : xRange.Max;

            // An X axis put into UserZooming through AxisScaleDic gets ten of its own steps
            // instead, ending at the data maximum; with Scale 5 and data up to 120 that is [70,
            // 120].
            if (AxisScaleDic.ContainsKey(xAxis.Id)
                && AxisScaleDic[xAxis.Id].ZoomStates == AxisScaleType.UserZooming)
            {
                max = dataRange.Max;
                return new DoubleRange(max - 10 * AxisScaleDic[xAxis.Id].Scale, max);
            }

            return new DoubleRange(max - _windowSize, max);
        }

        // 控制纵坐标自适应数据范围，不能超出，没数据的时候纵坐标不刷新
        protected override IRange OnCalculateNewYRange(IAxis yAxis, RenderPassInfo renderPassInfo)
        {
            // The Y calculation is a chain of early returns: a filtered-out axis, an axis with no
            // usable data or a surface-wide user zoom all keep the current range, and only after
            // that does AxisScaleDic's zoom state choose how to refit.
            var yrange = yAxis.VisibleRange as DoubleRange;
            if (!string.IsNullOrEmpty(CurrentChangedAxisId) && yAxis.Id != CurrentChangedAxisId)
            {
                return yrange;
            }

            // The series is found by axis id, not by the series' own axis binding; a missing
            // series, a data series named empty or "NULL" in any letter case, or one without
            // values leaves the axis untouched.
            FastLineRenderableSeries renderableSeries = GetDataSeries(yAxis);
            if (renderableSeries == null
                || renderableSeries.DataSeries == null
                || string.IsNullOrEmpty(renderableSeries.DataSeries.SeriesName)
                || renderableSeries.DataSeries.SeriesName.ToUpper() == "NULL"
                || !renderableSeries.DataSeries.HasValues)
            {
                return yrange;
            }



            if (ParentSurface.ZoomState == ZoomStates.UserZooming)
            {
                return yrange;
            }

            DoubleRange resultRange = yrange;
            // Tiled mode applies only while the "YTiled" entry reads Tiled. Inside it, axes in
            // Tiled_AtExtents or Tiled_UserZooming are refit into their band from the full data
            // range, and any other axis, including one with no entry, keeps its range. A "YTiled"
            // entry in another state falls through to the checks below.
            if (AxisScaleDic.ContainsKey("YTiled")
                && AxisScaleDic["YTiled"].ZoomStates == AxisScaleType.Tiled)
            {
                if (AxisScaleDic.ContainsKey(yAxis.Id)
                     && AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.Tiled_AtExtents)
                {
                    resultRange = GetDataVisibleRange(resultRange, yAxis) as DoubleRange;
                    return CalVisibleTileRange(resultRange, yAxis);
                }
                else if (AxisScaleDic.ContainsKey(yAxis.Id)
                    && AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.Tiled_UserZooming)
                {
                    resultRange = GetDataVisibleRange(resultRange, yAxis) as DoubleRange;
                    return CalVisibleTileRange(resultRange, yAxis);
                }
                else
                {
                    return resultRange;
                }

            }
            else if (AxisScaleDic.ContainsKey(yAxis.Id)
                    && AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UpDownMove)
            {
                if (AxisScaleDic[yAxis.Id].NowZoomStates == AxisScaleType.AtExtents)
                {
                    return AxisScaleDic[yAxis.Id].OldUpDownMoveRange;
                }
                else
                {
                    AxisScaleDic[yAxis.Id].OldUpDownMoveRange = yrange;
                    return yrange;
                }
            }
            else if (AxisScaleDic.ContainsKey(yAxis.Id)
                    && (AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UpDownMove_AtExtents
                    || AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UpDownMove_UserZooming))
            {

                resultRange = yrange;
                return CalUpMoveScaleVisibleRange(resultRange, yAxis);
            }
            else if (AxisScaleDic.ContainsKey(yAxis.Id)
                    && AxisScaleDic[yAxis.Id].OldZoomStates == AxisScaleType.UpDownMove)
            {
                return AxisScaleDic[yAxis.Id].OldUpDownMoveRange;
            }
            else
            {
                // Default path: the whole Y range of the data series is fitted into ten steps.
                resultRange = yrange;
                resultRange = GetDataVisibleRange(resultRange, yAxis) as DoubleRange;
                return CalVisibleRange(resultRange, yAxis);
            }

        }

        /// <summary>
        /// Aligns step sizes between axes marked automatic. The axis's range is remembered only the
        /// first time it is seen. Each other remembered axis with an AxisScaleDic entry and an
        /// automatic mark is compared with it. The smaller step is raised to the larger, but only
        /// on an axis that is itself marked; that axis is then marked 2 and reported through
        /// UpdateCmbScaleValue. Example: automatic axes with steps 10 and 20 both end at 20.
        /// </summary>
        private void FitRange(IAxis yAxis, DoubleRange range)
        {
            double scale = 0;
            if (!yrangeDic.ContainsKey(yAxis))
            {
                yrangeDic.Add(yAxis, range);
            }
            foreach (var curAxis in yrangeDic)
            {
                if (curAxis.Key == yAxis)
                {
                    continue;
                }

                if (AxisScaleDic.ContainsKey(curAxis.Key.Id)
                    && yAutoScalerangeDic.ContainsKey(curAxis.Key.Id)
                    && AxisScaleDic.ContainsKey(curAxis.Key.Id)
                    && AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    if (AxisScaleDic[curAxis.Key.Id].Scale > AxisScaleDic[yAxis.Id].Scale)
                    {
                        if (yAutoScalerangeDic.ContainsKey(yAxis.Id))
                        {
                            SetCmbScaleAutoValue(yAxis, 2);
                            scale = AxisScaleDic[curAxis.Key.Id].Scale;
                            AxisScaleDic[yAxis.Id].Scale = scale;
                            UpdateCmbScaleValue?.Invoke(yAxis.Id, scale);
                        }
                    }
                    else if (AxisScaleDic[curAxis.Key.Id].Scale < AxisScaleDic[yAxis.Id].Scale)
                    {
                        if (yAutoScalerangeDic.ContainsKey(curAxis.Key.Id))
                        {
                            SetCmbScaleAutoValue(curAxis.Key, 2);
                            scale = AxisScaleDic[yAxis.Id].Scale;
                            AxisScaleDic[curAxis.Key.Id].Scale = scale;
                            UpdateCmbScaleValue?.Invoke(curAxis.Key.Id, scale);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tries to give the axis the same range as an axis already in yrangeDic, in three passes
        /// that each stop at the first match in dictionary order. The result is always stored as
        /// this axis's remembered range. When another axis's range and step are adopted, the step
        /// is written to AxisScaleDic and reported through InitCmbScaleValue.
        /// </summary>
        private IRange FitRange1(IAxis yAxis, DoubleRange range)
        {
            DoubleRange newRange = range;
            double scale = 0;
            if (!yrangeDic.ContainsKey(yAxis))
            {
                yrangeDic.Add(yAxis, range);
            }
            bool isFinded = false;
            foreach (var curAxis in yrangeDic)
            {
                if (curAxis.Key == yAxis)
                {
                    continue;
                }

                // Pass one: the other range encloses this one, and the spare room on both sides
                // together is at most four tenths of this span. Example: range [0, 100] against
                // another axis at [-10, 120] leaves 20 + 10 = 30, within 40, so [-10, 120] and its
                // step are adopted.
                if (AxisScaleDic.ContainsKey(curAxis.Key.Id)
                    && curAxis.Value.Max >= range.Max
                    && curAxis.Value.Min <= range.Min)
                {
                    double graph = range.Diff / 10;
                    graph *= 4;

                    if (curAxis.Value.Max - range.Max + range.Min - curAxis.Value.Min <= graph)
                    {
                        newRange = curAxis.Value;
                        isFinded = true;
                        scale = AxisScaleDic[curAxis.Key.Id].Scale;
                        break;
                    }
                }
            }

            if (isFinded)
            {
                yrangeDic[yAxis] = newRange;
                if (AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    AxisScaleDic[yAxis.Id].Scale = scale;
                }
                else
                {
                    AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = scale });
                }
                InitCmbScaleValue?.Invoke(yAxis.Id, scale);
                return newRange;
            }
            foreach (var curAxis in yrangeDic)
            {
                if (curAxis.Key == yAxis)
                {
                    continue;
                }
                if (AxisScaleDic.ContainsKey(curAxis.Key.Id)
                    && curAxis.Value.Max >= range.Max
                    && curAxis.Value.Min <= range.Min)
                {
                    // Pass two: the other range encloses this one and both straddle zero. A new
                    // range of ten steps of this axis's own tenth-span is built, with zero on the
                    // same tick as on the other axis; no step is stored or reported in this pass.
                    double graph = curAxis.Value.Diff / 10;
                    double graph1 = range.Diff / 10;
                    if (curAxis.Value.Max > 0
                        && curAxis.Value.Min < 0
                        && range.Max > 0
                        && range.Min < 0)
                    {
                        //剩余空间
                        double amount = curAxis.Value.Max - graph;

                        // Counts the other axis's tenth-span steps above zero. Example: other
                        // [-40, 60] has steps of 10, amount runs 50, 40, 30, 20, 10, 0 and i ends
                        // at 6; for range [-20, 30], whose steps are 5, the result is [-20, 30],
                        // with zero six steps below the top.
                        int i = 1;
                        while (amount > 0)
                        {
                            amount -= graph;
                            i++;
                        }
                        double Max = 0 + i * graph1;
                        i = MajorTickCount - i;
                        double Min = 0 - i * graph1;
                        newRange = new DoubleRange(Min, Max);
                        isFinded = true;
                        break;
                    }


                }
            }

            if (isFinded)
            {
                yrangeDic[yAxis] = newRange;
                return newRange;
            }


            // Pass three: the other range sits lower (or higher) than this one, and its top (or
            // bottom) comes within two tenths of this span of this axis's top (or bottom); its
            // range and step are then adopted as in pass one. Example: range [0, 100] against
            // [-30, 85] passes because 85 + 20 >= 100.
            foreach (var curAxis in yrangeDic)
            {
                if (curAxis.Key == yAxis)
                {
                    continue;
                }
                if (AxisScaleDic.ContainsKey(curAxis.Key.Id))
                {
                    if (curAxis.Value.Max <= range.Max
                        && curAxis.Value.Min <= range.Min)
                    {
                        double graph = range.Diff / 10;
                        graph *= 2;//如果当前坐标不在目标范围内向左右两侧偏离60像素以内就可以使用该坐标
                        if (curAxis.Value.Max + graph >= range.Max)
                        {
                            newRange = curAxis.Value;
                            isFinded = true;
                            scale = AxisScaleDic[curAxis.Key.Id].Scale;
                            break;
                        }
                    }
                    else if (curAxis.Value.Max >= range.Max
                         && curAxis.Value.Min >= range.Min)
                    {
                        double graph = range.Diff / 10;
                        graph *= 2;//如果当前坐标不在目标范围内向左右两侧偏离60像素以内就可以使用该坐标
                        if (curAxis.Value.Min - graph <= range.Min)
                        {
                            newRange = curAxis.Value;
                            isFinded = true;
                            scale = AxisScaleDic[curAxis.Key.Id].Scale;
                            break;
                        }

                    }

                }
            }
            // Stored even when nothing matched, in which case newRange is still the range passed
            // in.
            yrangeDic[yAxis] = newRange;
            if (isFinded)
            {
                if (AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    AxisScaleDic[yAxis.Id].Scale = scale;
                }
                else
                {
                    AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = scale });
                }
                InitCmbScaleValue?.Invoke(yAxis.Id, scale);
            }

            return newRange;
        }

        /// <summary>
        /// 计算和生成y坐标轴
        /// </summary>
        /// <param name="range"></param>
        /// <param name="yAxis"></param>
        /// <returns></returns>
        private DoubleRange CalVisibleRange(IRange range, IAxis yAxis)
        {
            // Builds a ten-step window around the middle of the given range. The step is the
            // stored Scale while the axis is in a user-zooming state; otherwise it is the Yscales
            // entry nearest half the range's span, which is then stored as the axis's Scale.
            DoubleRange r = range as DoubleRange;

            double[] ys = new double[11];
            double majorScale;
            double min = r.Min;
            double MaxMin = (r.Diff / 2);
            double lastValue = double.NegativeInfinity;
            double mostLittle = double.PositiveInfinity;
            int index = 0;
            double defaultVal = 0;

            FastLineRenderableSeries dataSeries = GetDataSeries(yAxis);
            if (dataSeries != null && dataSeries.DataSeries != null)
            {
                var seriesName = dataSeries.DataSeries.SeriesName;
            }

            if (AxisScaleDic.ContainsKey(yAxis.Id))
            {
                if (AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UserZooming
                        || AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.Tiled_UserZooming
                        || AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UpDownMove_UserZooming)
                {
                    majorScale = AxisScaleDic[yAxis.Id].Scale;
                }
                else
                {
                    // Example: range [0, 37] gives a half-span of 18.5; 20 is 1.5 away and 10 is
                    // 8.5 away, so the step is 20. The Yscales[i] >= defaultVal test admits every
                    // entry because all are positive.
                    for (int i = 0; i < Yscales.Count; i++)
                    {
                        if (Yscales[i] >= defaultVal)
                        {
                            lastValue = Math.Abs(Yscales[i] - MaxMin);

                            if (lastValue < mostLittle)
                            {
                                mostLittle = lastValue; //保留最为接近n的差值  
                                index = i;
                            }
                        }
                    }
                    majorScale = Yscales[index];
                    if (AxisScaleDic.ContainsKey(yAxis.Id))
                    {
                        AxisScaleDic[yAxis.Id].Scale = majorScale;
                    }
                    else
                    {
                        AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = majorScale });
                    }
                }
            }
            else
            {
                for (int i = 0; i < Yscales.Count; i++)
                {
                    if (Yscales[i] >= defaultVal)
                    {
                        lastValue = Math.Abs(Yscales[i] - MaxMin);

                        if (lastValue < mostLittle)
                        {
                            mostLittle = lastValue; //保留最为接近n的差值  
                            index = i;
                        }
                    }
                }
                majorScale = Yscales[index];
                if (AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    AxisScaleDic[yAxis.Id].Scale = majorScale;
                }
                else
                {
                    AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = majorScale });
                }
            }

            // Centre and step are multiplied by 100 and made whole, so positions are worked in
            // hundredths. When the range straddles zero the centre is taken as zero, which yields
            // exactly five steps either side of zero.
            long minV = 0;
            if (!(r.Min < 0 && r.Max > 0))
            {
                minV = (long)((r.Min + (r.Diff / 2)) * 100);
            }
            long majorScaleV = (long)(majorScale * 100);
            // Whole-number division truncates toward zero, so the bottom edge lands on a multiple
            // of the step on the zero side of the exact value. Example: centre 18.5 and step 20
            // give (1850 - 10000) / 2000 = -4, so the ticks run from -80 to 120.
            min = (int)((minV - (MajorTickCount / 2) * majorScaleV) / majorScaleV) * majorScaleV / 100.0;
            for (int i = 0; i < 11; i++)
            {
                ys[i] = min + (majorScale * i);
            }

            // When the ten-step window crosses zero and the data fits within five steps either
            // side of zero, it becomes exactly five steps either side of zero, so zero sits on the
            // middle tick. Only the two ends change, and only they are returned.
            if (ys[0] < 0 && ys[MajorTickCount] > 0
                && r.Min >= majorScale * -5 && r.Max <= majorScale * 5)
            {
                // In the example above, [-80, 120] crosses zero and the data [0, 37] lies within
                // ±100, so the window returned is [-100, 100].
                ys[0] = majorScale * -5;
                ys[MajorTickCount] = majorScale * 5;
            }
            // The step is reported on every pass, whether it was picked here or set by the user.
            InitCmbScaleValue?.Invoke(yAxis.Id, majorScale);
            return new DoubleRange(ys[0], ys[MajorTickCount]);
        }

        /// <summary>
        /// 自动获取数据Y坐标范围
        /// </summary>
        /// <param name="range"></param>
        /// <param name="yAxis"></param>
        /// <returns></returns>
        private DoubleRange CalAutoVisibleRange(IRange range, IAxis yAxis)
        {
            // Same fitting as CalVisibleRange, but the step is always picked from Yscales,
            // ignoring any user-set Scale, and the axis is marked automatic (1) in
            // yAutoScalerangeDic before the step is stored.
            DoubleRange r = range as DoubleRange;

            double[] ys = new double[11];
            double majorScale;
            double min = r.Min;
            double MaxMin = (r.Diff / 2);
            double lastValue = double.NegativeInfinity;
            double mostLittle = double.PositiveInfinity;
            int index = 0;
            double defaultVal = 0;

            FastLineRenderableSeries dataSeries = GetDataSeries(yAxis);
            if (dataSeries != null && dataSeries.DataSeries != null)
            {
                var seriesName = dataSeries.DataSeries.SeriesName;
            }


            for (int i = 0; i < Yscales.Count; i++)
            {
                if (Yscales[i] >= defaultVal)
                {
                    lastValue = Math.Abs(Yscales[i] - MaxMin);

                    if (lastValue < mostLittle)
                    {
                        mostLittle = lastValue; //保留最为接近n的差值  
                        index = i;
                    }
                }
            }
            SetCmbScaleAutoValue(yAxis, 1);
            majorScale = Yscales[index];
            if (AxisScaleDic.ContainsKey(yAxis.Id))
            {
                AxisScaleDic[yAxis.Id].Scale = majorScale;
            }
            else
            {
                AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = majorScale });
            }

            long minV = 0;
            if (!(r.Min < 0 && r.Max > 0))
            {
                minV = (long)((r.Min + (r.Diff / 2)) * 100);
            }
            long majorScaleV = (long)(majorScale * 100);
            min = (int)((minV - (MajorTickCount / 2) * majorScaleV) / majorScaleV) * majorScaleV / 100.0;
            for (int i = 0; i < 11; i++)
            {
                ys[i] = min + (majorScale * i);
            }

            if (ys[0] < 0 && ys[MajorTickCount] > 0
                && r.Min >= majorScale * -5 && r.Max <= majorScale * 5)
            {
                ys[0] = majorScale * -5;
                ys[MajorTickCount] = majorScale * 5;
            }
            InitCmbScaleValue?.Invoke(yAxis.Id, majorScale);
            return new DoubleRange(ys[0], ys[MajorTickCount]);
        }

        /// <summary>
        /// 计算平铺图y轴coO作为中心点
        /// </summary>
        /// <param name="range"></param>
        /// <param name="yAxis"></param>
        /// <returns></returns>
        private DoubleRange CalVisibleTileRange(IRange range, IAxis yAxis)
        {
            // Chooses the step the same way as CalVisibleRange, then places a ten-step window
            // whose top is set by the data maximum and the axis's Num.
            DoubleRange r = range as DoubleRange;
            double[] ys = new double[11];
            double majorScale;
            double min = r.Min;
            double MaxMin = (r.Diff / 2);
            double lastValue = double.NegativeInfinity;
            double mostLittle = double.PositiveInfinity;
            int index = 0;
            double defaultVal = 0;

            FastLineRenderableSeries dataSeries = GetDataSeries(yAxis);
            if (dataSeries != null && dataSeries.DataSeries != null)
            {
                var seriesName = dataSeries.DataSeries.SeriesName;
            }

            if (AxisScaleDic.ContainsKey(yAxis.Id))
            {
                if (AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UserZooming
                        || AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.Tiled_UserZooming
                        || AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UpDownMove_UserZooming)
                {
                    majorScale = AxisScaleDic[yAxis.Id].Scale;
                }
                else
                {
                    for (int i = 0; i < Yscales.Count; i++)
                    {
                        if (Yscales[i] >= defaultVal)
                        {
                            lastValue = Math.Abs(Yscales[i] - MaxMin);

                            if (lastValue < mostLittle)
                            {
                                mostLittle = lastValue; //保留最为接近n的差值  
                                index = i;
                            }
                        }
                    }
                    majorScale = Yscales[index];
                    if (AxisScaleDic.ContainsKey(yAxis.Id))
                    {
                        AxisScaleDic[yAxis.Id].Scale = majorScale;
                    }
                    else
                    {
                        AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = majorScale });
                    }
                }
            }
            else
            {
                for (int i = 0; i < Yscales.Count; i++)
                {
                    if (Yscales[i] >= defaultVal)
                    {
                        lastValue = Math.Abs(Yscales[i] - MaxMin);

                        if (lastValue < mostLittle)
                        {
                            mostLittle = lastValue; //保留最为接近n的差值  
                            index = i;
                        }
                    }
                }
                majorScale = Yscales[index];
                if (AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    AxisScaleDic[yAxis.Id].Scale = majorScale;
                }
                else
                {
                    AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = majorScale });
                }
            }

            min = Convert.ToDouble((r.Min + (r.Diff / 2)).ToString("0.00")) - ((MajorTickCount / 2) * majorScale);
            min = (int)(min / majorScale) * majorScale;
            for (int i = 0; i < 11; i++)
            {
                ys[i] = min + (majorScale * i);
            }
            InitCmbScaleValue?.Invoke(yAxis.Id, majorScale);

            // index1 is the data maximum in whole steps, truncated toward zero. The top edge is
            // that many steps plus 2 × Num + 1 more, so each unit of Num lifts the window two
            // steps. Example: maximum 37, step 20 and Num 0 give top 40 and window [-160, 40]; Num
            // 1 gives [-120, 80].
            var index1 = (int)(r.Max / majorScale);

            // The entry exists here because both branches above either find it or create it.
            var max = (AxisScaleDic[yAxis.Id].Num * 2 + 1) * majorScale + (index1 * majorScale);
            return new DoubleRange(max - 10 * majorScale, max);
        }

        /// <summary>
        /// 上下移动，固定min值
        /// </summary>
        /// <param name="range"></param>
        /// <param name="yAxis"></param>
        /// <returns></returns>
        private DoubleRange CalUpMoveScaleVisibleRange(IRange range, IAxis yAxis)
        {
            // Refits a range the user has moved. The step is chosen as in CalVisibleRange, and
            // when it is picked automatically OldScale is set equal to it, so the centre is not
            // rescaled on that pass.
            DoubleRange r = range as DoubleRange;

            double[] ys = new double[11];
            double majorScale;
            double min = r.Min;
            double MaxMin = (r.Diff / 2);
            double lastValue = double.NegativeInfinity;
            double mostLittle = double.PositiveInfinity;
            int index = 0;
            double defaultVal = 0;

            FastLineRenderableSeries dataSeries = GetDataSeries(yAxis);
            if (dataSeries != null && dataSeries.DataSeries != null)
            {
                var seriesName = dataSeries.DataSeries.SeriesName;
            }

            if (AxisScaleDic.ContainsKey(yAxis.Id))
            {
                if (AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UserZooming
                        || AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.Tiled_UserZooming
                        || AxisScaleDic[yAxis.Id].ZoomStates == AxisScaleType.UpDownMove_UserZooming)
                {
                    majorScale = AxisScaleDic[yAxis.Id].Scale;
                }
                else
                {
                    for (int i = 0; i < Yscales.Count; i++)
                    {
                        if (Yscales[i] >= defaultVal)
                        {
                            lastValue = Math.Abs(Yscales[i] - MaxMin);

                            if (lastValue < mostLittle)
                            {
                                mostLittle = lastValue; //保留最为接近n的差值  
                                index = i;
                            }
                        }
                    }
                    majorScale = Yscales[index];
                    if (AxisScaleDic.ContainsKey(yAxis.Id))
                    {
                        AxisScaleDic[yAxis.Id].Scale = majorScale;
                        AxisScaleDic[yAxis.Id].OldScale = majorScale;
                    }
                    else
                    {
                        AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = majorScale, OldScale = majorScale });
                    }
                }
            }
            else
            {
                for (int i = 0; i < Yscales.Count; i++)
                {
                    if (Yscales[i] >= defaultVal)
                    {
                        lastValue = Math.Abs(Yscales[i] - MaxMin);

                        if (lastValue < mostLittle)
                        {
                            mostLittle = lastValue; //保留最为接近n的差值  
                            index = i;
                        }
                    }
                }
                majorScale = Yscales[index];
                if (AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    AxisScaleDic[yAxis.Id].Scale = majorScale;
                    AxisScaleDic[yAxis.Id].OldScale = majorScale;
                }
                else
                {
                    AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = majorScale, OldScale = majorScale });
                }
            }

            // The centre is rounded to two decimals. When a user change leaves Scale different
            // from OldScale, the centre is multiplied by their ratio so it stays the same number
            // of steps from zero, and OldScale catches up so the ratio is applied once. Example:
            // centre 30, OldScale 10, Scale 20 give centre 60, bottom (int)(-40 / 20) × 20 = -40
            // and window [-40, 160]. With OldScale zero or negative the centre is used as is.
            double lastCenter = Convert.ToDouble((r.Min + (r.Diff / 2)).ToString("0.00"));
            if (AxisScaleDic[yAxis.Id].OldScale > 0)
            {
                lastCenter = lastCenter * AxisScaleDic[yAxis.Id].Scale / AxisScaleDic[yAxis.Id].OldScale;
                AxisScaleDic[yAxis.Id].OldScale = AxisScaleDic[yAxis.Id].Scale;

            }
            min = lastCenter - 5 * majorScale;
            min = (int)(min / majorScale) * majorScale;
            for (int i = 0; i < 11; i++)
            {
                ys[i] = min + (majorScale * i);
            }
            InitCmbScaleValue?.Invoke(yAxis.Id, majorScale);

            return new DoubleRange(ys[0], ys[MajorTickCount]);
        }

        private IRange GetDataVisibleRange(IRange visibleRange, IAxis yAxis)
        {
            // Returns the Y range of the axis's whole data series; the cast requires an
            // XyDataSeries<double, double>, and without a series the given range comes back
            // unchanged.
            FastLineRenderableSeries renderableSeries = GetDataSeries(yAxis);
            if (renderableSeries != null &&
                renderableSeries.DataSeries != null)
            {
                return ((renderableSeries.DataSeries as XyDataSeries<double, double>).YRange).AsDoubleRange();
            }

            return visibleRange;
        }

        /// <summary>
        /// Like GetDataVisibleRange, but the series is read only when the axis reports a non-empty
        /// data range; otherwise the given range comes back.
        /// </summary>
        private IRange GetDataVisibleRangeOld(IRange visibleRange, IAxis yAxis)
        {
            if (yAxis.DataRange != null &&
                (yAxis.DataRange as DoubleRange).Diff != 0)
            {
                IRange dataRange = yAxis.DataRange;
                XyDataSeries<double, double> renderableSeries = GetDataSeries(yAxis).DataSeries as XyDataSeries<double, double>;
                var dataMin = (double)renderableSeries.YMin;
                return (renderableSeries.YRange).AsDoubleRange();
            }

            return visibleRange;
        }

        #endregion

        /// <summary>
        /// 1自动获取范围，2用户输入获取范围
        /// </summary>
        /// <param name="yAxis"></param>
        /// <param name="value"></param>
        public void SetCmbScaleAutoValue(IAxis yAxis, int value)
        {
            // Value 1 always marks the axis automatic, adding it if absent. Value 2 only turns an
            // existing 1 into 2, so it never adds an axis, and a later call with 1 turns it back.
            // Any other value does nothing.
            var AxisId = yAxis.Id;
            if (yAutoScalerangeDic.ContainsKey(AxisId))
            {
                if (value == 1)
                {
                    yAutoScalerangeDic[AxisId] = 1;
                }
                else if (yAutoScalerangeDic[AxisId] == 1 && value == 2)
                {
                    yAutoScalerangeDic[AxisId] = 2;
                }
            }
            else
            {
                if (value == 1)
                {
                    yAutoScalerangeDic.Add(AxisId, value);
                }
            }

        }

        public void ClearCmbScaleAutoValue()
        {
            // Forgetting every mark means FitRange links no axes until steps are marked automatic
            // again.
            yAutoScalerangeDic.Clear();
        }



        /// <summary>
        /// Maps axis ids to fixed slots: Left2 to Left4 become 1 to 3, Right1 to Right4 become 4 to
        /// 7, and any other id uses slot 0. The surface must hold at least index + 1 series, and a
        /// series that is not a FastLineRenderableSeries comes back as null.
        /// </summary>
        private FastLineRenderableSeries GetDataSeries(IAxis yAxis)
        {
            int index = 0;
            switch (yAxis.Id)
            {
                case "Left2":
                    {
                        index = 1;
                        break;
                    }
                case "Left3":
                    {
                        index = 2;
                        break;
                    }
                case "Left4":
                    {
                        index = 3;
                        break;
                    }
                case "Right1":
                    {
                        index = 4;
                        break;
                    }
                case "Right2":
                    {
                        index = 5;
                        break;
                    }
                case "Right3":
                    {
                        index = 6;
                        break;
                    }
                case "Right4":
                    {
                        index = 7;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return ParentSurface.RenderableSeries[index] as FastLineRenderableSeries;
        }
    }
}
