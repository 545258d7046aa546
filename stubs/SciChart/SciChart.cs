// Stand-in for the SciChart charting library (xmlns http://schemas.abtsoftware.co.uk/scichart),
// which no package registry here serves. Only the members MotionGO calls. What the program reads
// back really holds and computes: data series values and ranges, axis data and visible ranges, the
// viewport manager pass, modifier and annotation collections. Drawing is not rebuilt. The data-side
// types have no fields of WPF types, so they load without WPF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using SciChart.Charting.ChartModifiers;
using SciChart.Charting.Model.ChartSeries;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Services;
using SciChart.Charting.ViewportManagers;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using SciChart.Charting.Visuals.Events;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Core.Framework;
using SciChart.Data.Model;

[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.Axes")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.RenderableSeries")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.Annotations")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.PointMarkers")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.ChartModifiers")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Model.ChartSeries")]

namespace SciChart.Charting.Visuals.TradeChart
{
    /// <summary>
    /// Imported by MotionGO, nothing used; another assembly sees a namespace only through a type.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace SciChart.Core.Extensions
{
    /// <summary>
    /// Imported by MotionGO, nothing used; another assembly sees a namespace only through a type.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace SciChart.Core.Framework
{
    public interface IUpdateSuspender : IDisposable
    {
    }
}

namespace SciChart.Charting.Services
{
    public class RenderPassInfo
    {
    }
}

namespace SciChart.Data.Model
{
    public interface IRange
    {
        object Min { get; set; }

        object Max { get; set; }

        IRange SetMinMax(double min, double max);

        DoubleRange AsDoubleRange();
    }

    public class DoubleRange : IRange
    {
        public DoubleRange()
        {
        }

        public DoubleRange(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; set; }

        public double Max { get; set; }

        public double Diff => Max - Min;

        object IRange.Min
        {
            get { return Min; }
            set { Min = Convert.ToDouble(value); }
        }

        object IRange.Max
        {
            get { return Max; }
            set { Max = Convert.ToDouble(value); }
        }

        public IRange SetMinMax(double min, double max)
        {
            Min = min;
            Max = max;
            return this;
        }

        public DoubleRange AsDoubleRange() => new DoubleRange(Min, Max);

        public override string ToString() => "DoubleRange Min=" + Min + ", Max=" + Max;
    }

    /// <summary>
    /// As doubles, a date range is counted in ticks.
    /// </summary>
    public class DateRange : IRange
    {
        public DateRange()
        {
        }

        public DateRange(DateTime min, DateTime max)
        {
            Min = min;
            Max = max;
        }

        public DateTime Min { get; set; }

        public DateTime Max { get; set; }

        object IRange.Min
        {
            get { return Min; }
            set { Min = (DateTime)value; }
        }

        object IRange.Max
        {
            get { return Max; }
            set { Max = (DateTime)value; }
        }

        public IRange SetMinMax(double min, double max)
        {
            Min = new DateTime((long)min);
            Max = new DateTime((long)max);
            return this;
        }

        public DoubleRange AsDoubleRange() => new DoubleRange(Min.Ticks, Max.Ticks);
    }
}

namespace SciChart.Charting.Model.DataSeries
{
    public enum RangeMode
    {
        None
    }

    public interface IDataSeries
    {
        string SeriesName { get; set; }

        bool HasValues { get; }

        int Count { get; }

        IList XValues { get; }

        IList YValues { get; }

        IRange XRange { get; }

        IRange YRange { get; }

        ISciChartSurface ParentSurface { get; set; }

        void Clear();

        void InvalidateParentSurface();

        void InvalidateParentSurface(RangeMode rangeMode, bool hasDataChanged);
    }

    /// <summary>
    /// Appends and clears take a lock: the program feeds series from timer and worker threads.
    /// </summary>
    public class XyDataSeries<TX, TY> : IDataSeries
        where TX : IComparable
        where TY : IComparable
    {
        private readonly object syncRoot = new object();
        private readonly List<TX> xValues = new List<TX>();
        private readonly List<TY> yValues = new List<TY>();

        public string SeriesName { get; set; }

        public ISciChartSurface ParentSurface { get; set; }

        public List<TX> XValues => xValues;

        public List<TY> YValues => yValues;

        IList IDataSeries.XValues => xValues;

        IList IDataSeries.YValues => yValues;

        public int Count
        {
            get
            {
                lock (syncRoot)
                {
                    return xValues.Count;
                }
            }
        }

        public bool HasValues => Count > 0;

        public IRange XRange
        {
            get
            {
                lock (syncRoot)
                {
                    return RangeOf(xValues);
                }
            }
        }

        public IRange YRange
        {
            get
            {
                lock (syncRoot)
                {
                    return RangeOf(yValues);
                }
            }
        }

        public TY YMin
        {
            get
            {
                lock (syncRoot)
                {
                    return yValues.Count == 0 ? default(TY) : yValues.Min();
                }
            }
        }

        /// <summary>
        /// Neither appending nor clearing touches the surface: axes follow new data only when
        /// InvalidateParentSurface, ZoomExtents or InvalidateElement runs. SciChart redraws a
        /// surface after each change to one of its series.
        /// </summary>
        public void Append(TX x, TY y)
        {
            lock (syncRoot)
            {
                xValues.Add(x);
                yValues.Add(y);
            }
        }

        public void Clear()
        {
            lock (syncRoot)
            {
                xValues.Clear();
                yValues.Clear();
            }
        }

        public void InvalidateParentSurface()
        {
            InvalidateParentSurface(RangeMode.None, true);
        }

        /// <summary>
        /// Runs the parent surface's viewport pass; a series not on a surface has nothing to do.
        /// </summary>
        public void InvalidateParentSurface(RangeMode rangeMode, bool hasDataChanged)
        {
            // The viewport pass runs at once on the calling thread, whatever rangeMode and
            // hasDataChanged say, so the axes' VisibleRangeChanged handlers run on that thread
            // too. SciChart only marks the surface for a later redraw on the UI thread.
            ParentSurface?.InvalidateElement();
        }

        private static IRange RangeOf<T>(List<T> values) where T : IComparable
        {
            if (values.Count == 0)
            {
                return null;
            }
            T min = values.Min();
            T max = values.Max();
            if (min is DateTime dmin)
            {
                return new DateRange(dmin, (DateTime)(object)max);
            }
            return new DoubleRange(Convert.ToDouble(min), Convert.ToDouble(max));
        }
    }
}

namespace SciChart.Charting.Numerics.CoordinateCalculators
{
    public interface ICoordinateCalculator<T>
    {
        double GetCoordinate(T dataValue);

        T GetDataValue(double pixelCoordinate);
    }

    /// <summary>
    /// Linear map between a visible range and a pixel size; vertical axes grow upwards.
    /// </summary>
    internal class LinearCoordinateCalculator : ICoordinateCalculator<double>
    {
        private readonly double min;
        private readonly double max;
        private readonly double size;
        private readonly bool isVertical;

        public LinearCoordinateCalculator(double min, double max, double size, bool isVertical)
        {
            this.min = min;
            this.max = max;
            this.size = size;
            this.isVertical = isVertical;
        }

        public double GetCoordinate(double dataValue)
        {
            double pixel = max == min ? 0 : (dataValue - min) / (max - min) * size;
            return isVertical ? size - pixel : pixel;
        }

        public double GetDataValue(double pixelCoordinate)
        {
            double pixel = isVertical ? size - pixelCoordinate : pixelCoordinate;
            return min + pixel / size * (max - min);
        }
    }
}

namespace SciChart.Charting.Visuals.Events
{
    public class VisibleRangeChangedEventArgs : EventArgs
    {
        public VisibleRangeChangedEventArgs(IRange oldVisibleRange, IRange newVisibleRange)
        {
            OldVisibleRange = oldVisibleRange;
            NewVisibleRange = newVisibleRange;
        }

        public IRange OldVisibleRange { get; }

        public IRange NewVisibleRange { get; }
    }
}

namespace SciChart.Charting.Visuals.Axes
{
    public enum AxisAlignment
    {
        Default,
        Left,
        Right,
        Top,
        Bottom
    }

    public enum AutoRange
    {
        Once,
        Always,
        Never
    }

    public interface IAxisCore
    {
        string Id { get; set; }
    }

    public interface IAxis : IAxisCore
    {
        IRange VisibleRange { get; set; }

        IRange DataRange { get; }

        IComparable MajorDelta { get; }

        object AxisTitle { get; set; }

        bool IsXAxis { get; set; }

        ISciChartSurface ParentSurface { get; set; }

        IRange GetMaximumRange();

        ICoordinateCalculator<double> GetCurrentCoordinateCalculator();
    }

    public abstract class AxisBase : Control, IAxis
    {
        private IRange visibleRange;

        protected AxisBase()
        {
            Id = "DefaultAxisId";
        }

        public event EventHandler<VisibleRangeChangedEventArgs> VisibleRangeChanged;

        public string Id { get; set; }

        public bool IsXAxis { get; set; }

        public ISciChartSurface ParentSurface { get; set; }

        public AxisAlignment AxisAlignment { get; set; }

        public AutoRange AutoRange { get; set; }

        public object AxisTitle { get; set; }

        public Brush TickTextBrush { get; set; }

        internal int MaxAutoTicks { get; set; } = 10;

        public IComparable MajorDelta => MajorDeltaValue;

        protected abstract IComparable MajorDeltaValue { get; }

        public IRange VisibleRange
        {
            get { return visibleRange; }
            set
            {
                IRange old = visibleRange;
                visibleRange = value;
                VisibleRangeChanged?.Invoke(this, new VisibleRangeChangedEventArgs(old, value));
            }
        }

        /// <summary>
        /// The extent of the data of the series drawn on this axis: X values for the X axis, the Y
        /// values of the series whose YAxisId is this axis' Id otherwise. Null without data.
        /// </summary>
        public IRange DataRange
        {
            get
            {
                if (ParentSurface == null)
                {
                    return null;
                }
                IEnumerable<IRange> ranges = ParentSurface.RenderableSeries
                    .Where(s => s.DataSeries != null && s.DataSeries.HasValues && (IsXAxis || s.YAxisId == Id))
                    .Select(s => IsXAxis ? s.DataSeries.XRange : s.DataSeries.YRange)
                    .Where(r => r != null)
                    .ToList();
                if (!ranges.Any())
                {
                    return null;
                }
                if (ranges.First() is DateRange)
                {
                    return new DateRange(ranges.Cast<DateRange>().Min(r => r.Min), ranges.Cast<DateRange>().Max(r => r.Max));
                }
                return new DoubleRange(ranges.Min(r => r.AsDoubleRange().Min), ranges.Max(r => r.AsDoubleRange().Max));
            }
        }

        public IRange GetMaximumRange() => DataRange ?? VisibleRange;

        /// <summary>
        /// Axes are not laid out: they span the surface's plot area, and pixels are fractions of
        /// the axis while the surface has no size either.
        /// </summary>
        public ICoordinateCalculator<double> GetCurrentCoordinateCalculator()
        {
            DoubleRange range = VisibleRange?.AsDoubleRange() ?? new DoubleRange(0, 10);
            FrameworkElement surface = ParentSurface as FrameworkElement;
            double size = surface == null ? 0 : IsXAxis ? surface.ActualWidth : surface.ActualHeight;
            return new LinearCoordinateCalculator(range.Min, range.Max, size > 0 ? size : 1, !IsXAxis);
        }
    }

    public class NumericAxis : AxisBase
    {
        public NumericAxis()
        {
            VisibleRange = new DoubleRange(0, 10);
        }

        /// <summary>
        /// Auto ticks: the step of 1, 2 or 5 times a power of ten that divides the visible range
        /// into at most MaxAutoTicks steps.
        /// </summary>
        public new double MajorDelta => AutoMajorDelta(VisibleRange, MaxAutoTicks);

        protected override IComparable MajorDeltaValue => MajorDelta;

        internal static double AutoMajorDelta(IRange visibleRange, int maxAutoTicks)
        {
            double step = (visibleRange?.AsDoubleRange().Diff ?? 0) / maxAutoTicks;
            double power = Math.Pow(10, Math.Floor(Math.Log10(step)));
            foreach (double nice in new double[] { 1, 2, 5 })
            {
                if (nice * power >= step)
                {
                    return nice * power;
                }
            }
            return 10 * power;
        }
    }

    public class DateTimeAxis : AxisBase
    {
        public DateTimeAxis()
        {
            VisibleRange = new DateRange(DateTime.Now, DateTime.Now.AddSeconds(10));
            MajorDelta = TimeSpan.FromSeconds(1);
        }

        private TimeSpan majorDelta;

        public new TimeSpan MajorDelta
        {
            get { return majorDelta; }
            set { majorDelta = value; }
        }

        protected override IComparable MajorDeltaValue => majorDelta;
    }
}

namespace SciChart.Charting.Visuals.Axes.LabelProviders
{
    public abstract class LabelProviderBase
    {
        /// <summary>
        /// No axis here draws or holds a label provider, so nothing calls Init, OnBeginAxisDraw or
        /// the format methods. SciChart calls them as it draws an axis' labels.
        /// </summary>
        public virtual void Init(IAxisCore parentAxis)
        {
        }

        public virtual void OnBeginAxisDraw()
        {
        }

        public abstract string FormatLabel(IComparable dataValue);

        public abstract string FormatCursorLabel(IComparable dataValue);
    }

    public class NumericLabelProvider : LabelProviderBase
    {
        public override string FormatLabel(IComparable dataValue) => dataValue?.ToString();

        public override string FormatCursorLabel(IComparable dataValue) => dataValue?.ToString();
    }
}

namespace SciChart.Charting.Visuals.PointMarkers
{
    public interface IPointMarker
    {
        Color Fill { get; set; }

        Color Stroke { get; set; }
    }

    public class EllipsePointMarker : IPointMarker
    {
        public Color Fill { get; set; }

        public Color Stroke { get; set; }

        public double StrokeThickness { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }
}

namespace SciChart.Charting.Visuals.RenderableSeries
{
    public interface IRenderableSeries
    {
        string YAxisId { get; set; }

        IAxis YAxis { get; }

        bool IsVisible { get; set; }

        IDataSeries DataSeries { get; set; }

        Color Stroke { get; set; }
    }

    public class BaseRenderableSeries : FrameworkElement, IRenderableSeries
    {
        public static readonly DependencyProperty DataSeriesProperty = DependencyProperty.Register(
            "DataSeries", typeof(IDataSeries), typeof(BaseRenderableSeries),
            new PropertyMetadata(null, (d, e) => ((BaseRenderableSeries)d).AttachDataSeries()));

        private bool isVisible = true;

        public BaseRenderableSeries()
        {
            YAxisId = "DefaultAxisId";
        }

        public string YAxisId { get; set; }

        /// <summary>
        /// A series made from a view model shows and hides with it, both ways.
        /// </summary>
        public bool IsVisible
        {
            get { return ViewModel != null ? ViewModel.IsVisible : isVisible; }
            set
            {
                isVisible = value;
                if (ViewModel != null)
                {
                    ViewModel.IsVisible = value;
                }
            }
        }

        internal IRenderableSeriesViewModel ViewModel { get; set; }

        public Color Stroke { get; set; }

        public int StrokeThickness { get; set; }

        public IPointMarker PointMarker { get; set; }

        internal ISciChartSurface ParentSurface { get; set; }

        public AxisBase YAxis => ParentSurface?.YAxes.FirstOrDefault(a => a.Id == YAxisId) as AxisBase;

        IAxis IRenderableSeries.YAxis => YAxis;

        public IDataSeries DataSeries
        {
            get { return (IDataSeries)GetValue(DataSeriesProperty); }
            set { SetValue(DataSeriesProperty, value); }
        }

        internal void AttachDataSeries()
        {
            if (DataSeries != null && ParentSurface != null)
            {
                DataSeries.ParentSurface = ParentSurface;
            }
        }
    }

    public class FastLineRenderableSeries : BaseRenderableSeries
    {
    }
}

namespace SciChart.Charting.Visuals.Annotations
{
    public class AnnotationBase : Control
    {
        public object X1 { get; set; }

        public object Y1 { get; set; }

        public string YAxisId { get; set; } = "DefaultAxisId";

        internal ISciChartSurface ParentSurface { get; set; }

        public IAxis XAxis => ParentSurface?.XAxis;

        public IAxis YAxis => ParentSurface?.YAxes.FirstOrDefault(a => a.Id == YAxisId);
    }

    public class VerticalLineAnnotation : AnnotationBase
    {
    }

    public class HorizontalLineAnnotation : AnnotationBase
    {
    }

    public class AnnotationCollection : ObservableCollection<AnnotationBase>
    {
    }
}

namespace SciChart.Charting.ChartModifiers
{
    public interface IChartModifier
    {
    }

    /// <summary>
    /// No modifier here takes mouse input, so zooming, rollover, cursor and point selection never
    /// happen and nothing sets ZoomState to UserZooming. In SciChart each modifier reacts to the
    /// mouse over its surface.
    /// </summary>
    public class ChartModifierBase : FrameworkElement, IChartModifier
    {
    }

    [ContentProperty("ChildModifiers")]
    public class ModifierGroup : ChartModifierBase
    {
        public ObservableCollection<IChartModifier> ChildModifiers { get; } = new ObservableCollection<IChartModifier>();
    }

    public class RubberBandXyZoomModifier : ChartModifierBase
    {
    }

    public class MouseWheelZoomModifier : ChartModifierBase
    {
    }

    public class RolloverModifier : ChartModifierBase
    {
    }

    public class CursorModifier : ChartModifierBase
    {
    }

    public class DataPointInfo
    {
        public IDataSeries DataSeries { get; set; }

        public int DataPointIndex { get; set; }

        public IRenderableSeries RenderableSeries { get; set; }
    }

    public class DataPointSelectionModifier : ChartModifierBase
    {
        /// <summary>
        /// This event is never raised here and SelectedPointMarkers is never filled; SciChart fills
        /// the collection and raises the event when the user selects points.
        /// </summary>
        public event EventHandler SelectionChanged;

        public ObservableCollection<DataPointInfo> SelectedPointMarkers { get; } = new ObservableCollection<DataPointInfo>();
    }

    public class SeriesInfo
    {
        public IRenderableSeries RenderableSeries { get; set; }

        public object XValue { get; set; }

        public object YValue { get; set; }
    }

    public class ChartDataObject
    {
        public ObservableCollection<SeriesInfo> SeriesInfo { get; } = new ObservableCollection<SeriesInfo>();
    }

    [ContentProperty("VerticalLines")]
    public class VerticalSliceModifier : ChartModifierBase
    {
        public ObservableCollection<VerticalLineAnnotation> VerticalLines { get; } = new ObservableCollection<VerticalLineAnnotation>();

        internal ISciChartSurface ParentSurface { get; set; }

        /// <summary>
        /// For each vertical line, each series' value at the line's X: the Y of its point nearest
        /// that X.
        /// </summary>
        public ChartDataObject SeriesData
        {
            get
            {
                ChartDataObject data = new ChartDataObject();
                if (ParentSurface == null)
                {
                    return data;
                }
                foreach (VerticalLineAnnotation line in VerticalLines)
                {
                    double x = Convert.ToDouble(line.X1);
                    foreach (IRenderableSeries series in ParentSurface.RenderableSeries.Where(r => r.DataSeries != null && r.DataSeries.HasValues))
                    {
                        IList xValues = series.DataSeries.XValues;
                        int nearest = 0;
                        for (int i = 1; i < xValues.Count; i++)
                        {
                            if (Math.Abs(Convert.ToDouble(xValues[i]) - x) < Math.Abs(Convert.ToDouble(xValues[nearest]) - x))
                            {
                                nearest = i;
                            }
                        }
                        data.SeriesInfo.Add(new SeriesInfo { RenderableSeries = series, XValue = x, YValue = Convert.ToDouble(series.DataSeries.YValues[nearest]) });
                    }
                }
                return data;
            }
        }
    }
}

namespace SciChart.Charting.ViewportManagers
{
    /// <summary>
    /// The viewport pass: each axis gets the range the overridable methods return.
    /// </summary>
    public class DefaultViewportManager
    {
        public virtual void AttachSciChartSurface(ISciChartSurface scs)
        {
        }

        public void UpdateAxes(ISciChartSurface surface)
        {
            // Each pass fits every axis to its data whatever its AutoRange, Never included, and
            // whatever the surface's ZoomState. SciChart's default manager leaves an axis that is
            // not auto-ranging, and all axes while the user is zooming, at their visible range.
            if (surface.XAxis != null)
            {
                surface.XAxis.VisibleRange = OnCalculateNewXRange(surface.XAxis) ?? surface.XAxis.VisibleRange;
            }
            foreach (IAxis yAxis in surface.YAxes.ToList())
            {
                yAxis.VisibleRange = OnCalculateNewYRange(yAxis, new RenderPassInfo()) ?? yAxis.VisibleRange;
            }
        }

        protected virtual IRange OnCalculateNewXRange(IAxis xAxis)
        {
            return xAxis.DataRange ?? xAxis.VisibleRange;
        }

        protected virtual IRange OnCalculateNewYRange(IAxis yAxis, RenderPassInfo renderPassInfo)
        {
            return yAxis.DataRange ?? yAxis.VisibleRange;
        }
    }
}

namespace SciChart.Charting.Visuals
{
    public enum ZoomStates
    {
        AtExtents,
        UserZooming
    }

    public interface ISciChartSurface
    {
        ZoomStates ZoomState { get; set; }

        IAxis XAxis { get; }

        IList<IAxis> YAxes { get; }

        IList<IRenderableSeries> RenderableSeries { get; }

        void ZoomExtents();

        void InvalidateElement();
    }

    public class SciChartSurface : Control, ISciChartSurface
    {
        public static readonly DependencyProperty RenderableSeriesProperty = DependencyProperty.Register(
            "RenderableSeries", typeof(ObservableCollection<IRenderableSeries>), typeof(SciChartSurface),
            new PropertyMetadata(null, (d, e) => ((SciChartSurface)d).OnRenderableSeriesChanged(e)));

        public static readonly DependencyProperty ViewportManagerProperty = DependencyProperty.Register(
            "ViewportManager", typeof(DefaultViewportManager), typeof(SciChartSurface),
            new PropertyMetadata(null, (d, e) => (e.NewValue as DefaultViewportManager)?.AttachSciChartSurface((SciChartSurface)d)));

        public static readonly DependencyProperty YAxesProperty = DependencyProperty.Register(
            "YAxes", typeof(ObservableCollection<AxisBase>), typeof(SciChartSurface),
            new PropertyMetadata(null, (d, e) => ((SciChartSurface)d).OnAxesChanged(e)));

        public static readonly DependencyProperty XAxesProperty = DependencyProperty.Register(
            "XAxes", typeof(ObservableCollection<AxisBase>), typeof(SciChartSurface),
            new PropertyMetadata(null, (d, e) => ((SciChartSurface)d).XAxis = (e.NewValue as ObservableCollection<AxisBase>)?.FirstOrDefault()));

        private AxisBase xAxis;
        private IChartModifier chartModifier;

        public SciChartSurface()
        {
            RenderableSeries = new ObservableCollection<IRenderableSeries>();
            YAxes = new ObservableCollection<AxisBase>();
            Annotations.CollectionChanged += (s, e) => AttachAll(e.NewItems);
            ViewportManager = new DefaultViewportManager();
        }

        public ObservableCollection<IRenderableSeries> RenderableSeries
        {
            get { return (ObservableCollection<IRenderableSeries>)GetValue(RenderableSeriesProperty); }
            set { SetValue(RenderableSeriesProperty, value); }
        }

        public DefaultViewportManager ViewportManager
        {
            get { return (DefaultViewportManager)GetValue(ViewportManagerProperty); }
            set { SetValue(ViewportManagerProperty, value); }
        }

        public ZoomStates ZoomState { get; set; }

        public AxisBase XAxis
        {
            get { return xAxis; }
            set
            {
                xAxis = value;
                if (xAxis != null)
                {
                    xAxis.IsXAxis = true;
                    xAxis.ParentSurface = this;
                }
            }
        }

        /// <summary>
        /// A single Y axis set from XAML is the first of YAxes.
        /// </summary>
        public AxisBase YAxis
        {
            get { return YAxes.FirstOrDefault(); }
            set { YAxes.Insert(0, value); }
        }

        public ObservableCollection<AxisBase> YAxes
        {
            get { return (ObservableCollection<AxisBase>)GetValue(YAxesProperty); }
            set { SetValue(YAxesProperty, value); }
        }

        /// <summary>
        /// Axes from view models (AxesBinding); the first is the X axis.
        /// </summary>
        public ObservableCollection<AxisBase> XAxes
        {
            get { return (ObservableCollection<AxisBase>)GetValue(XAxesProperty); }
            set { SetValue(XAxesProperty, value); }
        }

        public AnnotationCollection Annotations { get; } = new AnnotationCollection();

        /// <summary>
        /// The lines of a slice modifier in the group are attached as the surface's annotations.
        /// </summary>
        public IChartModifier ChartModifier
        {
            get { return chartModifier; }
            set
            {
                chartModifier = value;
                if (value is ModifierGroup group)
                {
                    AttachAll(group.ChildModifiers);
                    group.ChildModifiers.CollectionChanged += (s, e) => AttachAll(e.NewItems);
                }
            }
        }

        IAxis ISciChartSurface.XAxis => XAxis;

        IList<IAxis> ISciChartSurface.YAxes => YAxes.Cast<IAxis>().ToList();

        IList<IRenderableSeries> ISciChartSurface.RenderableSeries => RenderableSeries;

        /// <summary>
        /// Back to the extents of the data: the viewport manager computes every axis' range anew.
        /// </summary>
        public void ZoomExtents()
        {
            ZoomState = ZoomStates.AtExtents;
            InvalidateElement();
        }

        public void InvalidateElement()
        {
            ViewportManager?.UpdateAxes(this);
        }

        public IUpdateSuspender SuspendUpdates()
        {
            // Nothing is held back here, and disposing runs no viewport pass. In SciChart the
            // surface skips redraws until the suspender is disposed and then redraws once.
            return new UpdateSuspender();
        }

        private void OnRenderableSeriesChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is ObservableCollection<IRenderableSeries> series)
            {
                AttachAll(series);
                series.CollectionChanged += (s, args) => AttachAll(args.NewItems);
            }
        }

        private void OnAxesChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is ObservableCollection<AxisBase> axes)
            {
                AttachAll(axes);
                axes.CollectionChanged += (s, args) => AttachAll(args.NewItems);
            }
        }

