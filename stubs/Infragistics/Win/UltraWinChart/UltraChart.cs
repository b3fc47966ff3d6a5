// Small stand-in for the Infragistics WinForms chart control (Infragistics.Win.UltraWinChart), written from the
// repository's callers: a stacked bar chart drawn with GDI+ from its DataSource (one bar per row, one segment per
// numeric column, colors from the color model), with axis lines and value labels and a tool tip for the segment under
// the mouse.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly List<Segment> _segments = new List<Segment>();
        private object _dataSource;
        private Segment _hot;

        public UltraChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ChartType ChartType { get; set; }

        public AxesAppearance Axis { get; } = new AxesAppearance();

        public BorderAppearance Border { get; } = new BorderAppearance();

        public ColorModelAppearance ColorModel { get; } = new ColorModelAppearance();

        public EffectsAppearance Effects { get; } = new EffectsAppearance();

        public StackAppearance StackChart { get; set; } = new StackAppearance();

        public TitleAppearance TitleBottom { get; } = new TitleAppearance();

        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();

        public View3DAppearance Transform3D { get; set; } = new View3DAppearance();

        /// <summary>The data: a DataSet (its first table), DataTable or DataView.</summary>
        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                Invalidate();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _segments.Clear();
            var g = e.Graphics;
            var plot = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height - Math.Max(0, TitleBottom.Extent));
            if (Border.Thickness > 0)
            {
                using (var pen = new Pen(Color.Gray, Border.Thickness))
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                plot.Inflate(-Border.Thickness, -Border.Thickness);
            }
            var labelFont = Axis.X.Labels.Font ?? Font;
            var xLabels = Axis.X.Visible && Axis.X.Labels.Visible;
            if (xLabels)
                plot.Height -= labelFont.Height + 2;
            plot.Inflate(-2, -2);
            if (plot.Width <= 2 || plot.Height <= 2)
                return;
            if (Axis.BackColor.A > 0)
            {
                using (var brush = new SolidBrush(Axis.BackColor))
                    g.FillRectangle(brush, plot);
            }

            var rows = ChartData.Rows(_dataSource);
            var max = rows.Count == 0 ? 0 : rows.Max(r => r.Where(v => v > 0).Sum());
            if (max <= 0)
                max = 1;
            var series = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            var colors = SeriesColors.For(ColorModel, Math.Max(1, series));
            var gradient = Effects.Effects.Any(x => x is GradientEffect);
            var band = rows.Count == 0 ? 0 : (float)plot.Height / rows.Count;
            for (var row = 0; row < rows.Count; row++)
            {
                var top = plot.Top + row * band + band * 0.1f;
                var height = band * 0.8f;
                var x = (float)plot.Left;
                for (var col = 0; col < rows[row].Length; col++)
                {
                    var value = rows[row][col];
                    if (value <= 0)
                        continue;
                    var width = (float)(plot.Width * value / max);
                    var rect = new RectangleF(x, top, width, height);
                    _segments.Add(new Segment(rect, value));
                    FillSegment(g, rect, colors[col], gradient);
                    x += width;
                }
            }
            if (_hot != null)
            {
                using (var fill = new SolidBrush(Color.FromArgb(80, Tooltips.HighlightFillColor)))
                using (var pen = new Pen(Tooltips.HighlightOutlineColor))
                {
                    g.FillRectangle(fill, _hot.Rect);
                    g.DrawRectangle(pen, _hot.Rect.X, _hot.Rect.Y, _hot.Rect.Width, _hot.Rect.Height);
                }
            }
            if (Axis.Y.Visible && Axis.Y.LineThickness > 0)
            {
                using (var pen = new Pen(Color.Gray, Axis.Y.LineThickness))
                    g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            if (Axis.X.Visible && Axis.X.LineThickness > 0)
            {
                using (var pen = new Pen(Color.Gray, Axis.X.LineThickness))
                    g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
            if (xLabels && Axis.X.TickmarkInterval > 0)
            {
                using (var brush = new SolidBrush(Axis.X.Labels.FontColor.IsEmpty ? ForeColor : Axis.X.Labels.FontColor))
                {
                    for (var v = 0d; v <= max + 1e-9 && v / Axis.X.TickmarkInterval < 1000; v += Axis.X.TickmarkInterval)
                    {
                        var px = plot.Left + (float)(plot.Width * v / max);
                        g.DrawString(ValueLabel(Axis.X.Labels.ItemFormatString, v), labelFont, brush, px, plot.Bottom + 2);
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hot = _segments.FirstOrDefault(s => s.Rect.Contains(e.Location));
            if (hot == _hot)
                return;
            _hot = hot;
            _toolTip.SetToolTip(this, hot == null ? string.Empty : hot.Value.ToString(CultureInfo.CurrentCulture));
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hot = null;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }

        private static void FillSegment(Graphics g, RectangleF rect, Color color, bool gradient)
        {
            if (rect.Width < 0.5f || rect.Height < 0.5f)
                return;
            using (Brush brush = gradient
                       ? (Brush)new LinearGradientBrush(rect, ControlPaint.Light(color, 0.8f), color, LinearGradientMode.Vertical)
                       : new SolidBrush(color))
                g.FillRectangle(brush, rect);
        }

        private static string ValueLabel(string format, double value)
        {
            if (string.IsNullOrEmpty(format))
                return value.ToString(CultureInfo.CurrentCulture);
            var start = format.IndexOf("<DATA_VALUE", StringComparison.Ordinal);
            var end = start < 0 ? -1 : format.IndexOf('>', start);
            if (end < 0)
                return format;
            var token = format.Substring(start + 1, end - start - 1);
            var colon = token.IndexOf(':');
            var text = colon < 0 ? value.ToString(CultureInfo.CurrentCulture) : value.ToString(token.Substring(colon + 1), CultureInfo.CurrentCulture);
            return format.Substring(0, start) + text + format.Substring(end + 1);
        }

        private sealed class Segment
        {
            internal Segment(RectangleF rect, double value)
            {
                Rect = rect;
                Value = value;
            }

            internal RectangleF Rect { get; }

            internal double Value { get; }
        }
    }
}
