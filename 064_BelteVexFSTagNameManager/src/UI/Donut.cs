// Missing from the first commit; written from its caller TagNameManagerUI (SegmentClicked, SetActiveSegment,
// SetSegmentAvailable) and the Donut_*/segment images and segment texts of the part's resource helpers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using BelteVex.FSTagNameManager.Properties;
using Norvatec.Nessy.Misc.Utils;

namespace BelteVex.FSTagNameManager.UI
{
    /// <summary>
    /// Overview of the segments as a ring of seven pieces (in the export order of the segments).
    /// A piece is grey while its segment has no bits, plain while available and highlighted while
    /// active. A click on a piece raises SegmentClicked; the presenter decides what becomes
    /// active and calls back through SetActiveSegment.
    /// </summary>
    internal sealed class Donut : UserControl
    {
        /// <summary>
        /// Piece i covers 360/7 degrees (about 51.4) and starts i times that far clockwise from the
        /// top. OnPaint and HitTest both index this array, so its order fixes where each segment
        /// sits.
        /// </summary>
        private static readonly string[] SegmentIds = { "LocalIO", "Gateway1", "Gateway2", "EfiA", "EfiB", "Marker", "RS232" };

        private static readonly Color InactiveColor = Color.FromArgb(225, 225, 225);
        private static readonly Color NormalColor = Color.FromArgb(200, 200, 200);
        private static readonly Color ActiveColor = Color.FromArgb(85, 116, 170);

        /// <summary>
        /// Holds the ids reported with bits. Using a set makes repeated reports of the same state
        /// no-ops (see SetSegmentAvailable).
        /// </summary>
        private readonly HashSet<string> _availableSegments = new HashSet<string>();
        private readonly ImageResourceHelper _images = new ImageResourceHelper();
        /// <summary>
        /// May name a segment that is not available; OnPaint then draws that piece as unavailable
        /// rather than highlighted.
        /// </summary>
        private string _activeSegment;

