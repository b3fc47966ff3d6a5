// Small stand-in for the Infragistics WinForms gauge control (Infragistics.Win.UltraWinGauge), written from the
// repository's callers: a control that paints its gauges and annotations with GDI+, lets the user drag needles that
// allow it, and raises MarkerValueChanged whenever a needle's value changes.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.Win.UltraWinGauge
{
    public class UltraGauge : Control, IGaugeOwner
    {
        private Gauge _dragGauge;

        public UltraGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Gauges = new GaugeCollection(this);
            Annotations = new AnnotationCollection(Invalidate);
        }

        public GaugeCollection Gauges { get; }

        public AnnotationCollection Annotations { get; }

        public event MarkerEventHandler MarkerValueChanged;

        void IGaugeOwner.GaugeChanged() => Invalidate();

        void IGaugeOwner.MarkerValueChanged(GaugeMarker marker)
        {
            Invalidate();
            MarkerValueChanged?.Invoke(this, new MarkerEventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var control = new RectangleF(0, 0, ClientSize.Width, ClientSize.Height);
            foreach (var gauge in Gauges)
                gauge.Draw(e.Graphics, gauge.Area(control), this);
            foreach (var annotation in Annotations)
                annotation.Draw(e.Graphics, control, Font);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                Drag(e.Location, true);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragGauge != null && (e.Button & MouseButtons.Left) != 0)
                Drag(e.Location, false);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragGauge = null;
        }

        private void Drag(Point point, bool start)
        {
            var control = new RectangleF(0, 0, ClientSize.Width, ClientSize.Height);
            foreach (var gauge in Gauges)
            {
                if (!start && gauge != _dragGauge)
                    continue;
                var marker = gauge.DragTarget(point, gauge.Area(control), start, out var value);
                if (marker == null)
                    continue;
                _dragGauge = gauge;
                marker.Value = value;
                return;
            }
        }
    }
}
