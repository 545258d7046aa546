/*
 * Runs the oscilloscope's auto-scale action for one channel. Execute records the channel as
 * current on the shared ScrollingViewportManager and sets the channel's AxisScaleDic entry to
 * AtExtents. SetZoomStates then merges that with the "YTiled" entry's state, the data series is
 * asked to redraw its chart, and the channel's resulting scale is copied into the config view
 * model. A channel with no AxisScaleDic entry gets no state change and no scale update, though the
 * redraw still happens.
 */
using MotionGO.Dao;
using MotionGO.Enums;
using MotionGO.ViewModel;
using MotionGO.ViewModel.Scicharts;
using SciChart.Charting.Model.DataSeries;
using SciChart.Data.Model;
using System;
using System.Windows;
using System.Windows.Input;
using MotionGO.ViewModel.TFD610;
using System.Windows.Controls;


using MotionGO.Commands.CommonCmd;

namespace MotionGO.Commands.TFD610
{
    public class AutoScaleCommand : ICommand
    {
        /// <summary>
        /// The channel this command acts on; its Id keys AxisScaleDic, and it supplies the manager,
        /// the series and the config view model.
        /// </summary>
        OscilloscopeViewModelParam oscilloscopeViewModelParam;
        public AutoScaleCommand(OscilloscopeViewModelParam oscilloscopeViewModelParam)
        {

            this.oscilloscopeViewModelParam = oscilloscopeViewModelParam;

        }
        public string Id { get; set; }
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {

            var scrollingViewportManager = oscilloscopeViewModelParam.ScrollingViewportManager;
            // Marks this channel as the one the shared manager is working on before its states
            // change.
            scrollingViewportManager.CurrentOscilloscopeViewModelParam = oscilloscopeViewModelParam;
            if (scrollingViewportManager.AxisScaleDic.ContainsKey(oscilloscopeViewModelParam.Id))
            {
                scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.AtExtents;
            }
            // This runs after the plain AtExtents is set, so a Tiled or UpDownMove "YTiled" state
            // can replace it with the combined value; otherwise the channel keeps AtExtents.
            SetZoomStates(AxisScaleType.AtExtents);
        
            // RangeMode.None requests a redraw without the series itself changing the axis ranges.
            oscilloscopeViewModelParam.XyDataSeries.InvalidateParentSurface(RangeMode.None, true);
            if (scrollingViewportManager.AxisScaleDic.ContainsKey(oscilloscopeViewModelParam.Id))
            {
                // The scale is formatted to three decimals, so a scale of 1.5 shows as "1.500".
                oscilloscopeViewModelParam.OscilloscopeConfigViewModel.TempChannelScaleCmbOneSelectValue = scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].Scale.ToString("0.000");
            }
        }
        /// <summary>
        /// Combines the requested state with the "YTiled" state. For example, Tiled plus AtExtents
        /// gives Tiled_AtExtents. Without a "YTiled" entry or a channel entry, or for any other
        /// combination, the channel state stays unchanged.
        /// </summary>
        private void SetZoomStates(AxisScaleType curretnStates)
        {
            var scrollingViewportManager = oscilloscopeViewModelParam.ScrollingViewportManager;
            // Both entries must exist, because the switch reads the "YTiled" state and writes the
            // channel entry.
            if (!scrollingViewportManager.AxisScaleDic.ContainsKey("YTiled") || !scrollingViewportManager.AxisScaleDic.ContainsKey(oscilloscopeViewModelParam.Id))
            {
                return;
            }
            switch (curretnStates)
            {
                case AxisScaleType.AtExtents:
                    switch (scrollingViewportManager.AxisScaleDic["YTiled"].ZoomStates)
                    {
                        
                        case AxisScaleType.Tiled:
                            scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.Tiled_AtExtents;
                            break;
                        case AxisScaleType.UpDownMove:
                            scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.UpDownMove_AtExtents;
                            break;
                    }
                    break;
                case AxisScaleType.UserZooming:
                    switch (scrollingViewportManager.AxisScaleDic["YTiled"].ZoomStates)
                    {
                        case AxisScaleType.Tiled:
                            scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.Tiled_UserZooming;
                            break;
                        case AxisScaleType.UpDownMove:
                            scrollingViewportManager.AxisScaleDic[oscilloscopeViewModelParam.Id].ZoomStates = AxisScaleType.UpDownMove_UserZooming;
                            break;
                    }
                    break;
            }
        }

    }

}
