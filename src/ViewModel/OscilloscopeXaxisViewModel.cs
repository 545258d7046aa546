/*
 * Holds the X-axis settings: the major-tick choices and selection, colour choices and a brush.
 * Choosing a tick value turns the text into a number and records it as a user-zoom scale under
 * "DefaultAxisId" in the scroll manager of the attached channel. It then asks that channel's chart
 * surface to zoom to extents. OscilloscopeViewModelParam must be set first, or a selection has no
 * effect.
 */
using log4net;
using MotionGO.Binds;
using MotionGO.Enums;
using MotionGO.Untils;
using MotionGO.ViewModel.Scicharts;
using SciChart.Charting.Model.ChartSeries;
using SciChart.Charting.Visuals;
using System;
using System.Collections.Generic;

namespace MotionGO.ViewModel
{
    public class OscilloscopeXaxisViewModel:BindableBase
    {
        public OscilloscopeViewModelParam OscilloscopeViewModelParam { get; set; }
 
        public DateTimeAxisViewModel DateTimeAxisViewModel { get; set; }

        private List<string> xMajTickCmbSource;
        private string xMajTickCmbSelectedValue;
        private List<string> colorCmbSource;
        private string brush;
        public List<string> XMajTickCmbSource
        {
            get
            {
               return xMajTickCmbSource;
            }
            set
            {
                SetProperty(ref xMajTickCmbSource, value, "XMajTickCmbSource");
            }
        }

        /// <summary>
        /// CmbScale_SelectionChanged runs on every set, whatever SetProperty does with an unchanged
        /// value.
        /// </summary>
        public  string XMajTickCmbSelectedValue
        {
            get
            {
                return xMajTickCmbSelectedValue;
            }
            set
            {
                SetProperty(ref xMajTickCmbSelectedValue, value, "XMajTickCmbSelectedValue");
                CmbScale_SelectionChanged(value);
            }
        }

        public  List<string> ColorCmbSource
        {
            get
            {
                return colorCmbSource;
            }
            set
            {
                SetProperty(ref colorCmbSource, value, "ColorCmbSource");
            }
        }

        public string Brush 
        { 
            get
            {
                return brush;
            }
            set
            {
                SetProperty(ref brush, value, "Brush");
            }
        }
        private void CmbScale_SelectionChanged(string selectedValue)
        {
            if (OscilloscopeViewModelParam != null)
            {
                var scrollingViewportManager = OscilloscopeViewModelParam.ScrollingViewportManager;
                double scaleValue = double.NaN;
                if (selectedValue == null)
                {
                    return;
                }
                scaleValue = Convert.ToDouble(selectedValue);
                // An existing "DefaultAxisId" entry is updated in place and a new one is added
                // otherwise, so the key is never added twice.
                if (scrollingViewportManager.AxisScaleDic.ContainsKey("DefaultAxisId"))
                {
                    scrollingViewportManager.AxisScaleDic["DefaultAxisId"].ZoomStates = AxisScaleType.UserZooming;
                    scrollingViewportManager.AxisScaleDic["DefaultAxisId"].Scale = scaleValue;
                }
                else
                {
                    scrollingViewportManager.AxisScaleDic.Add("DefaultAxisId", new AxisScaleInfo() { ZoomStates = AxisScaleType.UserZooming, Scale = scaleValue });
                }
                // A surface exists only once the data series is attached to a chart; before that
                // only the stored scale changes.
                if (OscilloscopeViewModelParam.XyDataSeries.ParentSurface != null)
                {
                    OscilloscopeViewModelParam.XyDataSeries.ParentSurface.ZoomState = ZoomStates.UserZooming;
                    OscilloscopeViewModelParam.XyDataSeries.ParentSurface.ZoomExtents();
                }
            }
        }
    }
}