        public Donut()
        {
            // The ring's size follows the client size, so every resize repaints, and double
            // buffering keeps that repaint from flickering.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public event EventHandler<EventArgs<string>> SegmentClicked;

        public void SetActiveSegment(string segmentId)
        {
            _activeSegment = segmentId;
            Invalidate();
        }

        public void SetSegmentAvailable(string segmentId, bool isAvailable)
        {
            // HashSet Add and Remove return whether the set changed, so only a real change
            // repaints. The presenter reports all seven segments after each rebuild, and segments
            // whose state did not change cause no repaint.
            if (isAvailable ? _availableSegments.Add(segmentId) : _availableSegments.Remove(segmentId))
            {
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _images.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Focus();

            // Grey pieces raise the event too. The presenter ignores a segment without bits, so in
            // that case nothing becomes active.
            string segmentId = HitTest(e.Location);
            if (segmentId != null)
            {
                SegmentClicked.Fire(this, new EventArgs<string>(segmentId));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            GetRing(out PointF center, out float outer, out float inner);
            // With seven ids, each piece spans 360/7, about 51.43 degrees.
            float sweep = 360f / SegmentIds.Length;
            using (var font = new Font(Font.FontFamily, 9f, FontStyle.Bold))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near, Trimming = StringTrimming.EllipsisCharacter })
            {
                for (int i = 0; i < SegmentIds.Length; i++)
                {
                    string id = SegmentIds[i];
                    bool isAvailable = _availableSegments.Contains(id);
                    // A piece counts as active only if it is also available, so an active id whose
                    // segment lost its bits is drawn grey.
                    bool isActive = isAvailable && id == _activeSegment;
                    // GDI+ angles run clockwise from three o'clock, so -90 is the top. Piece 0
                    // spans -90 to about -38.6 degrees, and piece 1 covers the next 51.4.
                    float start = -90f + i * sweep;

                    using (var path = new GraphicsPath())
                    using (var brush = new SolidBrush(isActive ? ActiveColor : isAvailable ? NormalColor : InactiveColor))
                    {
                        // Trimming a degree from each end of both arcs leaves a 2-degree gap
                        // between neighbours. The inner arc runs backwards (negative sweep) from
                        // the far end, so the two arcs and the closing line outline one band.
                        path.AddArc(center.X - outer, center.Y - outer, 2 * outer, 2 * outer, start + 1, sweep - 2);
                        path.AddArc(center.X - inner, center.Y - inner, 2 * inner, 2 * inner, start + sweep - 1, -(sweep - 2));
                        path.CloseFigure();
                        e.Graphics.FillPath(brush, path);
                    }

                    // Labels sit at the piece's middle angle, on the radius halfway between the
                    // rims. With outer 100 and inner 45, that radius is 72.5.
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    float radius = (outer + inner) / 2;
                    var labelCenter = new PointF(center.X + (float)(radius * Math.Cos(middle)), center.Y + (float)(radius * Math.Sin(middle)));

                    Image image = GetSegmentImage(id, isAvailable);
                    if (image != null)
                    {
                        // The 24-pixel icon is centred horizontally and ends 2 pixels above the
                        // label centre, where the title text begins.
                        e.Graphics.DrawImage(image, labelCenter.X - 12, labelCenter.Y - 26, 24, 24);
                    }

                    using (var textBrush = new SolidBrush(isActive ? Color.White : isAvailable ? Color.Black : ForeColor))
                    {
                        // The title box is 110 pixels wide, centred on the label, and starts at
                        // its centre with up to 36 pixels of height. Longer titles end in an
                        // ellipsis.
                        var textBounds = new RectangleF(labelCenter.X - 55, labelCenter.Y, 110, 36);
                        e.Graphics.DrawString(GetSegmentTitle(id), font, textBrush, textBounds, format);
                    }
                }
            }
        }

        /// <summary>
        /// The segment under a point, or null outside the ring.
        /// </summary>
        private string HitTest(Point point)
        {
            GetRing(out PointF center, out float outer, out float inner);
            double dx = point.X - center.X;
            double dy = point.Y - center.Y;
            // Points in the hole or outside the ring hit nothing. Points exactly on either radius
            // count as inside.
            double distance = Math.Sqrt(dx * dx + dy * dy);
            if (distance < inner || distance > outer)
            {
                return null;
            }

            // Angle clockwise from the top, as the pieces are drawn.
            double angle = (Math.Atan2(dy, dx) * 180 / Math.PI + 90 + 360) % 360;
            // Atan2 with y growing downwards matches GDI+'s clockwise angles. A point straight
            // above the centre gives Atan2 -90, angle 0 and LocalIO. An angle of 100 gives
            // 100/51.43 = 1.94, index 1, which is Gateway1.
            return SegmentIds[(int)(angle / (360.0 / SegmentIds.Length)) % SegmentIds.Length];
        }

        private void GetRing(out PointF center, out float outer, out float inner)
        {
            // The ring fills the scrollable area (AutoScrollMinSize) or the client area, whichever
            // is larger.
            int width = Math.Max(ClientSize.Width, AutoScrollMinSize.Width);
            int height = Math.Max(ClientSize.Height, AutoScrollMinSize.Height);
            // AutoScrollPosition is zero or negative once scrolled, so adding it moves the centre
            // along with the scrolled content.
            center = new PointF(AutoScrollPosition.X + width / 2f, AutoScrollPosition.Y + height / 2f);
            // This leaves a 10-pixel margin around the ring and keeps the outer radius at least
            // 10. For example, 300 by 200 gives outer 90 and inner 40.5.
            outer = Math.Max(10f, Math.Min(width, height) / 2f - 10);
            inner = outer * 0.45f;
        }

        /// <summary>
        /// Any id not listed falls through to the RS232 title. OnPaint only passes ids from
        /// SegmentIds.
        /// </summary>
        private static string GetSegmentTitle(string segmentId)
        {
            switch (segmentId)
            {
                case "LocalIO":
                    return ResourceHelper.cl0LocalIOGroup;
                case "Gateway1":
                    return ResourceHelper.cl0Gw1Group;
                case "Gateway2":
                    return ResourceHelper.cl0Gw2Group;
                case "EfiA":
                    return ResourceHelper.cl0EfiAGroup;
                case "EfiB":
                    return ResourceHelper.cl0EfiBGroup;
                case "Marker":
                    return ResourceHelper.cl0MarkerGroup;
                default:
                    return ResourceHelper.cl0RS232Group;
            }
        }

        /// <summary>
        /// Available segments get the active image and the others get the inactive one. As in
        /// GetSegmentTitle, an id not listed falls through to RS232.
        /// </summary>
        private Image GetSegmentImage(string segmentId, bool isAvailable)
        {
            switch (segmentId)
            {
                case "LocalIO":
                    return isAvailable ? _images.CachedLocalIO_active : _images.CachedLocalIO_inactive;
                case "Gateway1":
                    return isAvailable ? _images.CachedGW1_active : _images.CachedGW1_inactive;
                case "Gateway2":
                    return isAvailable ? _images.CachedGW2_active : _images.CachedGW2_inactive;
                case "EfiA":
                    return isAvailable ? _images.CachedEfi1_active : _images.CachedEfi1_inactive;
                case "EfiB":
                    return isAvailable ? _images.CachedEfi2_active : _images.CachedEfi2_inactive;
                case "Marker":
                    return isAvailable ? _images.CachedMarker_active : _images.CachedMarker_inactive;
                default:
                    return isAvailable ? _images.CachedRS232_active : _images.CachedRS232_inactive;
            }
        }
    }
}
