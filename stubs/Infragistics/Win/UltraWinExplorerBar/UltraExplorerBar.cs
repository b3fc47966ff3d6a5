// Small stand-in for the Infragistics WinForms explorer bar (Infragistics.Win.UltraWinExplorerBar), written from the
// repository's callers: a scrollable list of groups whose headers expand/collapse item lists (GroupExpanding /
// GroupCollapsing with cancel), with item hit-testing, drag start (ItemDragging), tool tips and in-place rename.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBar : ScrollableControl, ISupportInitialize
    {
        private readonly List<Entry> _layout = new List<Entry>();
        private readonly ToolTip _toolTip = new ToolTip();
        private Appearance _appearance = new Appearance();
        private UltraExplorerBarItem _hotItem;
        private UltraExplorerBarItem _activeItem;
        private UltraExplorerBarItem _pressedItem;
        private Point _pressPoint;
        private TextBox _editor;
        private UltraExplorerBarItem _editedItem;
        private int _initCount;

        public UltraExplorerBar()
        {
            Groups = new GroupsCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            AutoScroll = true;
        }

        public GroupsCollection Groups { get; }

        public GroupSettings GroupSettings { get; } = new GroupSettings();

        public ItemSettings ItemSettings { get; } = new ItemSettings();

        public Margins Margins { get; } = new Margins();

        /// <summary>Base appearance of the bar (background and text color).</summary>
        public Appearance Appearance
        {
            get => _appearance;
            set { _appearance = value ?? new Appearance(); Invalidate(); }
        }

        /// <summary>Pixels between two groups.</summary>
        public int GroupSpacing { get; set; }

        /// <summary>
        /// ShowDefaultContextMenu and the Style, ViewStyle, TextRenderingMode, UseOsThemes and
        /// UseFlatMode settings below are only stored in this stub: no code here reads them, so
        /// they change neither layout nor painting, and no context menu is shown. In the
        /// Infragistics control, ShowDefaultContextMenu offers the bar's built-in context menu, and
        /// Style and ViewStyle change how the groups are drawn and behave.
        /// </summary>
        public bool ShowDefaultContextMenu { get; set; } = true;

        public UltraExplorerBarStyle Style { get; set; }

        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        public TextRenderingMode TextRenderingMode { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        public DefaultableBoolean UseFlatMode { get; set; }

        public event GroupExpandingEventHandler GroupExpanding;

        public event GroupCollapsingEventHandler GroupCollapsing;

        /// <summary>Raised when the user drags an item; the handler starts the drag and drop.</summary>
        public event ItemDraggingEventHandler ItemDragging;

        public event ItemExitedEditModeEventHandler ItemExitedEditMode;

        /// <summary>The item with the given key in any group, or null.</summary>
        public UltraExplorerBarItem GetItemByKey(string key) =>
            Groups.SelectMany(g => g.Items).FirstOrDefault(i => i.Key == key);

        /// <summary>The item under <paramref name="point"/> (control coordinates), or null.</summary>
        public UltraExplorerBarItem ItemFromPoint(Point point) => EntryAt(point)?.Item;

        void ISupportInitialize.BeginInit() => _initCount++;

        void ISupportInitialize.EndInit()
        {
            if (_initCount > 0)
                _initCount--;
            RefreshLayout();
        }

        internal void RefreshLayout()
        {
            if (_initCount > 0 || IsDisposed)
                return;
            ComputeLayout();
            Invalidate();
        }

        internal void BeginEdit(UltraExplorerBarItem item)
        {
            if (!Defaultable.Resolve(true, item.Settings.AllowEdit, ItemSettings.AllowEdit))
                return;
            EndEdit(true);
            var entry = _layout.FirstOrDefault(e => e.Item == item);
            if (entry == null)
                return;
            _editedItem = item;
            var rect = entry.Rect;
            rect.Offset(AutoScrollPosition);
            _editor = new TextBox { Text = item.Text, Bounds = new Rectangle(rect.X + 20, rect.Y + 1, Math.Max(20, rect.Width - 22), rect.Height - 2) };
            _editor.KeyDown += EditorKeyDown;
            _editor.LostFocus += (s, e) => EndEdit(true);
            Controls.Add(_editor);
            _editor.Focus();
            _editor.SelectAll();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            ComputeLayout();
            base.OnLayout(levent);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RefreshLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var back = Appearance.Resolve(a => a.BackColor, SystemColors.Window, _appearance);
            e.Graphics.Clear(back);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var entry in _layout)
            {
                if (entry.Item == null)
                    DrawHeader(e.Graphics, entry);
                else
                    DrawItem(e.Graphics, entry);
            }
            e.Graphics.ResetTransform();
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            var entry = EntryAt(e.Location);
            if (e.Button == MouseButtons.Left && entry != null)
            {
                if (entry.Item != null)
                {
                    _activeItem = entry.Item;
                    _pressedItem = entry.Item;
                    _pressPoint = e.Location;
                    Invalidate();
                }
                else
                {
                    ToggleGroup(entry.Group);
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_pressedItem != null && (e.Button & MouseButtons.Left) != 0)
            {
                var drag = SystemInformation.DragSize;
                if (Math.Abs(e.X - _pressPoint.X) > drag.Width / 2 || Math.Abs(e.Y - _pressPoint.Y) > drag.Height / 2)
                {
                    var item = _pressedItem;
                    _pressedItem = null;
                    ItemDragging?.Invoke(this, new CancelableItemEventArgs(item));
                    return;
                }
            }
            var hot = ItemFromPoint(e.Location);
            if (hot != _hotItem)
            {
                _hotItem = hot;
                _toolTip.SetToolTip(this, hot?.ToolTipText ?? string.Empty);
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _pressedItem = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hotItem = null;
            _pressedItem = null;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }

        private void ToggleGroup(UltraExplorerBarGroup group)
        {
            var args = new CancelableGroupEventArgs(group);
            if (group.Expanded)
                GroupCollapsing?.Invoke(this, args);
            else
                GroupExpanding?.Invoke(this, args);
            if (!args.Cancel)
                group.Expanded = !group.Expanded;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                EndEdit(e.KeyCode == Keys.Enter);
            }
        }

        private void EndEdit(bool commit)
        {
            if (_editor == null)
                return;
            var editor = _editor;
            var item = _editedItem;
            _editor = null;
            _editedItem = null;
            if (commit)
                item.Text = editor.Text;
            Controls.Remove(editor);
            editor.Dispose();
            ItemExitedEditMode?.Invoke(this, new ItemEventArgs(item));
        }

        private Entry EntryAt(Point point)
        {
            var p = new Point(point.X - AutoScrollPosition.X, point.Y - AutoScrollPosition.Y);
            return _layout.FirstOrDefault(e => e.Rect.Contains(p));
        }

        private bool IsLarge(UltraExplorerBarGroup group) =>
            (group.Settings.Style != GroupStyle.Default ? group.Settings.Style : GroupSettings.Style) == GroupStyle.LargeImagesWithText;

        private void ComputeLayout()
        {
            _layout.Clear();
            var width = Math.Max(10, ClientSize.Width - Margins.Left - Margins.Right);
            var y = Margins.Top;
            var textHeight = Font.Height;
            foreach (var group in Groups)
            {
                var headerHeight = Math.Max(textHeight, 16) + 8;
                _layout.Add(new Entry(group, null, new Rectangle(Margins.Left, y, width, headerHeight)));
                y += headerHeight;
                if (group.Expanded && group.Container != null)
                {
                    group.Container.Bounds = new Rectangle(Margins.Left, y + AutoScrollPosition.Y, width, group.Container.Height);
                    if (group.Container.Parent != this)
                        Controls.Add(group.Container);
                    group.Container.Visible = true;
                    y += group.Container.Height;
                }
                else
                {
                    if (group.Container != null)
                        group.Container.Visible = false;
                    if (group.Expanded)
                    {
                        var itemHeight = IsLarge(group) ? 32 + textHeight + 10 : Math.Max(textHeight, 16) + 6;
                        IEnumerable<UltraExplorerBarItem> items = group.Items;
                        var sort = group.Settings.ItemSort != ItemSortType.Default ? group.Settings.ItemSort : GroupSettings.ItemSort;
                        if (sort == ItemSortType.Descending)
                            items = items.OrderByDescending(i => i.Text, StringComparer.CurrentCultureIgnoreCase);
                        foreach (var item in items)
                        {
                            _layout.Add(new Entry(group, item, new Rectangle(Margins.Left, y, width, itemHeight)));
                            y += itemHeight;
                        }
                    }
                }
                y += GroupSpacing;
            }
            AutoScrollMinSize = new Size(0, y + Margins.Bottom);
        }

        private void DrawHeader(Graphics g, Entry entry)
        {
            var group = entry.Group;
            var appearances = IsLarge(group) ? new[] { group.Settings.AppearancesLarge, GroupSettings.AppearancesLarge }
                                             : new[] { group.Settings.AppearancesSmall, GroupSettings.AppearancesSmall };
            var own = appearances[0].HeaderAppearance;
            var shared = appearances[1].HeaderAppearance;
            var back = Appearance.Resolve(a => a.BackColor, SystemColors.ControlLight, own, shared);
            if (back.A == 0)
                back = SystemColors.ControlLight;
            var fore = Appearance.Resolve(a => a.ForeColor, SystemColors.ControlText, own, shared, _appearance);
            var rect = entry.Rect;
            using (var brush = new SolidBrush(back))
                g.FillRectangle(brush, rect);
            using (var pen = new Pen(SystemColors.ControlDark))
                g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
            var x = rect.Left + 4;
            if (Defaultable.Resolve(true, group.Settings.ShowExpansionIndicator, GroupSettings.ShowExpansionIndicator))
            {
                var box = new Rectangle(x, rect.Top + (rect.Height - 9) / 2, 9, 9);
                g.FillRectangle(SystemBrushes.Window, box);
                g.DrawRectangle(SystemPens.ControlDarkDark, box);
                g.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                if (!group.Expanded)
                    g.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                x += 14;
            }
            var image = Appearance.ResolveImage(own, shared);
            if (image != null)
            {
                g.DrawImage(image, new Rectangle(x, rect.Top + (rect.Height - 16) / 2, 16, 16));
                x += 20;
            }
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                var font = Appearance.ResolveFont(bold, own, shared);
                TextRenderer.DrawText(g, group.Text, font, new Rectangle(x, rect.Top, rect.Right - x, rect.Height), fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                if (!ReferenceEquals(font, bold))
                    font.Dispose();
            }
        }

        private void DrawItem(Graphics g, Entry entry)
        {
            var item = entry.Item;
            var group = entry.Group;
            var large = IsLarge(group);
            var own = large ? item.Settings.AppearancesLarge : item.Settings.AppearancesSmall;
            var shared = large ? ItemSettings.AppearancesLarge : ItemSettings.AppearancesSmall;
            var groupArea = (large ? group.Settings.AppearancesLarge : group.Settings.AppearancesSmall).Appearance;
            var barArea = (large ? GroupSettings.AppearancesLarge : GroupSettings.AppearancesSmall).Appearance;
            var state = item == _hotItem ? shared.HotTrackAppearance : item == _activeItem ? shared.ActiveAppearance : null;
            var back = Appearance.Resolve(a => a.BackColor, Color.Empty, state, own.Appearance, shared.Appearance, groupArea, barArea);
            var fore = Appearance.Resolve(a => a.ForeColor, SystemColors.ControlText, state, own.Appearance, shared.Appearance, groupArea, barArea, _appearance);
            var rect = entry.Rect;
            if (!back.IsEmpty && back.A > 0)
            {
                using (var brush = new SolidBrush(back))
                    g.FillRectangle(brush, rect);
            }
            else if (item == _activeItem)
            {
                using (var brush = new SolidBrush(Color.FromArgb(60, SystemColors.Highlight)))
                    g.FillRectangle(brush, rect);
            }
            var image = Appearance.ResolveImage(own.Appearance, shared.Appearance);
            var font = Appearance.ResolveFont(Font, state, own.Appearance, shared.Appearance);
            if (large)
            {
                if (image != null)
                    g.DrawImage(image, new Rectangle(rect.Left + (rect.Width - 32) / 2, rect.Top + 4, 32, 32));
                TextRenderer.DrawText(g, item.Text, font, new Rectangle(rect.Left, rect.Top + 38, rect.Width, rect.Height - 38), fore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            else
            {
                var x = rect.Left + 18;
                if (image != null)
                    g.DrawImage(image, new Rectangle(x, rect.Top + (rect.Height - 16) / 2, 16, 16));
                x += 20;
                TextRenderer.DrawText(g, item.Text, font, new Rectangle(x, rect.Top, rect.Right - x, rect.Height), fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            if (!ReferenceEquals(font, Font))
                font.Dispose();
        }

        private sealed class Entry
        {
            internal Entry(UltraExplorerBarGroup group, UltraExplorerBarItem item, Rectangle rect)
            {
                Group = group;
                Item = item;
                Rect = rect;
            }

            internal UltraExplorerBarGroup Group { get; }

            internal UltraExplorerBarItem Item { get; }

            internal Rectangle Rect { get; }
        }
    }
}
