// Small stand-in for the Infragistics WinForms dock manager (Infragistics.Win.UltraWinDock), written from the
// repository's callers: it arranges the designer's docking areas from the pane model (split panes, tab groups, captions,
// closed and unpinned panes, area sizes) and shows panes marked IsMdiChild as MDI child forms of the host form, which the
// tabbed MDI manager turns into tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Lays the dock areas out as plain WinForms panels docked to the host and shows IsMdiChild
    /// panes as MDI child forms; it has no methods to save or load the layout, unlike the real dock
    /// manager, which can save its layout as XML.
    /// </summary>
    public enum WindowStyle
    {
        Office2003,
        VisualStudio2005,
        Office2007
    }

    public enum DragWindowStyle
    {
        SoftBorders,
        LayeredWithIndicators,
        LayeredWindowWithIndicators
    }

    /// <summary>FillContainer lets the last docked area take the room of the host that no fill-docked control takes.</summary>
    public enum DockAreaLayoutStyle
    {
        Traditional,
        FillContainer,
        SimpleScrollable
    }

    /// <summary>Customizable texts of the dock manager (caption button tips and caption menu).</summary>
    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly List<DockPane> _controls = new List<DockPane>();
        private readonly ToolTip _toolTip = new ToolTip();
        private Control _hostControl;
        private bool _initializing;
        private bool _arrangePending;
        private int _updateCount;
        private bool _closingMdiForm;

        public UltraDockManager(IContainer container)
        {
            container?.Add(this);
            DockAreas = new DockAreasCollection(this);
        }

        public DockAreasCollection DockAreas { get; }

        /// <summary>Settings every pane uses unless it (or its group) sets its own.</summary>
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        /// <summary>The form or control whose sides the areas dock to (and the MDI parent of MDI panes).</summary>
        public Control HostControl
        {
            get => _hostControl;
            set
            {
                _hostControl = value;
                RequestArrange();
            }
        }

        public DockAreaLayoutStyle LayoutStyle { get; set; }

        public int SplitterBarWidth { get; set; } = 4;

        /// <summary>Whether captions show a close button (for panes that allow closing).</summary>
        public bool ShowCloseButton { get; set; } = true;

        /// <summary>Whether a right click on a caption offers Hide / Auto Hide.</summary>
        public bool UseDefaultContextMenus { get; set; } = true;

        /// <summary>
        /// These settings, down to SaveSettingsFormat, are only stored and this class never reads
        /// them. The real manager uses them for its drawing style, hot tracking, animation and
        /// auto-hide delay.
        /// </summary>
        public UIElementBorderStyle BorderStyleSplitterBars { get; set; }

        public DragWindowStyle DragWindowStyle { get; set; }

        public bool HotTracking { get; set; }

        public bool ShowDisabledButtons { get; set; }

        public DefaultableBoolean ShowMenuButton { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        public WindowStyle WindowStyle { get; set; }

        public bool AnimationEnabled { get; set; }

        public int AutoHideDelay { get; set; }

        public SaveSettingsFormat SaveSettingsFormat { get; set; }

        /// <summary>Raised when a pane becomes the active one (its control got the focus, its tab or MDI page was activated).</summary>
        public event EventHandler<ControlPaneEventArgs> PaneActivate;

        /// <summary>The pane showing <paramref name="control"/> (a shown one if there are several), or null.</summary>
        public DockableControlPane PaneFromControl(Control control)
        {
            var panes = DockAreas.SelectMany(a => a.ControlPanes()).Where(p => p.Control == control).ToList();
            return panes.LastOrDefault(p => p.IsShown) ?? panes.LastOrDefault();
        }

        /// <summary>Collects layout changes until the matching EndUpdate.</summary>
        public void BeginUpdate() => _updateCount++;

        public void EndUpdate(bool immediate)
        {
            if (_updateCount > 0)
                _updateCount--;
            if (_updateCount == 0 && (_arrangePending || immediate))
                RequestArrange();
        }

        void ISupportInitialize.BeginInit() => _initializing = true;

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            RequestArrange();
        }

        internal void Register(DockPane control)
        {
            if (!_controls.Contains(control))
                _controls.Add(control);
        }

        internal void Unregister(DockPane control) => _controls.Remove(control);

        internal void OnPaneActivated(DockableControlPane pane) => PaneActivate?.Invoke(this, new ControlPaneEventArgs(pane));

        internal void PaneTextChanged(DockablePaneBase pane)
        {
            if (pane is DockableControlPane controlPane)
            {
                if (controlPane.MdiForm != null && !controlPane.MdiForm.IsDisposed)
                    controlPane.MdiForm.Text = controlPane.Text;
                controlPane.Window?.Invalidate();
            }
            foreach (var area in _controls.OfType<WindowDockingArea>())
                area.Invalidate();
            RefreshUnpinnedTabs();
        }

        internal void PaneVisibilityChanged(DockableControlPane pane)
        {
            if (pane.IsMdiChild && !pane.IsShown)
                CloseMdiForm(pane);
            RequestArrange();
        }

        internal void PaneRemoved(DockableControlPane pane)
        {
            CloseMdiForm(pane);
            if (pane.Window != null)
                pane.Window.Visible = false;
            RequestArrange();
        }

        internal void ShowCaptionToolTip(Control control, string text) => _toolTip.SetToolTip(control, text ?? string.Empty);

        /// <summary>The caption menu of a pane: hide (close) and auto hide (unpin), as far as the pane allows them.</summary>
        internal void ShowCaptionMenu(DockableWindow window, DockableControlPane pane, Point location)
        {
            if (!UseDefaultContextMenus)
                return;
            var menu = new ContextMenuStrip();
            if (pane.Resolve(s => s.AllowClose, true))
                menu.Items.Add(Resources.Customizer.GetString("ContextMenuHide", "Hide"), null, (s, e) => pane.Close());
            if (pane.Resolve(s => s.AllowPin, true))
                menu.Items.Add(Resources.Customizer.GetString("ContextMenuAutoHide", "Auto Hide"), null, (s, e) => pane.Unpin());
            if (menu.Items.Count == 0)
            {
                menu.Dispose();
                return;
            }
            menu.Closed += (s, e) => window.BeginInvoke((Action)menu.Dispose);
            menu.Show(window, location);
        }

        /// <summary>Arranges now, or after EndInit / EndUpdate; MDI pages are made at once (callers look for their tabs).</summary>
        internal void RequestArrange()
        {
            if (_initializing)
            {
                _arrangePending = true;
                return;
            }
            ArrangeMdiPanes();
            if (_updateCount > 0)
            {
                _arrangePending = true;
                return;
            }
            Arrange();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }

        private void Arrange()
        {
            _arrangePending = false;
            if (_hostControl == null || _hostControl.IsDisposed)
                return;
            _hostControl.SuspendLayout();
            try
            {
                WindowDockingArea last = null;
                foreach (var area in DockAreas)
                {
                    // Floating areas are skipped, so their panes are not shown at all here. The
                    // real manager shows them in floating windows.
                    if (area.DockedLocation == DockedLocation.Floating)
                        continue;
                    var panes = area.ControlPanes().Where(p => !p.IsMdiChild && p.Control != null && !p.Control.IsDisposed).ToList();
                    if (panes.Count == 0)
                        continue;
                    var docking = FindDockingArea(panes) ?? CreateDockingArea(area);
                    docking.AreaPane = area;
                    foreach (var pane in panes)
                        EnsureWindow(pane, docking);
                    docking.ApplyExtent();
                    docking.Visible = area.IsShown;
                    docking.PerformLayout();
                    last = docking;
                }
                // The room left over: a control of the host that fills it already keeps it (064's tree beside its panes).
                if (LayoutStyle == DockAreaLayoutStyle.FillContainer && last != null
                    && !_hostControl.Controls.Cast<Control>().Any(c => c != last && c.Dock == DockStyle.Fill))
                    last.Dock = DockStyle.Fill;
                RefreshUnpinnedTabs();
            }
            finally
            {
                _hostControl.ResumeLayout(true);
            }
        }

        private WindowDockingArea FindDockingArea(IEnumerable<DockableControlPane> panes)
        {
            foreach (var pane in panes)
            {
                var window = pane.Window ?? pane.Control.Parent as DockableWindow;
                if (window?.Parent is WindowDockingArea docking)
                    return docking;
            }
            return null;
        }

        private WindowDockingArea CreateDockingArea(DockAreaPane area)
        {
            // Only DockedTop gives DockStyle.Top and every other location docks left. The real
            // manager can also dock areas at the bottom and right of the host.
            var docking = new WindowDockingArea
            {
                Dock = area.DockedLocation == DockedLocation.DockedTop ? DockStyle.Top : DockStyle.Left,
                Owner = this
            };
            _hostControl.Controls.Add(docking);
            return docking;
        }

        private void EnsureWindow(DockableControlPane pane, WindowDockingArea docking)
        {
            var window = pane.Window ?? pane.Control.Parent as DockableWindow;
            if (window == null)
            {
                window = new DockableWindow { Owner = this };
                window.Controls.Add(pane.Control);
            }
            else if (pane.Control.Parent != window)
            {
                window.Controls.Add(pane.Control);
            }
            if (window.Parent != docking)
                docking.Controls.Add(window);
            pane.Window = window;
            window.Pane = pane;
            pane.Control.Visible = true;
        }

        private void ArrangeMdiPanes()
        {
            foreach (var pane in DockAreas.SelectMany(a => a.ControlPanes()).Where(p => p.IsMdiChild).ToList())
            {
                if (pane.IsShown)
                    ShowMdiForm(pane);
                else
                    CloseMdiForm(pane);
            }
        }

        private void ShowMdiForm(DockableControlPane pane)
        {
            var host = _hostControl as Form ?? _hostControl?.FindForm();
            if (host == null || !host.IsMdiContainer)
                return;
            var form = pane.MdiForm;
            if (form == null || form.IsDisposed)
            {
                form = new Form { Text = pane.Text, ShowInTaskbar = false };
                pane.MdiForm = form;
                form.FormClosing += (s, e) =>
                {
                    // The pane's control outlives the page: it is taken out before the form disposes its children.
                    if (pane.Control != null && pane.Control.Parent == form)
                    {
                        pane.Control.Visible = false;
                        form.Controls.Remove(pane.Control);
                    }
                };
                form.FormClosed += (s, e) =>
                {
                    if (pane.MdiForm == form)
                        pane.MdiForm = null;
                    if (!_closingMdiForm && !pane.Closed)
                        pane.Closed = true;
                };
                form.Activated += (s, e) => OnPaneActivated(pane);
                AttachControl(pane, form);
                form.MdiParent = host;
                form.Show();
            }
            else if (pane.Control.Parent != form)
            {
                AttachControl(pane, form);
            }
        }

        private static void AttachControl(DockableControlPane pane, Form form)
        {
            pane.Control.Dock = DockStyle.Fill;
            pane.Control.Visible = true;
            form.Controls.Add(pane.Control);
        }

        private void CloseMdiForm(DockableControlPane pane)
        {
            var form = pane.MdiForm;
            if (form == null || form.IsDisposed)
                return;
            _closingMdiForm = true;
            try
            {
                form.Close();
            }
            finally
            {
                _closingMdiForm = false;
            }
        }

        private void RefreshUnpinnedTabs()
        {
            var unpinned = DockAreas.SelectMany(a => a.ControlPanes().Select(p => new { Area = a, Pane = p }))
                .Where(x => !x.Pane.Pinned && !x.Pane.Closed && x.Pane.Control != null && !x.Pane.Control.IsDisposed)
                .ToList();
            foreach (var tabArea in _controls.OfType<UnpinnedTabArea>())
            {
                var side = tabArea.Dock == DockStyle.Top ? DockedLocation.DockedTop : tabArea.Dock == DockStyle.Left ? DockedLocation.DockedLeft : (DockedLocation?)null;
                tabArea.Refresh(unpinned.Where(x => side.HasValue && x.Area.DockedLocation == side.Value).Select(x => x.Pane));
            }
        }
    }
}
