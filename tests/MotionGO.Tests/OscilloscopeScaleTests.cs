/*
 * Tests the oscilloscope's scaling: the scrolling viewport manager's choice of Y step and visible
 * range, its handling of the time axis, the mapping from a parameter's width and sign to a channel
 * data type and decimal count, axis label formatting, and sample count parsing. Two small IAxis
 * and ISciChartSurface implementations carry only plain properties for the manager to read, and
 * the private range calculation is reached through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MotionGO.Enums;
using MotionGO.Untils;
using MotionGO.ViewModel;
using MotionGO.ViewModel.Scicharts;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;
using Xunit;

namespace MotionGO.Tests
{
    public class OscilloscopeScaleTests
    {
        /// <summary>An axis as the viewport manager sees it.</summary>
        private sealed class Axis : IAxis
        {
            public string Id { get; set; }
            public IRange VisibleRange { get; set; }
            public IRange DataRange { get; set; }
            public IComparable MajorDelta { get; set; }
            public object AxisTitle { get; set; }
            public bool IsXAxis { get; set; }
            public ISciChartSurface ParentSurface { get; set; }
            public IRange GetMaximumRange() => null;
            public ICoordinateCalculator<double> GetCurrentCoordinateCalculator() => null;
        }

        /// <summary>A surface as the viewport manager sees it: its zoom state and axes.</summary>
        private sealed class Surface : ISciChartSurface
        {
            public ZoomStates ZoomState { get; set; }
            public IAxis XAxis { get; set; }
            /// <summary>
            /// YAxes stays empty in the time-axis test, so UpdateAxes there sees no Y axes.
            /// </summary>
            public IList<IAxis> YAxes { get; } = new List<IAxis>();
            public IList<IRenderableSeries> RenderableSeries { get; } = new List<IRenderableSeries>();
            public void ZoomExtents() { }
            public void InvalidateElement() { }
        }

        /// <summary>
        /// Calls the non-public CalVisibleRange by name with the data range and a new axis whose id
        /// is "Y1"; if that method is renamed, GetMethod returns null and Invoke throws.
        /// </summary>
        private static DoubleRange VisibleRangeFor(ScrollingViewportManager manager, double min, double max)
        {
            MethodInfo calculate = typeof(ScrollingViewportManager).GetMethod("CalVisibleRange", BindingFlags.NonPublic | BindingFlags.Instance);
            return (DoubleRange)calculate.Invoke(manager, new object[] { new DoubleRange(min, max), new Axis { Id = "Y1" } });
        }

        [Fact]
        public void ViewportManagerPicksTheStepNearestASixthOfTheDataAndCentresTenSteps()
        {
            var manager = new ScrollingViewportManager(600);
            string reportedAxis = null;
            double reportedScale = 0;
            // Records the axis id and step the manager passes to InitCmbScaleValue.
            manager.InitCmbScaleValue = (id, scale) => { reportedAxis = id; reportedScale = scale; };

            // Data 0..3 spans 3, a sixth of which is 0.5, so the step is 0.5; ten steps span 5,
            // centred on 1.5, giving -1..4.
            DoubleRange range = VisibleRangeFor(manager, 0, 3);
            Assert.Equal(-1, range.Min, 6);
            Assert.Equal(4, range.Max, 6);
            Assert.Equal("Y1", reportedAxis);
            Assert.Equal(0.5, reportedScale);
            Assert.Same(range, manager.AxisScaleDic["Y1"].CurrentRange);

            // With the axis marked UserZooming, the stored Scale of 2 sets the step instead of the
            // data, so ten steps span 20, here -8..12.
            manager.AxisScaleDic["Y1"].ZoomStates = AxisScaleType.UserZooming;
            manager.AxisScaleDic["Y1"].Scale = 2;
            range = VisibleRangeFor(manager, 0, 3);
            Assert.Equal(-8, range.Min, 6);
            Assert.Equal(12, range.Max, 6);
        }

        [Fact]
        public void TimeAxisKeepsItsRightEdgeWhenTheViewAlreadyReachesPastTheData()
        {
            var start = new DateTime(2026, 1, 1);
            // The visible range ends 10 s past the data's end, and the assertion checks that
            // UpdateAxes leaves its maximum at start plus 20 s.
            var xAxis = new Axis { Id = "X", IsXAxis = true, DataRange = new DateRange(start, start.AddSeconds(10)), VisibleRange = new DateRange(start, start.AddSeconds(20)) };
            var surface = new Surface { XAxis = xAxis };
            var manager = new ScrollingViewportManager(600);
            manager.AttachSciChartSurface(surface);
            manager.UpdateAxes(surface);
            Assert.Equal(start.AddSeconds(20), ((DateRange)xAxis.VisibleRange).Max);
        }

        [Fact]
        public void ChannelTypeAndDecimalsFollowThePickedParameter()
        {
            // The channel's data type is the picked parameter's combo position, whose value names a DataType.
            var cases = new[] { ("16", "True", DataType.Int16), ("16", "False", DataType.UInt16), ("32", "True", DataType.Int32), ("32", "False", DataType.UInt32), ("f32", "False", DataType.Float) };
            foreach (var (width, sign, expected) in cases)
            {
                int index = MulLangeageUtils.GetDatTypeIndex(new UserParmSourceViewModel { ByteSize = width, Sign = sign });
                // The combo index is two below the DataType value, so adding 2 turns it back into
                // the type.
                Assert.Equal(expected, (DataType)(index + 2));
            }
            var current = new UserParmSourceViewModel { ConvertType = 1, Uint = "0.01A" };
            // With ConvertType 1 the unit "0.01A" gives two decimals; with ConvertType 0 the count
            // is "0".
            Assert.Equal("2", MulLangeageUtils.GetNumByScale(MulLangeageUtils.GetSignificantDigitByUnit(current)));
            current.ConvertType = 0;
            Assert.Equal("0", MulLangeageUtils.GetNumByScale(MulLangeageUtils.GetSignificantDigitByUnit(current)));
        }

        [Fact]
        public void AxisLabelsFollowTheChosenFormat()
        {
            var labels = new CustomNumericLabelProvider { DecimalPlace = 2 };
            // With two decimal places 1234 shows as 12.34; the binary and hexadecimal modes print
            // the value in base 2 and in lower-case base 16.
            Assert.Equal("12.34", labels.FormatLabel(1234.0));
            labels.ScichartLabel = ScichartLabel.Binary;
            Assert.Equal("1101", labels.FormatLabel(13.0));
            labels.ScichartLabel = ScichartLabel.Hexadecimal;
            Assert.Equal("ff", labels.FormatCursorLabel(255.0));
        }

        [Fact]
        public void SampleSettingsParseCountsWithNoLimitForEmptyText()
        {
            var settings = new SampleSetViewModel { SampleNum = "10", FaultNum = "" };
            // Numeric text parses to its count, empty text gives -1, meaning no limit, and text
            // that is not a number gives 0.
            Assert.Equal(10, settings.SampleCount);
            Assert.Equal(-1, settings.FaultCount);
            settings.SampleNum = "abc";
            Assert.Equal(0, settings.SampleCount);
        }
    }
}
