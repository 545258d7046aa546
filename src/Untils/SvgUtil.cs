/*
 * Loads an SVG or gzip-compressed SVGZ from a WPF resource or site-of-origin URI and renders it
 * with SharpVectors into a DrawingImage. GetDrawing chooses the stream source, decompresses when
 * the extension is ".svgz" and reads the drawing. GetImage wraps that drawing, and the result is
 * null whenever the URI is blank, no stream is found or the reader returns nothing.
 */
using SharpVectors.Converters;
using SharpVectors.Renderers;
using SharpVectors.Renderers.Wpf;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Resources;
using System.IO.Compression;
using System.IO;

namespace MotionGO.Untils
{
    public class SvgUtil
    {
        public static DrawingImage GetImage(Uri svgSource)
        {
            DrawingGroup drawing = GetDrawing(svgSource);
            return (drawing != null) ? new DrawingImage(drawing) : (DrawingImage)null;
        }
        private static DrawingGroup GetDrawing(Uri svgSource)
        {
            // Text is rendered as geometry, so the drawing does not depend on fonts, and no
            // runtime support is included.
            WpfDrawingSettings wpfSetting = new WpfDrawingSettings();
            wpfSetting.IncludeRuntime = false;
            wpfSetting.TextAsGeometry = true;
            wpfSetting.OptimizePath = true;

            if (svgSource == null
                || string.IsNullOrWhiteSpace(svgSource.OriginalString))
                return null;
            StreamResourceInfo streamInfo = null;
            // This is a case-insensitive substring check on the whole URI text. A match fetches
            // the stream with GetRemoteStream, and every other URI is treated as an application
            // resource.
            if (svgSource.ToString().IndexOf("siteoforigin", StringComparison.OrdinalIgnoreCase) >= 0)
                streamInfo = System.Windows.Application.GetRemoteStream(svgSource);
            else
                streamInfo = System.Windows.Application.GetResourceStream(svgSource);
            Stream stream = ((streamInfo != null) ? streamInfo.Stream : (Stream)null);

            if (stream != null)
            {
                // The extension is taken from the URI string, so a ".SVGZ" suffix also counts as
                // compressed.
                string extension = Path.GetExtension(svgSource.ToString());
                if (!string.IsNullOrWhiteSpace(extension) && string.Equals(extension, ".svgz", StringComparison.OrdinalIgnoreCase))
                {
                    // Disposing the resource stream here also covers a reader that returns null.
                    using (stream)
                    {
                        using (GZipStream innerStream = new GZipStream(stream, CompressionMode.Decompress))
                        {
                            using (FileSvgReader fileReader = new FileSvgReader(wpfSetting, false))
                            {
                                DrawingGroup drawingGroup = fileReader.Read(innerStream);
                                if (drawingGroup != null)
                                    return drawingGroup;
                            }
                        }

                    }
                    // The compressed branch returns here instead of falling through, because the
                    // stream has already been disposed.
                    return null;
                }
                using (stream)
                {
                    using (FileSvgReader fileReader = new FileSvgReader(wpfSetting, false))
                    {
                        DrawingGroup drawingGroup = fileReader.Read(stream);
                        if (drawingGroup != null)
                            return drawingGroup;
                    }
                }
            }
            return null;
        }
    }
}
