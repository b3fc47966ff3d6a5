// Small stand-in for the Infragistics WinForms tool tip manager (Infragistics.Win.UltraWinToolTip), written from the
// repository's callers: per-control tool tip infos (title, text) that the callers show and hide explicitly at a screen
// point, shown with the plain WinForms ToolTip (never under the pointer; a press on the control or leaving it hides it).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Title and text of the tool tip of one control.</summary>
    public class UltraToolTipInfo
    {
        public string ToolTipTitle { get; set; }

        public string ToolTipText { get; set; }
    }

    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, UltraToolTipInfo> _infos = new Dictionary<Control, UltraToolTipInfo>();
        private readonly ToolTip _toolTip = new ToolTip();
        private Control _shownOn;
        private bool _enabled = true;

        public UltraToolTipManager(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>When false, ShowToolTip shows nothing.</summary>
        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                if (!value)
                    HideToolTip();
            }
        }

        public int InitialDelay
        {
            get => _toolTip.InitialDelay;
            set => _toolTip.InitialDelay = value;
        }

        /// <summary>How long a shown tool tip stays, in milliseconds.</summary>
        public int AutoPopDelay
        {
            get => _toolTip.AutoPopDelay;
            set => _toolTip.AutoPopDelay = value;
        }

        public ToolTipDisplayStyle DisplayStyle { get; set; }

        /// <summary>Title used when the shown info has none.</summary>
        public string ToolTipTitle { get; set; }

        public Appearance Appearance { get; set; }

        public Appearance ToolTipTitleAppearance { get; set; }

        public Control ContainingControl { get; set; }

        /// <summary>The info of <paramref name="control"/>; an empty one is created on first use.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            if (!_infos.TryGetValue(control, out var info))
            {
                info = new UltraToolTipInfo();
                _infos[control] = info;
            }
            return info;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (info == null)
                _infos.Remove(control);
            else
                _infos[control] = info;
        }

        /// <summary>
        /// Shows the info of <paramref name="control"/> at <paramref name="screenPoint"/>, or below the pointer where it would
        /// lie under it; only while the pointer is over the control with no mouse button down.
        /// </summary>
        public void ShowToolTip(Control control, Point screenPoint)
        {
            var pointer = Cursor.Position;
            if (!_enabled || control == null || Control.MouseButtons != MouseButtons.None
                || !control.ClientRectangle.Contains(control.PointToClient(pointer))
                || !_infos.TryGetValue(control, out var info) || string.IsNullOrEmpty(info.ToolTipText))
                return;
            HideToolTip();
            _toolTip.IsBalloon = DisplayStyle == ToolTipDisplayStyle.BalloonTip;
            _toolTip.ToolTipTitle = info.ToolTipTitle ?? ToolTipTitle ?? string.Empty;
            _shownOn = control;
            // The tool tip is a window that takes the mouse, so it never covers the pointer and goes when the control is
            // pressed or left.
            control.MouseDown -= HideOnMouse;
            control.MouseDown += HideOnMouse;
            control.MouseLeave -= HideOnMouse;
            control.MouseLeave += HideOnMouse;
            if (pointer.X >= screenPoint.X && pointer.Y >= screenPoint.Y)
                screenPoint.Y = pointer.Y + SystemInformation.CursorSize.Height;
            _toolTip.Show(info.ToolTipText, control, control.PointToClient(screenPoint), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        public void HideToolTip()
        {
            if (_shownOn == null)
                return;
            if (!_shownOn.IsDisposed)
                _toolTip.Hide(_shownOn);
            _shownOn = null;
        }

        private void HideOnMouse(object sender, EventArgs e) => HideToolTip();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
                _infos.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
