// Small stand-in for the Infragistics WinForms gauges (Infragistics.UltraGauge.Resources), written from the
// repository's callers: brushes, strokes, margins, measures and annotations that the gauge designer code sets; the
// gauge control paints them with GDI+.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Infragistics.UltraGauge.Resources
{
    /// <summary>Unit of bounds, margins and radii: Pixels, or Percent of the surrounding area.</summary>
    public enum Measure
    {
        Pixels,
        Percent
    }

    /// <summary>Direction of a simple gradient (unset: top to bottom).</summary>
    public enum Gradient
    {
        Horizontal,
        LeftToRight
    }

    /// <summary>Where a linear scale's labels are drawn: AboveTickmarks paints them over the tick marks.</summary>
    public enum LinearTickmarkZPosition
    {
        AboveTickmarks
    }

    /// <summary>Normal: radial labels are drawn upright.</summary>
    public enum RadialLabelOrientation
    {
        Normal
    }

    /// <summary>Space left free around a gauge, in pixels or percent of the gauge's area.</summary>
    public class Margin
    {
        public Margin(double left, double top, double right, double bottom, Measure measure)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
            Measure = measure;
        }

        internal double Left { get; }
        internal double Top { get; }
        internal double Right { get; }
        internal double Bottom { get; }
        internal Measure Measure { get; }

        internal RectangleF Apply(RectangleF area)
        {
            float Scale(double value, float size) => (float)(Measure == Measure.Percent ? value * size / 100.0 : value);
            var left = Scale(Left, area.Width);
            var top = Scale(Top, area.Height);
            var right = Scale(Right, area.Width);
            var bottom = Scale(Bottom, area.Height);
            return new RectangleF(area.X + left, area.Y + top, Math.Max(0, area.Width - left - right), Math.Max(0, area.Height - top - bottom));
        }
    }

    internal static class MeasureExtensions
    {
        /// <summary>A rectangle given in <paramref name="measure"/> units, placed in <paramref name="area"/>.</summary>
        internal static RectangleF Place(this Rectangle rect, Measure measure, RectangleF area)
        {
            if (measure == Measure.Percent)
                return new RectangleF(area.X + rect.X * area.Width / 100f, area.Y + rect.Y * area.Height / 100f,
                    rect.Width * area.Width / 100f, rect.Height * area.Height / 100f);
            return new RectangleF(area.X + rect.X, area.Y + rect.Y, rect.Width, rect.Height);
        }
    }

    /// <summary>A fill; RelativeBounds (if set) limits it to a part of the filled area.</summary>
    public abstract class BrushElement
    {
        public Rectangle RelativeBounds { get; set; }

        public Measure RelativeBoundsMeasure { get; set; }

        public Measure RelativeClipBoundsMeasure { get; set; }

        /// <summary>Fills <paramref name="path"/> (whose bounds are <paramref name="area"/>).</summary>
        internal virtual void Fill(Graphics g, GraphicsPath path, RectangleF area)
        {
            var target = area;
            var state = g.Save();
            try
            {
                if (!RelativeBounds.IsEmpty)
                {
                    target = RelativeBounds.Place(RelativeBoundsMeasure, area);
                    g.SetClip(target, CombineMode.Intersect);
                }
                if (target.Width <= 0 || target.Height <= 0)
                    return;
                using (var brush = CreateBrush(target))
                {
                    if (brush != null)
                        g.FillPath(brush, path);
                }
            }
            finally
            {
                g.Restore(state);
            }
        }

        /// <summary>The color used where one plain color is needed (text, lines).</summary>
        internal abstract Color MainColor { get; }

        internal abstract Brush CreateBrush(RectangleF area);
    }

    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; } = Color.Black;

        internal override Color MainColor => Color;

        internal override Brush CreateBrush(RectangleF area) => new SolidBrush(Color);
    }

    public class SimpleGradientBrushElement : BrushElement
    {
        private Gradient? _gradientStyle;

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        public Gradient GradientStyle
        {
            get => _gradientStyle ?? Gradient.Horizontal;
            set => _gradientStyle = value;
        }

        internal override Color MainColor => StartColor;

        internal override Brush CreateBrush(RectangleF area)
        {
            var mode = _gradientStyle.HasValue ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            var rect = new RectangleF(area.X, area.Y, Math.Max(1, area.Width), Math.Max(1, area.Height));
            return new LinearGradientBrush(rect, StartColor, EndColor, mode);
        }
    }

    public class RadialGradientBrushElement : BrushElement
    {
        public Color CenterColor { get; set; } = Color.White;

        public Color SurroundColor { get; set; } = Color.Black;

        /// <summary>Center of the gradient in percent of the filled area.</summary>
        public PointF CenterPoint { get; set; } = new PointF(50, 50);

        public PointF FocusScales { get; set; }

        internal override Color MainColor => CenterColor;

        internal override Brush CreateBrush(RectangleF area)
        {
            using (var ellipse = new GraphicsPath())
            {
                ellipse.AddEllipse(area);
                var brush = new PathGradientBrush(ellipse)
                {
                    CenterColor = CenterColor,
                    SurroundColors = new[] { SurroundColor },
                    CenterPoint = new PointF(area.X + CenterPoint.X * area.Width / 100f, area.Y + CenterPoint.Y * area.Height / 100f),
                    FocusScales = FocusScales
                };
                return brush;
            }
        }
    }

    public class ColorStop
    {
        public Color Color { get; set; }

        /// <summary>Position of the color, 0 (center) to 1 (edge).</summary>
        public float Stop { get; set; }
    }

    public class ColorStopCollection : IEnumerable<ColorStop>
    {
        private readonly List<ColorStop> _stops = new List<ColorStop>();

        internal ColorStopCollection()
        {
        }

        public void Add(ColorStop stop) => _stops.Add(stop);

        public IEnumerator<ColorStop> GetEnumerator() => _stops.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MultiStopRadialGradientBrushElement : BrushElement
    {
        public ColorStopCollection ColorStops { get; } = new ColorStopCollection();

        public PointF CenterPoint { get; set; } = new PointF(50, 50);

        public PointF FocusScales { get; set; }

        internal override Color MainColor => ColorStops.FirstOrDefault()?.Color ?? Color.Black;

        internal override Brush CreateBrush(RectangleF area)
        {
            var stops = ColorStops.OrderBy(s => s.Stop).ToList();
            if (stops.Count == 0)
                return null;
            using (var ellipse = new GraphicsPath())
            {
                ellipse.AddEllipse(area);
                var brush = new PathGradientBrush(ellipse)
                {
                    CenterPoint = new PointF(area.X + CenterPoint.X * area.Width / 100f, area.Y + CenterPoint.Y * area.Height / 100f),
                    FocusScales = FocusScales
                };
                if (stops.Count == 1)
                {
                    brush.CenterColor = stops[0].Color;
                    brush.SurroundColors = new[] { stops[0].Color };
                    return brush;
                }
                // The path gradient runs from the edge (0) to the center (1); stops run from the center (0) to the edge (1).
                var ordered = stops.AsEnumerable().Reverse().ToList();
                var blend = new ColorBlend(ordered.Count)
                {
                    Colors = ordered.Select(s => s.Color).ToArray(),
                    Positions = ordered.Select(s => 1f - Math.Max(0f, Math.Min(1f, s.Stop))).ToArray()
                };
                blend.Positions[0] = 0f;
                blend.Positions[blend.Positions.Length - 1] = 1f;
                brush.InterpolationColors = blend;
                return brush;
            }
        }
    }

    /// <summary>Several fills painted one over the other.</summary>
    public class BrushElementGroup : BrushElement
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();

        internal override Color MainColor => BrushElements.FirstOrDefault()?.MainColor ?? Color.Black;

        internal override void Fill(Graphics g, GraphicsPath path, RectangleF area)
        {
            foreach (var element in BrushElements)
                element.Fill(g, path, area);
        }

        internal override Brush CreateBrush(RectangleF area) => null;
    }

    public class BrushElementCollection : IEnumerable<BrushElement>
    {
        private readonly List<BrushElement> _elements = new List<BrushElement>();

        internal BrushElementCollection()
        {
        }

        public void Add(BrushElement element) => _elements.Add(element);

        internal void FillAll(Graphics g, GraphicsPath path, RectangleF area)
        {
            foreach (var element in _elements)
                element.Fill(g, path, area);
        }

        internal Color MainColor(Color fallback) => _elements.Count > 0 ? _elements[0].MainColor : fallback;

        public IEnumerator<BrushElement> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>An outline: a color or brushes, and a thickness.</summary>
    public class StrokeElement
    {
        public double Thickness { get; set; } = 1;

        public Color Color { get; set; } = Color.Empty;

        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();

        /// <summary>The outline color; empty when nothing is to be drawn.</summary>
        internal Color Resolve() => !Color.IsEmpty ? Color : BrushElements.MainColor(Color.Empty);

        internal void Draw(Graphics g, GraphicsPath path)
        {
            var color = Resolve();
            if (Thickness <= 0 || color.IsEmpty || color.A == 0)
                return;
            using (var pen = new Pen(color, (float)Thickness))
                g.DrawPath(pen, path);
        }
    }

    /// <summary>A shadow below a drawn part.</summary>
    public class ShadowElement
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();

        /// <summary>Offset of the shadow in pixels.</summary>
        public int Depth { get; set; }

        public StrokeElement StrokeElement { get; set; } = new StrokeElement { Thickness = 0 };
    }

    /// <summary>Text of an annotation.</summary>
    public class AnnotationLabel
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();

        public Font Font { get; set; }

        /// <summary>The text shown.</summary>
        public string FormatString { get; set; }
    }

    /// <summary>A text (with optional background) at a fixed place of the gauge control.</summary>
    public class BoxAnnotation
    {
        public Rectangle Bounds { get; set; }

        public Measure BoundsMeasure { get; set; }

        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();

        public AnnotationLabel Label { get; } = new AnnotationLabel();

        internal void Draw(Graphics g, RectangleF control, Font defaultFont)
        {
            var rect = Bounds.Place(BoundsMeasure, control);
            if (rect.Width > 0 && rect.Height > 0)
            {
                using (var path = new GraphicsPath())
                {
                    path.AddRectangle(rect);
                    BrushElements.FillAll(g, path, rect);
                }
            }
            if (string.IsNullOrEmpty(Label.FormatString))
                return;
            var font = Label.Font ?? defaultFont;
            using (var brush = new SolidBrush(Label.BrushElements.MainColor(Color.Black)))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                var size = g.MeasureString(Label.FormatString, font);
                var center = new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
                g.DrawString(Label.FormatString, font, brush,
                    new RectangleF(center.X - size.Width / 2, center.Y - size.Height / 2, size.Width, size.Height), format);
            }
        }
    }

    public class AnnotationCollection : IEnumerable<BoxAnnotation>
    {
        private readonly List<BoxAnnotation> _annotations = new List<BoxAnnotation>();
        private readonly Action _changed;

        internal AnnotationCollection(Action changed)
        {
            _changed = changed;
        }

        public void Add(BoxAnnotation annotation)
        {
            _annotations.Add(annotation);
            _changed();
        }

        public IEnumerator<BoxAnnotation> GetEnumerator() => _annotations.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