        private void AttachAll(IList items)
        {
            if (items == null)
            {
                return;
            }
            foreach (object item in items)
            {
                // Series, axes and annotations bind within the surface's data context.
                if (item is FrameworkElement element && element.Parent == null)
                {
                    System.Windows.Data.BindingOperations.SetBinding(element, DataContextProperty, new System.Windows.Data.Binding("DataContext") { Source = this });
                }
                switch (item)
                {
                    case BaseRenderableSeries series:
                        series.ParentSurface = this;
                        series.AttachDataSeries();
                        break;
                    case IAxis axis:
                        axis.ParentSurface = this;
                        break;
                    case AnnotationBase annotation:
                        annotation.ParentSurface = this;
                        break;
                    case VerticalSliceModifier slice:
                        slice.ParentSurface = this;
                        AttachAll(slice.VerticalLines);
                        slice.VerticalLines.CollectionChanged += (s, e) => AttachAll(e.NewItems);
                        break;
                }
            }
        }

        private sealed class UpdateSuspender : IUpdateSuspender
        {
            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Binds a surface's series to a view model collection of series view models.
    /// </summary>
    public class SeriesBinding : MarkupExtension
    {
        public SeriesBinding(string path)
        {
            Path = path;
        }

        public string Path { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new System.Windows.Data.Binding(Path) { Converter = new MirrorConverter<IRenderableSeries>(Model.ChartSeries.ViewModelVisuals.MakeSeries) }.ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// Binds a surface's axes to a view model collection of axis view models.
    /// </summary>
    public class AxesBinding : MarkupExtension
    {
        public AxesBinding(string path)
        {
            Path = path;
        }

        public string Path { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new System.Windows.Data.Binding(Path) { Converter = new MirrorConverter<AxisBase>(Model.ChartSeries.ViewModelVisuals.MakeAxis) }.ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// Makes a collection of visuals from a collection of view models and keeps it in step.
    /// </summary>
    internal sealed class MirrorConverter<T> : System.Windows.Data.IValueConverter
    {
        private readonly Func<object, T> make;

        public MirrorConverter(Func<object, T> make)
        {
            this.make = make;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ObservableCollection<T> result = new ObservableCollection<T>();
            if (value is IEnumerable viewModels)
            {
                foreach (object viewModel in viewModels)
                {
                    result.Add(make(viewModel));
                }
            }
            if (value is System.Collections.Specialized.INotifyCollectionChanged changing)
            {
                changing.CollectionChanged += (sender, e) =>
                {
                    result.Clear();
                    foreach (object viewModel in (IEnumerable)sender)
                    {
                        result.Add(make(viewModel));
                    }
                };
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

namespace SciChart.Charting.Model.ChartSeries
{
    public interface IRenderableSeriesViewModel
    {
        string YAxisId { get; set; }

        IDataSeries DataSeries { get; set; }

        bool IsVisible { get; set; }

        Color Stroke { get; set; }
    }

    public class LineRenderableSeriesViewModel : IRenderableSeriesViewModel
    {
        public string YAxisId { get; set; } = "DefaultAxisId";

        public IDataSeries DataSeries { get; set; }

        public bool IsVisible { get; set; } = true;

        public Color Stroke { get; set; }

        public int StrokeThickness { get; set; }

        public string StyleKey { get; set; }
    }

    public interface IAxisViewModel
    {
        string Id { get; set; }
    }

    /// <summary>
    /// Once AxesBinding has made its axis, the range and the delta are the axis' own; the other
    /// members are display settings copied to the axis when it is made.
    /// </summary>
    public class AxisBaseViewModel : IAxisViewModel
    {
        private IRange visibleRange;

        internal AxisBase Axis { get; set; }

        public string Id { get; set; } = "DefaultAxisId";

        public IRange VisibleRange
        {
            get { return Axis != null ? Axis.VisibleRange : visibleRange; }
            set
            {
                visibleRange = value;
                if (Axis != null)
                {
                    Axis.VisibleRange = value;
                }
            }
        }

        public object AxisTitle { get; set; }

        public Visibility Visibility { get; set; }

        public AxisAlignment AxisAlignment { get; set; }

        public int MaxAutoTicks { get; set; } = 10;

        public bool DrawMajorBands { get; set; }

        public bool DrawMajorTicks { get; set; }

        public bool DrawMinorTicks { get; set; }

        public bool DrawMinorGridLines { get; set; }

        public string StyleKey { get; set; }
    }

    public class NumericAxisViewModel : AxisBaseViewModel
    {
        public IComparable MajorDelta => Axis != null ? ((IAxis)Axis).MajorDelta : NumericAxis.AutoMajorDelta(VisibleRange, MaxAutoTicks);

        public LabelProviderBase LabelProvider { get; set; }

        public AutoRange AutoRange { get; set; }

        public Brush TickTextBrush { get; set; }

        public Brush BorderBrush { get; set; }
    }

    public class DateTimeAxisViewModel : AxisBaseViewModel
    {
        public string TextFormatting { get; set; }

        public string CursorTextFormatting { get; set; }
    }

    /// <summary>
    /// The visuals the surface gets for view models.
    /// </summary>
    internal static class ViewModelVisuals
    {
        public static IRenderableSeries MakeSeries(object viewModel)
        {
            IRenderableSeriesViewModel series = (IRenderableSeriesViewModel)viewModel;
            // Only IsVisible stays linked to the view model. YAxisId, DataSeries and Stroke are
            // copied once, and StrokeThickness and StyleKey not at all, whereas SciChart's
            // SeriesBinding keeps a series bound to its view model's properties.
            return new FastLineRenderableSeries { ViewModel = series, YAxisId = series.YAxisId, DataSeries = series.DataSeries, Stroke = series.Stroke };
        }

        public static AxisBase MakeAxis(object viewModel)
        {
            AxisBaseViewModel axisViewModel = (AxisBaseViewModel)viewModel;
            AxisBase axis;
            if (axisViewModel is NumericAxisViewModel numeric)
            {
                // Only the Id, alignment, title, visibility, MaxAutoTicks and visible range, plus
                // AutoRange and TickTextBrush for numeric axes, reach the axis, and they are
                // copied once. The label provider, border brush, Draw flags, style key and date
                // formats are dropped, where SciChart's AxesBinding applies them to the axis.
                axis = new NumericAxis { AutoRange = numeric.AutoRange, TickTextBrush = numeric.TickTextBrush };
            }
            else
            {
                axis = new DateTimeAxis();
            }
            axis.Id = axisViewModel.Id;
            axis.AxisAlignment = axisViewModel.AxisAlignment;
            axis.AxisTitle = axisViewModel.AxisTitle;
            axis.Visibility = axisViewModel.Visibility;
            axis.MaxAutoTicks = axisViewModel.MaxAutoTicks;
            if (axisViewModel.VisibleRange != null)
            {
                axis.VisibleRange = axisViewModel.VisibleRange;
            }
            axisViewModel.Axis = axis;
            return axis;
        }
    }

    public interface IAnnotationViewModel
    {
    }

    public class CustomAnnotationViewModel : IAnnotationViewModel
    {
        public virtual Type ViewType { get; }
    }
}
