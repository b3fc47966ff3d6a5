// Small stand-in for the Infragistics WinForms tabbed MDI manager (Infragistics.Win.UltraWinTabbedMdi), written from the
// repository's callers: every MDI child form of the parent gets a tab in a strip above the MDI area (shown maximized
// without border); tabs are activated, dragged to new positions (TabMoving with cancel, TabMoved), closed, moved by
// code, and offer a context menu (InitializeContextMenu with cancel).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Form, MdiTab> _tabs = new Dictionary<Form, MdiTab>();
        private Form _mdiParent;
        private MdiClient _mdiClient;
        private MdiTabStrip _strip;
        private MdiTab _activeTab;
        private bool _initializing;

        public UltraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
            TabGroups = new MdiTabGroupsCollection();
            HiddenTabs = new MdiTabsCollection();
        }

        /// <summary>The form whose MDI children become tabs.</summary>
        public Form MdiParent
        {
            get => _mdiParent;
            set
            {
                _mdiParent = value;
                Attach();
            }
        }

        /// <summary>The rows of visible tabs (the first is made with the first tab).</summary>
        public MdiTabGroupsCollection TabGroups { get; }

        /// <summary>Tabs whose forms are hidden.</summary>
        public MdiTabsCollection HiddenTabs { get; }

        /// <summary>The tab of the active MDI child form.</summary>
        public MdiTab ActiveTab => _activeTab != null && _tabs.ContainsValue(_activeTab) ? _activeTab : null;

        public TabGroupSettings TabGroupSettings { get; } = new TabGroupSettings();

        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();

        /// <summary>
        /// ViewStyle is only stored in this stub and never read when the strip is painted, unlike
        /// Infragistics, where it changes how the tabs are drawn.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        /// <summary>
        /// Horizontal and vertical tab groups are only stored in this stub and change nothing, so
        /// the user can never split tabs into more groups, unlike Infragistics, where these flags
        /// let tabs be dragged into new side-by-side groups.
        /// </summary>
        public bool AllowHorizontalTabGroups { get; set; }

        public bool AllowVerticalTabGroups { get; set; }

        public DefaultableBoolean AllowNestedTabGroups { get; set; }

        /// <summary>
        /// BorderStyle is only stored in this stub and never applied to the MDI area, unlike
        /// Infragistics, which uses it for the border of the MDI client area.
        /// </summary>
        public MdiClientBorderStyle BorderStyle { get; set; }

        /// <summary>Raised for a new tab before it is shown.</summary>
        public event MdiTabEventHandler InitializeTab;

        /// <summary>Raised when the user clicks a tab.</summary>
        public event MdiTabEventHandler TabSelected;

        /// <summary>Raised when another tab's form becomes the active MDI child.</summary>
        public event MdiTabEventHandler TabActivated;

        public event MdiTabMovingEventHandler TabMoving;

        public event MdiTabEventHandler TabMoved;

        public event MdiTabContextMenuEventHandler InitializeContextMenu;

        void ISupportInitialize.BeginInit() => _initializing = true;

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            Attach();
        }

        internal void Repaint() => _strip?.Invalidate();

        internal void ActivateTab(MdiTab tab)
        {
            if (HiddenTabs.Contains(tab))
                tab.Form.Show();
            if (!tab.Form.Visible)
                tab.Form.Show();
            tab.Form.BringToFront();
            tab.Form.Activate();
            // Maximized once active: Mono lays out a child maximized while another is active at its restored size.
            tab.Form.WindowState = FormWindowState.Maximized;
            SetActive(tab);
        }

        internal void MoveTab(MdiTab tab, MdiTabGroup group, int index)
        {
            if (group == null)
                throw new ArgumentNullException(nameof(group));
            tab.TabGroup?.Tabs.Remove(tab);
            HiddenTabs.Remove(tab);
            try
            {
                group.Tabs.Insert(index, tab);
                tab.TabGroup = group;
            }
            catch
            {
                group.Tabs.Add(tab);
                tab.TabGroup = group;
                throw;
            }
            finally
            {
                Repaint();
            }
        }

        internal void SelectByUser(MdiTab tab)
        {
            ActivateTab(tab);
            TabSelected?.Invoke(this, new MdiTabEventArgs(tab));
        }

        /// <summary>A user drag of <paramref name="tab"/> to <paramref name="index"/>; TabMoving may cancel it.</summary>
        internal void DragTab(MdiTab tab, int index)
        {
            var group = tab.TabGroup;
            if (group == null || index == tab.Index || TabSettings.AllowDrag != MdiTabDragStyle.All)
                return;
            var args = new MdiTabMovingEventArgs(tab, group, index);
            TabMoving?.Invoke(this, args);
            if (args.Cancel)
                return;
            MoveTab(tab, group, Math.Min(index, group.Tabs.Count - 1));
            TabMoved?.Invoke(this, new MdiTabEventArgs(tab));
        }

        internal void ShowContextMenu(MdiTab tab, Point location)
        {
            var args = new MdiTabContextMenuEventArgs(tab);
            InitializeContextMenu?.Invoke(this, args);
            if (args.Cancel)
                return;
            // The built-in menu in this stub has only a Close item, shown when closing is allowed,
            // and a Cancel item, unlike Infragistics, whose default tab menu also offers commands
            // for making new tab groups.
            var menu = new ContextMenuStrip();
            if (Defaultable.Resolve(false, tab.Settings.AllowClose, TabSettings.AllowClose))
                menu.Items.Add("Close", null, (s, e) => tab.Close());
            menu.Items.Add(Resources.Customizer.GetString("MenuItemCancel", "Cancel"), null, (s, e) => menu.Close());
            menu.Closed += (s, e) => _strip.BeginInvoke((Action)menu.Dispose);
            menu.Show(_strip, location);
        }

        internal IEnumerable<MdiTab> VisibleTabs => TabGroups.Count > 0 ? TabGroups[0].Tabs.Cast() : Enumerable.Empty<MdiTab>();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Detach();
                _strip?.Dispose();
                _strip = null;
            }
            base.Dispose(disposing);
        }

        private void Attach()
        {
            if (_initializing || _mdiParent == null || !_mdiParent.IsMdiContainer)
                return;
            var client = _mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client == _mdiClient)
                return;
            Detach();
            _mdiClient = client;
            if (client == null)
                return;
            client.ControlAdded += ClientControlAdded;
            client.HandleCreated += ClientShown;
            client.VisibleChanged += ClientShown;
            _mdiParent.MdiChildActivate += ParentMdiChildActivate;
            _strip = new MdiTabStrip(this) { Dock = DockStyle.Top, Visible = false };
            _mdiParent.Controls.Add(_strip);
            // Docked last, so the strip lies directly above the MDI area, inside the docked side areas.
            _strip.BringToFront();
            foreach (var form in _mdiParent.MdiChildren)
                AddTab(form);
        }

        private void Detach()
        {
            if (_mdiClient == null)
                return;
            _mdiClient.ControlAdded -= ClientControlAdded;
            _mdiClient.HandleCreated -= ClientShown;
            _mdiClient.VisibleChanged -= ClientShown;
            if (_mdiParent != null)
                _mdiParent.MdiChildActivate -= ParentMdiChildActivate;
            _mdiClient = null;
        }

        private void ClientControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is Form form)
                AddTab(form);
        }

        /// <summary>Children shown before the MDI area had a window are shown again once it has one.</summary>
        private void ClientShown(object sender, EventArgs e)
        {
            if (_mdiClient == null || !_mdiClient.IsHandleCreated || !_mdiClient.Visible)
                return;
            _mdiClient.BeginInvoke((Action)(() =>
            {
                foreach (var tab in VisibleTabs.ToList())
                {
                    if (!tab.Form.IsDisposed && !tab.Form.Visible)
                        tab.Form.Show();
                }
                var active = ActiveTab ?? VisibleTabs.LastOrDefault();
                if (active != null && !active.Form.IsDisposed)
                    ActivateTab(active);
            }));
        }

        private void AddTab(Form form)
        {
            if (_tabs.ContainsKey(form))
                return;
            var tab = new MdiTab(this, form);
            _tabs.Add(form, tab);
            // Every tab joins the first group in this stub, so at most one group of visible tabs
            // exists, unlike Infragistics, which can keep several tab groups.
            if (TabGroups.Count == 0)
                TabGroups.Add(new MdiTabGroup());
            TabGroups[0].Tabs.Add(tab);
            tab.TabGroup = TabGroups[0];
            form.FormBorderStyle = FormBorderStyle.None;
            form.ControlBox = false;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.WindowState = FormWindowState.Maximized;
            form.TextChanged += (s, e) => Repaint();
            form.VisibleChanged += (s, e) => FormVisibleChanged(tab);
            form.FormClosed += (s, e) => RemoveTab(tab);
            form.Activated += (s, e) => SetActive(tab);
            InitializeTab?.Invoke(this, new MdiTabEventArgs(tab));
            UpdateStrip();
        }

        private void RemoveTab(MdiTab tab)
        {
            _tabs.Remove(tab.Form);
            HiddenTabs.Remove(tab);
            var group = tab.TabGroup;
            if (group != null)
            {
                group.Tabs.Remove(tab);
                tab.TabGroup = null;
                if (group.Tabs.Count == 0)
                    TabGroups.Remove(group);
            }
            if (_activeTab == tab)
                _activeTab = null;
            UpdateStrip();
        }

        /// <summary>A form hidden by the application (while the MDI area is shown) moves its tab to HiddenTabs, and back when shown.</summary>
        private void FormVisibleChanged(MdiTab tab)
        {
            if (tab.Form.IsDisposed || tab.Form.Disposing || _mdiClient == null || !_mdiClient.Visible || !_mdiClient.IsHandleCreated)
                return;
            if (!tab.Form.Visible && tab.TabGroup != null)
            {
                var group = tab.TabGroup;
                group.Tabs.Remove(tab);
                tab.TabGroup = null;
                if (group.Tabs.Count == 0)
                    TabGroups.Remove(group);
                HiddenTabs.Add(tab);
            }
            else if (tab.Form.Visible && HiddenTabs.Contains(tab))
            {
                HiddenTabs.Remove(tab);
                if (TabGroups.Count == 0)
                    TabGroups.Add(new MdiTabGroup());
                TabGroups[0].Tabs.Add(tab);
                tab.TabGroup = TabGroups[0];
            }
            UpdateStrip();
        }

        private void ParentMdiChildActivate(object sender, EventArgs e)
        {
            var form = _mdiParent?.ActiveMdiChild;
            if (form != null && _tabs.TryGetValue(form, out var tab))
                SetActive(tab);
        }

        private void SetActive(MdiTab tab)
        {
            if (_activeTab == tab)
                return;
            _activeTab = tab;
            Repaint();
            TabActivated?.Invoke(this, new MdiTabEventArgs(tab));
        }

        private void UpdateStrip()
        {
            if (_strip == null)
                return;
            _strip.Visible = VisibleTabs.Any();
            _strip.Invalidate();
        }
    }

    /// <summary>The strip of tabs above the MDI area.</summary>
    internal sealed class MdiTabStrip : Control
    {
        private const int ButtonWidth = 16;
        private readonly UltraTabbedMdiManager _manager;
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly List<KeyValuePair<MdiTab, Rectangle>> _tabRects = new List<KeyValuePair<MdiTab, Rectangle>>();
        private readonly List<KeyValuePair<string, Rectangle>> _buttons = new List<KeyValuePair<string, Rectangle>>();
        private int _firstVisible;
        private MdiTab _pressed;
        private Point _pressPoint;
        private bool _dragging;

        internal MdiTabStrip(UltraTabbedMdiManager manager)
        {
            _manager = manager;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Height = 24;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ComputeLayout();
            e.Graphics.Clear(SystemColors.Control);
            var active = _manager.ActiveTab;
            foreach (var pair in _tabRects)
            {
                var tab = pair.Key;
                var rect = pair.Value;
                var back = Appearance.Resolve(a => a.BackColor, tab == active ? SystemColors.Window : SystemColors.ControlLight,
                    tab.Settings.TabAppearance, _manager.TabSettings.TabAppearance);
                using (var brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, rect);
                e.Graphics.DrawRectangle(tab == active ? SystemPens.ControlDarkDark : SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height);
                var x = rect.X + 4;
                var image = Appearance.ResolveImage(tab.Settings.TabAppearance, _manager.TabSettings.TabAppearance);
                if (image != null)
                {
                    e.Graphics.DrawImage(image, new Rectangle(x, rect.Y + (rect.Height - 16) / 2, 16, 16));
                    x += 20;
                }
                using (var font = tab == active ? new Font(Font, FontStyle.Bold) : null)
                    TextRenderer.DrawText(e.Graphics, tab.TextResolved, font ?? Font, new Rectangle(x, rect.Y, rect.Right - x, rect.Height),
                        SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
            foreach (var button in _buttons)
            {
                var r = button.Value;
                e.Graphics.FillRectangle(SystemBrushes.Control, r);
                var mid = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                Point[] glyph;
                switch (button.Key)
                {
                    case "first": glyph = new[] { new Point(mid.X + 3, mid.Y - 4), new Point(mid.X - 1, mid.Y), new Point(mid.X + 3, mid.Y + 4) }; break;
                    case "previous": glyph = new[] { new Point(mid.X + 2, mid.Y - 4), new Point(mid.X - 2, mid.Y), new Point(mid.X + 2, mid.Y + 4) }; break;
                    case "next": glyph = new[] { new Point(mid.X - 2, mid.Y - 4), new Point(mid.X + 2, mid.Y), new Point(mid.X - 2, mid.Y + 4) }; break;
                    case "last": glyph = new[] { new Point(mid.X - 3, mid.Y - 4), new Point(mid.X + 1, mid.Y), new Point(mid.X - 3, mid.Y + 4) }; break;
                    default: glyph = new[] { new Point(mid.X - 4, mid.Y - 2), new Point(mid.X + 4, mid.Y - 2), new Point(mid.X, mid.Y + 2) }; break;
                }
                e.Graphics.FillPolygon(SystemBrushes.ControlText, glyph);
                if (button.Key == "first" || button.Key == "last")
                {
                    var barX = button.Key == "first" ? mid.X - 3 : mid.X + 3;
                    e.Graphics.DrawLine(SystemPens.ControlText, barX, mid.Y - 4, barX, mid.Y + 4);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ComputeLayout();
            var button = _buttons.FirstOrDefault(b => b.Value.Contains(e.Location));
            if (button.Key != null && e.Button == MouseButtons.Left)
            {
                ButtonClicked(button.Key, button.Value);
                return;
            }
            var tab = TabAt(e.Location);
            if (tab == null)
                return;
            if (e.Button == MouseButtons.Left)
            {
                _pressed = tab;
                _pressPoint = e.Location;
                _dragging = false;
                _manager.SelectByUser(tab);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_pressed != null && (e.Button & MouseButtons.Left) != 0 && Math.Abs(e.X - _pressPoint.X) > SystemInformation.DragSize.Width)
            {
                _dragging = true;
                Cursor = Cursors.SizeWE;
            }
            var button = _buttons.FirstOrDefault(b => b.Value.Contains(e.Location));
            _toolTip.SetToolTip(this, button.Key == null ? TabAt(e.Location)?.TextResolved ?? string.Empty : ButtonText(button.Key));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Cursor = Cursors.Default;
            if (e.Button == MouseButtons.Right)
            {
                var tab = TabAt(e.Location);
                if (tab != null)
                    _manager.ShowContextMenu(tab, e.Location);
                return;
            }
            if (_pressed != null && _dragging)
            {
                var target = _tabRects.FindIndex(p => e.X >= p.Value.Left && e.X < p.Value.Right);
                if (target >= 0)
                    _manager.DragTab(_pressed, _firstVisible + target);
                else if (_tabRects.Count > 0 && e.X >= _tabRects[_tabRects.Count - 1].Value.Right)
                    _manager.DragTab(_pressed, _firstVisible + _tabRects.Count - 1);
            }
            _pressed = null;
            _dragging = false;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }

        private MdiTab TabAt(Point point) => _tabRects.FirstOrDefault(p => p.Value.Contains(point)).Key;

        private void ComputeLayout()
        {
            _tabRects.Clear();
            _buttons.Clear();
            var tabs = _manager.VisibleTabs.ToList();
            var widths = tabs.Select(TabWidth).ToList();
            var types = _manager.TabGroupSettings.ScrollButtonTypes;
            var buttonKeys = new List<string>();
            if (widths.Sum() > Width)
            {
                if ((types & ScrollButtonTypes.HomeButton) != 0)
                    buttonKeys.Add("first");
                buttonKeys.Add("previous");
                buttonKeys.Add("next");
                if ((types & ScrollButtonTypes.End) != 0)
                    buttonKeys.Add("last");
            }
            if ((types & ScrollButtonTypes.TabListButton) != 0)
                buttonKeys.Add("list");
            var right = Width - buttonKeys.Count * ButtonWidth;
            for (var i = 0; i < buttonKeys.Count; i++)
                _buttons.Add(new KeyValuePair<string, Rectangle>(buttonKeys[i], new Rectangle(right + i * ButtonWidth, 2, ButtonWidth, Height - 4)));
            _firstVisible = Math.Max(0, Math.Min(_firstVisible, tabs.Count - 1));
            var x = 2;
            for (var i = _firstVisible; i < tabs.Count && x < right; i++)
            {
                _tabRects.Add(new KeyValuePair<MdiTab, Rectangle>(tabs[i], new Rectangle(x, 2, Math.Min(widths[i], right - x), Height - 2)));
                x += widths[i];
            }
        }

        private int TabWidth(MdiTab tab)
        {
            var width = TextRenderer.MeasureText(tab.TextResolved, Font).Width + 16;
            if (Appearance.ResolveImage(tab.Settings.TabAppearance, _manager.TabSettings.TabAppearance) != null)
                width += 20;
            return Math.Max(40, width);
        }

        private void ButtonClicked(string key, Rectangle rect)
        {
            var count = _manager.VisibleTabs.Count();
            switch (key)
            {
                case "first": _firstVisible = 0; break;
                case "previous": _firstVisible = Math.Max(0, _firstVisible - 1); break;
                case "next": _firstVisible = Math.Min(count - 1, _firstVisible + 1); break;
                case "last": _firstVisible = Math.Max(0, count - 1); break;
                default: ShowTabList(rect); break;
            }
            Invalidate();
        }

        private void ShowTabList(Rectangle rect)
        {
            var menu = new ContextMenuStrip();
            foreach (var tab in _manager.VisibleTabs)
            {
                var item = menu.Items.Add(tab.TextResolved, null, (s, e) => _manager.SelectByUser(tab));
                ((ToolStripMenuItem)item).Checked = tab == _manager.ActiveTab;
            }
            menu.Closed += (s, e) => BeginInvoke((Action)menu.Dispose);
            menu.Show(this, new Point(rect.Left, rect.Bottom));
        }

        private static string ButtonText(string key)
        {
            var customizer = Win.Resources.Customizer;
            switch (key)
            {
                case "first": return customizer.GetString("TabManagerScrollFirst", "First");
                case "previous": return customizer.GetString("TabManagerScrollPrevious", "Previous");
                case "next": return customizer.GetString("TabManagerScrollNext", "Next");
                case "last": return customizer.GetString("TabManagerScrollLast", "Last");
                default: return customizer.GetString("TabManagerTabListButton", "Tab List");
            }
        }
    }

    internal static class MdiTabsExtensions
    {
        internal static IEnumerable<MdiTab> Cast(this MdiTabsBaseCollection tabs)
        {
            using (var enumerator = tabs.GetEnumerator())
            {
                while (enumerator.MoveNext())
                    yield return enumerator.Current;
            }
        }
    }
}
