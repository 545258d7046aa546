/*
 * Decides the axis ranges of a scrolling chart surface each time it is redrawn. The X range
 * follows newly arrived time data, so the view scrolls. Each Y axis is given a window ten steps
 * tall, where the step size is taken from a 1-2-5 table or from the user. AxisScaleDic holds
 * per-axis state that the Y methods both read and write, and InitCmbScaleValue reports each chosen
 * step to the caller. The Y path either autoscales to the series' extents, stacks the axes in
 * tiled bands, or keeps whatever range is already set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MotionGO.ViewModel.Scicharts;
using SciChart.Charting.ViewportManagers;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Data.Model;

namespace MotionGO.ViewModel.Scicharts
{
    public class ScrollingViewportManager:DefaultViewportManager
    {
        /// <summary>
        /// Public static flag that no method in this class reads.
        /// </summary>
        public static bool IsZoom = false;
        private double _windowSize;
        /// <summary>
        /// Every computed Y range spans this many steps, so it has this many plus one major tick
        /// positions.
        /// </summary>
        private const int MajorTickCount = 10;
        /// <summary>
        /// The target step size is the data span divided by this plus two, which is one sixth of
        /// the span.
        /// </summary>
        private const int MajorDataCount = 4;
        /// <summary>
        /// When set, only the axis whose Id matches this value is recalculated; the other axes keep
        /// their cached range.
        /// </summary>
        public OscilloscopeViewModelParam CurrentOscilloscopeViewModelParam;

        /// <summary>
        /// Keyed by axis Id; the Y methods read each axis's series from here and leave axes without
        /// an entry unchanged.
        /// </summary>
        public Dictionary<string, OscilloscopeViewModelParam> OscilloscopeContenDic;
        public double WindowSize
        {
            get => _windowSize;
            set => _windowSize = value;
        }

        /// <summary>
        /// Called with the axis Id and the chosen step every time a Y range is computed.
        /// </summary>
        public Action<string, double> InitCmbScaleValue { get; set; }

        public bool IsInit = true;

        /// <summary>
        /// Step sizes in a 1-2-5 sequence; the entry nearest the target step is used, and on a tie
        /// the smaller one wins because the comparison is strict.
        /// </summary>
        public List<double> Yscales { get; set; } = new List<double>()
        {
            0.01, 0.02, 0.05, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 50, 100, 200, 500,
            1000, 2000, 5000, 10000,20000,50000, 100000,200000,500000,
            1000000,2000000,5000000,10000000,20000000,50000000,100000000,200000000,500000000,
            1000000000,2000000000,5000000000
        };

        /// <summary>
        /// Keyed by axis Id, plus the special key "YTiled", which switches every axis into tiled
        /// layout. Holds the zoom mode, the step (Scale), the band index (Num) and the last
        /// returned range.
        /// </summary>
        public Dictionary<string, AxisScaleInfo> AxisScaleDic = new Dictionary<string, AxisScaleInfo>();

        public ScrollingViewportManager(double windowSize)
        {
            _windowSize = windowSize;
        }

        /// <summary>
        /// Keeps a reference to the surface, because the range methods read its ZoomState and
        /// series; ParentSurface stays null until this runs.
        /// </summary>
        public override void AttachSciChartSurface(ISciChartSurface scs)
        {
            base.AttachSciChartSurface(scs);
            ParentSurface = scs;
        }

        public ISciChartSurface ParentSurface { get; private set; }

        /// <summary>
        /// While the user is zooming, the current view is kept. Otherwise the right edge never
        /// moves left, so the view follows incoming data.
        /// </summary>
        protected override IRange OnCalculateNewXRange(IAxis xAxis)
        {
            var visibleRange = xAxis.VisibleRange as DateRange;

            if (ParentSurface.ZoomState == ZoomStates.UserZooming)
            {

                return visibleRange;
            }

            var newRange = xAxis.DataRange as DateRange;

            if (newRange == null)
            {
                return visibleRange;
            }

            var xmax = newRange.Max;
            // If the data has not grown beyond the view, the right edge stays where it is.
            if (newRange.Max <= visibleRange.Max)
            {

                xmax = visibleRange.Max;
            }
            if (AxisScaleDic.ContainsKey(xAxis.Id) &&
                AxisScaleDic[xAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UserZooming)
            {

                // Scale is used here as milliseconds: with Scale 100 the view is the last second,
                // from xmax minus 1000 ms up to xmax.
                return new DateRange(xmax.AddMilliseconds(-10 * AxisScaleDic[xAxis.Id].Scale), xmax);
            }
            else
            {

                // Without user zoom, the whole time range from the first sample to the right edge
                // is shown.
                return new DateRange(newRange.Min, xmax);
            }
        }

        protected override IRange OnCalculateNewYRange(IAxis yAxis, SciChart.Charting.Services.RenderPassInfo renderPassInfo)
        {
            // Axes other than the current one return their cached range, so changing one channel
            // does not rescale the others.
            if (CurrentOscilloscopeViewModelParam != null && CurrentOscilloscopeViewModelParam.Id != yAxis.Id)
            {

                if (AxisScaleDic.ContainsKey(yAxis.Id) && AxisScaleDic[yAxis.Id].CurrentRange != null)
                {

                    return AxisScaleDic[yAxis.Id].CurrentRange;
                }
            }

            var visibleRange = yAxis.VisibleRange as DoubleRange;

            if (!OscilloscopeContenDic.ContainsKey(yAxis.Id))
            {

                return visibleRange;
            }


            var temp = OscilloscopeContenDic[yAxis.Id].LineRenderableSeriesViewModel;

            // With no series or no points, the visible range is cached as-is, so the frozen-axis
            // path above has a value to return later.
            if (temp == null || !temp.DataSeries.HasValues)
            {
                SetAxisScaleDicCurRange(yAxis.Id, visibleRange);
                return visibleRange;
            }
            if (ParentSurface.ZoomState == ZoomStates.UserZooming)
            {
                SetAxisScaleDicCurRange(yAxis.Id, visibleRange);
                return visibleRange;
            }

            var dataRange = visibleRange;
            // Tiled layout recomputes only the axes in a tiled zoom state; the rest keep and cache
            // their visible range.
            if (AxisScaleDic.ContainsKey("YTiled") && AxisScaleDic["YTiled"].ZoomStates == MotionGO.Enums.AxisScaleType.Tiled)
            {


                if (AxisScaleDic.ContainsKey(yAxis.Id) && AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.Tiled_AtExtents)
                {

                    dataRange = GetDataVisibleRange(dataRange, yAxis) as DoubleRange;

                    return CalVisibleTileRange(dataRange, yAxis);
                }
                else if (AxisScaleDic.ContainsKey(yAxis.Id) && AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.Tiled_UserZooming)
                {

                    dataRange = GetDataVisibleRange(dataRange, yAxis) as DoubleRange;

                    return CalVisibleTileRange(dataRange, yAxis);
                }
                else
                {
                    SetAxisScaleDicCurRange(yAxis.Id, dataRange);
                    return dataRange;
                }

            }
            else
            {
                // In non-tiled layout, any axis not in UpDownMove is autoscaled to its series' Y
                // extents, snapped to the step table. In UpDownMove the visible range is returned
                // without being cached.
                if (AxisScaleDic.ContainsKey(yAxis.Id) && AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UpDownMove)
                {

                    if (AxisScaleDic.ContainsKey(yAxis.Id))
                    {
                        if (AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UpDownMove_AtExtents ||
                        AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UpDownMove_UserZooming)
                        {
                            dataRange = GetDataVisibleRange(dataRange, yAxis) as DoubleRange;

                            return CalVisibleRange(dataRange, yAxis);
                        }
                    }

                    return visibleRange;

                }
                dataRange = GetDataVisibleRange(dataRange, yAxis) as DoubleRange;

                return CalVisibleRange(dataRange, yAxis);
            }



        }


        /// <summary>
        /// Creates the axis entry on first use, so later lookups by this Id find a cached range.
        /// </summary>
        private void SetAxisScaleDicCurRange(string id, DoubleRange currentRange)
        {
            if (AxisScaleDic.ContainsKey(id))
            {
                AxisScaleDic[id].CurrentRange = currentRange;
            }
            else
            {
                AxisScaleDic.Add(id, new AxisScaleInfo() { CurrentRange = currentRange });
            }
        }
        /// <summary>
        /// Maps the axis Ids "Left2", "Right1" and "Right2" to series slots 1 to 3; any other Id
        /// maps to slot 0.
        /// </summary>
        private SciChart.Charting.Visuals.RenderableSeries.FastLineRenderableSeries GetDataSeries(IAxis yAxis)
        {
            var index = 0;
            switch (yAxis.Id)
            {
                case "Left2":
                    index = 1;
                    break;
                case "Right1":
                    index = 2;
                    break;
                case "Right2":
                    index = 3;
                    break;
                default:
                    break;
            }
            return ParentSurface.RenderableSeries[index] as SciChart.Charting.Visuals.RenderableSeries.FastLineRenderableSeries;
        }
        /// <summary>
        /// Example: data from 0 to 12 gives a target step of 2, so the step is 2. The center is 6
        /// and the base is 6 - 10 = -4, giving a range of -4 to 16. In user zoom the stored step is
        /// reused instead of picking from the table.
        /// </summary>
        private DoubleRange CalVisibleRange(IRange range, IAxis yAxis)
        {


            var yRange = range as DoubleRange;
            double[] majors = new double[MajorTickCount + 1];

            var scale = yRange.Diff / MajorTickCount;

            var baseValue = yRange.Min;

            var dValue = yRange.Diff / (MajorDataCount + 2);

            double temp = double.NegativeInfinity;
            double temp2 = double.PositiveInfinity;

            var num = 0;
            var isUserZooming = AxisScaleDic.ContainsKey(yAxis.Id) &&
                (AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UserZooming ||
                 AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.Tiled_UserZooming ||
                 AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UpDownMove_UserZooming);

            if (isUserZooming)
            {
                scale = AxisScaleDic[yAxis.Id].Scale;
            }
            else
            {
                for (int i = 0; i < Yscales.Count; i++)
                {
                    temp = Math.Abs(Yscales[i] - dValue);

                    if (temp < temp2)
                    {
                        temp2 = temp;
                        num = i;
                    }
                }

                scale = Yscales[num];

                // Storing the step lets user-zoom passes and the tiled band arithmetic reuse it.
                if (AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    AxisScaleDic[yAxis.Id].Scale = scale;
                }
                else
                {
                    AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = scale });
                }
            }

            // The center is rounded to two decimals and the base is set five steps below it. The
            // (int) cast then truncates toward zero to a multiple of the step, so the ticks land
            // on round values.
            baseValue = Convert.ToDouble((yRange.Min + yRange.Diff / 2).ToString("0.00")) - 5 * scale;
            baseValue = (int)(baseValue / scale) * scale;
            for (int i = 0; i < MajorTickCount + 1; i++)
            {
                majors[i] = baseValue + scale * i;
            }

            InitCmbScaleValue?.Invoke(yAxis.Id, scale);
            var newRange = new DoubleRange(majors[0], majors[MajorTickCount]);

            SetAxisScaleDicCurRange(yAxis.Id, newRange);
            return newRange;
        }

        /// <summary>
        /// Picks the step the same way as CalVisibleRange, but places a ten-step window based on
        /// the data maximum and the axis's band index Num.
        /// </summary>
        private DoubleRange CalVisibleTileRange(IRange range, IAxis yAxis)
        {

            var yRange = range as DoubleRange;
            double[] majors = new double[MajorTickCount + 1];

            var scale = yRange.Diff / MajorTickCount;

            var baseValue = yRange.Min;

            var dValue = yRange.Diff / (MajorDataCount + 2);

            double temp = double.NegativeInfinity;
            double temp2 = double.PositiveInfinity;

            var num = 0;
            var isUserZooming = AxisScaleDic.ContainsKey(yAxis.Id) &&
                (AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UserZooming ||
                 AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.Tiled_UserZooming ||
                 AxisScaleDic[yAxis.Id].ZoomStates == MotionGO.Enums.AxisScaleType.UpDownMove_UserZooming);

            if (isUserZooming)
            {
                scale = AxisScaleDic[yAxis.Id].Scale;
            }
            else
            {
                for (int i = 0; i < Yscales.Count; i++)
                {
                    temp = Math.Abs(Yscales[i] - dValue);

                    if (temp < temp2)
                    {
                        temp2 = temp;
                        num = i;
                    }
                }

                scale = Yscales[num];

                if (AxisScaleDic.ContainsKey(yAxis.Id))
                {
                    AxisScaleDic[yAxis.Id].Scale = scale;
                }
                else
                {
                    // Adding the entry here ensures the Num lookup below finds an entry for this
                    // axis.
                    AxisScaleDic.Add(yAxis.Id, new AxisScaleInfo() { Scale = scale });
                }
            }

            baseValue = Convert.ToDouble((yRange.Min + yRange.Diff / 2).ToString("0.00")) - 5 * scale;
            baseValue = (int)(baseValue / scale) * scale;
            for (int i = 0; i < MajorTickCount + 1; i++)
            {
                majors[i] = baseValue + scale * i;
            }

            InitCmbScaleValue?.Invoke(yAxis.Id, scale);


            // Number of whole steps below the data maximum, truncated toward zero.
            var num1 = (int)(yRange.Max / scale);


            // Example: with Max 12, step 2 and Num 0, the top is 2 + 12 = 14 and the range is -6
            // to 14. Num 1 gives 18, which is -2 to 18. Each increment of Num raises the top by
            // two steps, so that axis's trace sits lower on the chart.
            var yMax = (AxisScaleDic[yAxis.Id].Num * 2 + 1) * scale + num1 * scale;

            var range1 = new DoubleRange(yMax - 10 * scale, yMax);

            SetAxisScaleDicCurRange(yAxis.Id, range1);
            return range1;
        }


        /// <summary>
        /// Returns the Y extents of the whole series stored for this axis. When the axis has no
        /// data range, or its data range has zero width, it returns the given range instead, which
        /// avoids a zero span and so a zero step.
        /// </summary>
        private IRange GetDataVisibleRange(IRange visibleRange, IAxis yAxis)
        {

            if (yAxis.DataRange != null && (yAxis.DataRange as DoubleRange).Diff != 0)
            {

                var dataSeries = OscilloscopeContenDic[yAxis.Id].XyDataSeries;

                var range = dataSeries.YRange.AsDoubleRange();


                return range;
            }
            return visibleRange;
        }
    }
}
