// Stand-in for the SharpVectors SVG library (xmlns http://sharpvectors.codeplex.com/svgc/), which
// no package registry here serves. SVG drawing is not rebuilt: a read gives an empty drawing.
using System;
using System.IO;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://sharpvectors.codeplex.com/svgc/", "SharpVectors.Converters")]

namespace SharpVectors.Renderers
{
    /// <summary>
    /// Imported by MotionGO, nothing used; another assembly sees a namespace only through a type.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace SharpVectors.Renderers.Wpf
{
    public class WpfDrawingSettings
    {
        public bool IncludeRuntime { get; set; }

        public bool TextAsGeometry { get; set; }

        public bool OptimizePath { get; set; }
    }
}

namespace SharpVectors.Converters
{
    using SharpVectors.Renderers.Wpf;

    public sealed class FileSvgReader : IDisposable
    {
        public FileSvgReader(WpfDrawingSettings settings, bool isEmbedded)
        {
        }

        public DrawingGroup Read(Stream stream)
        {
            return new DrawingGroup();
        }

        public void Dispose()
        {
        }
    }

    public class SvgImageExtension : MarkupExtension
    {
        public string Source { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new DrawingImage(new DrawingGroup());
        }
    }
}
