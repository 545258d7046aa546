/*
 * Steps one oscilloscope channel's vertical view by one major tick. Execute marks the channel as
 * current on the shared ScrollingViewportManager, sets or adds its AxisScaleDic entry as
 * UpDownMove, and moves the numeric axis's VisibleRange by MajorDelta. UP subtracts the delta and
 * any other UpDownType adds it. The range width is kept and only its position changes.
 */
using MotionGO.Enums;
using MotionGO.ViewModel;
using System;
using System.Windows.Input;
using MotionGO.ViewModel.Scicharts;

namespace MotionGO.Commands.TFD610
{
    public class UpDownCommand : ICommand
    {
        OscilloscopeViewModelParam oscilloscopeViewModelParam;
        public UpDownCommand(OscilloscopeViewModelParam oscilloscopeViewModelParam)
        {

            this.oscilloscopeViewModelParam = oscilloscopeViewModelParam;

        }
        public string Id { get; set; }

        /// <summary>
        /// Chooses which branch Execute takes; only UP subtracts.
        /// </summary>
        public UpDownType UpDownType { get; set; }
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {

            // Both branches repeat the same state bookkeeping and differ only in the sign of the
            // shift.
            var scrollingViewportManager = oscilloscopeViewModelParam.ScrollingViewportManager;
            if (UpDownType == UpDownType.UP)
            {
                scrollingViewportManager.CurrentOscilloscopeViewModelParam = oscilloscopeViewModelParam;
                if (scrollingViewportManager.AxisScaleDic.ContainsKey(oscilloscopeViewModelParam.Id))
                {
                    // The entry is overwritten here, or added below when missing, so the channel
                    // is in UpDownMove state after either branch.
                    scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.UpDownMove;
                }
                else
                {
                    scrollingViewportManager.AxisScaleDic.Add(oscilloscopeViewModelParam.Id, new AxisScaleInfo() { ZoomStates = AxisScaleType.UpDownMove });
                }

                var tmax = oscilloscopeViewModelParam.NumericAxisViewModel.VisibleRange as SciChart.Data.Model.DoubleRange;
                // Example: VisibleRange 0 to 10 with MajorDelta 2 becomes -2 to 8, so the window
                // moves down and the trace sits higher on screen.
                var den = new SciChart.Data.Model.DoubleRange(tmax.Min - ((double)oscilloscopeViewModelParam.NumericAxisViewModel.MajorDelta), tmax.Max - ((double)oscilloscopeViewModelParam.NumericAxisViewModel.MajorDelta));
                oscilloscopeViewModelParam.NumericAxisViewModel.VisibleRange = den;
            }
            else
            {
                scrollingViewportManager.CurrentOscilloscopeViewModelParam = oscilloscopeViewModelParam;
                if (scrollingViewportManager.AxisScaleDic.ContainsKey(oscilloscopeViewModelParam.Id))
                {
                    scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.UpDownMove;
                }
                else
                {
                    scrollingViewportManager.AxisScaleDic.Add(oscilloscopeViewModelParam.Id, new AxisScaleInfo() { ZoomStates = AxisScaleType.UpDownMove });
                }

                var tmax = oscilloscopeViewModelParam.NumericAxisViewModel.VisibleRange as SciChart.Data.Model.DoubleRange;
                // This mirrors the UP case, so 0 to 10 with MajorDelta 2 becomes 2 to 12.
                var den = new SciChart.Data.Model.DoubleRange(tmax.Min + ((double)oscilloscopeViewModelParam.NumericAxisViewModel.MajorDelta), tmax.Max + ((double)oscilloscopeViewModelParam.NumericAxisViewModel.MajorDelta));
                oscilloscopeViewModelParam.NumericAxisViewModel.VisibleRange = den;
            }

        }

    }
}
