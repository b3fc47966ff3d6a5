// Small stand-in for the Infragistics WinForms explorer bar (Infragistics.Win.UltraWinExplorerBar), written from the
// repository's callers: groups, items, their settings and appearances, enums, event arguments and delegates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>How the items of a group are shown; Default takes the bar's setting.</summary>
    public enum GroupStyle
    {
        Default,
        Standard,
        System,
        LargeImagesWithText
    }

    /// <summary>Order of the items in a group; Default keeps the order they were added in.</summary>
    public enum ItemSortType
    {
        Default,
        Descending
    }

    public enum ItemDragStyle
    {
        None
    }

    public enum UltraExplorerBarStyle
    {
        VisualStudio2005Toolbox
    }

    public enum UltraExplorerBarViewStyle
    {
        Office2003,
        Outlook
    }

    /// <summary>Appearances of a group: its header and its item area.</summary>
    public class GroupAppearances
    {
        private Appearance _appearance = new Appearance();
        private Appearance _headerAppearance = new Appearance();

        public Appearance Appearance
        {
            get => _appearance;
            set => _appearance = value ?? new Appearance();
        }

        public Appearance HeaderAppearance
        {
            get => _headerAppearance;
            set => _headerAppearance = value ?? new Appearance();
        }
    }

    /// <summary>Appearances of an item in its states.</summary>
    public class ItemAppearances
    {
        private Appearance _appearance = new Appearance();
        private Appearance _activeAppearance = new Appearance();
        private Appearance _checkedAppearance = new Appearance();
        private Appearance _editAppearance = new Appearance();
        private Appearance _hotTrackAppearance = new Appearance();

        public Appearance Appearance { get => _appearance; set => _appearance = value ?? new Appearance(); }

        public Appearance ActiveAppearance { get => _activeAppearance; set => _activeAppearance = value ?? new Appearance(); }

        public Appearance CheckedAppearance { get => _checkedAppearance; set => _checkedAppearance = value ?? new Appearance(); }

        public Appearance EditAppearance { get => _editAppearance; set => _editAppearance = value ?? new Appearance(); }

        public Appearance HotTrackAppearance { get => _hotTrackAppearance; set => _hotTrackAppearance = value ?? new Appearance(); }
    }

    /// <summary>Group settings of the whole bar (UltraExplorerBar.GroupSettings) or of one group (Group.Settings).</summary>
    public class GroupSettings
    {
        public DefaultableBoolean AllowDrag { get; set; }

        public DefaultableBoolean AllowEdit { get; set; }

        public DefaultableBoolean AllowItemDrop { get; set; }

        public DefaultableBoolean HotTracking { get; set; }

        /// <summary>False hides the plus/minus glyph in the group headers.</summary>
        public DefaultableBoolean ShowExpansionIndicator { get; set; }

        public GroupAppearances AppearancesLarge { get; } = new GroupAppearances();

        public GroupAppearances AppearancesSmall { get; } = new GroupAppearances();

        public UIElementBorderStyle BorderStyleItemArea { get; set; }

        public ItemSortType ItemSort { get; set; }

        public GroupStyle Style { get; set; }
    }

    /// <summary>Item settings of the whole bar (UltraExplorerBar.ItemSettings) or of one item (Item.Settings).</summary>
    public class ItemSettings
    {
        /// <summary>Whether the item's text can be edited in place (Rename).</summary>
        public DefaultableBoolean AllowEdit { get; set; }

        public ItemDragStyle AllowDragCopy { get; set; }

        public ItemAppearances AppearancesLarge { get; } = new ItemAppearances();

        public ItemAppearances AppearancesSmall { get; } = new ItemAppearances();
    }

    /// <summary>Outer margins of the bar's content, in pixels.</summary>
    public class Margins
    {
        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }
    }

    /// <summary>A control shown as the content of a group instead of items.</summary>
    public class UltraExplorerBarContainerControl : Panel
    {
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; }
    }

    public class CancelableItemEventArgs : CancelEventArgs
    {
        public CancelableItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; }
    }

    public class CancelableGroupEventArgs : CancelEventArgs
    {
        public CancelableGroupEventArgs(UltraExplorerBarGroup group)
        {
            Group = group;
        }

        public UltraExplorerBarGroup Group { get; }
    }

    public delegate void GroupExpandingEventHandler(object sender, CancelableGroupEventArgs e);

    public delegate void GroupCollapsingEventHandler(object sender, CancelableGroupEventArgs e);

    public delegate void ItemDraggingEventHandler(object sender, CancelableItemEventArgs e);

    public delegate void ItemExitedEditModeEventHandler(object sender, ItemEventArgs e);

    /// <summary>A group: a header that expands or collapses a list of items.</summary>
    public class UltraExplorerBarGroup
    {
        private bool _expanded = true;
        private string _text;
        private UltraExplorerBarContainerControl _container;

        public UltraExplorerBarGroup(string key)
        {
            Key = key;
            Items = new ItemsCollection(this);
        }

        internal UltraExplorerBar Bar { get; set; }

        public string Key { get; set; }

        /// <summary>The header text; the key until it is set.</summary>
        public string Text
        {
            get => _text ?? Key;
            set { _text = value; Bar?.RefreshLayout(); }
        }

        public object Tag { get; set; }

        public bool Expanded
        {
            get => _expanded;
            set { _expanded = value; Bar?.RefreshLayout(); }
        }

        public GroupSettings Settings { get; } = new GroupSettings();

        public ItemsCollection Items { get; }

        /// <summary>A control shown in the expanded group instead of items (null: the group shows its items).</summary>
        public UltraExplorerBarContainerControl Container
        {
            get => _container;
            set
            {
                _container?.Parent?.Controls.Remove(_container);
                _container = value;
                Bar?.RefreshLayout();
            }
        }
    }

    /// <summary>An entry of a group.</summary>
    public class UltraExplorerBarItem
    {
        private string _text;

        public UltraExplorerBarItem(string key)
        {
            Key = key;
        }

        internal UltraExplorerBarGroup Group { get; set; }

        public string Key { get; set; }

        /// <summary>The shown text; the key until it is set.</summary>
        public string Text
        {
            get => _text ?? Key;
            set { _text = value; Group?.Bar?.RefreshLayout(); }
        }

        public object Tag { get; set; }

        public string ToolTipText { get; set; }

        public ItemSettings Settings { get; } = new ItemSettings();

        /// <summary>Starts editing the item's text in place; ItemExitedEditMode is raised when editing ends.</summary>
        public void Rename() => Group?.Bar?.BeginEdit(this);
    }

    public class GroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        private readonly List<UltraExplorerBarGroup> _groups = new List<UltraExplorerBarGroup>();
        private readonly UltraExplorerBar _bar;

        internal GroupsCollection(UltraExplorerBar bar)
        {
            _bar = bar;
        }

        public int Count => _groups.Count;

        public UltraExplorerBarGroup this[int index] => _groups[index];

        public UltraExplorerBarGroup Add(UltraExplorerBarGroup group)
        {
            group.Bar = _bar;
            _groups.Add(group);
            _bar.RefreshLayout();
            return group;
        }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (var group in groups)
            {
                group.Bar = _bar;
                _groups.Add(group);
            }
            _bar.RefreshLayout();
        }

        public void Clear()
        {
            foreach (var group in _groups)
            {
                group.Container?.Parent?.Controls.Remove(group.Container);
                group.Bar = null;
            }
            _groups.Clear();
            _bar.RefreshLayout();
        }

        /// <summary>Sorts the groups with the given comparer (it gets two groups).</summary>
        public void Sort(IComparer comparer)
        {
            var sorted = _groups.ToArray();
            Array.Sort(sorted, comparer);
            _groups.Clear();
            _groups.AddRange(sorted);
            _bar.RefreshLayout();
        }

        public IEnumerator<UltraExplorerBarGroup> GetEnumerator() => _groups.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ItemsCollection : IEnumerable<UltraExplorerBarItem>
    {
        private readonly List<UltraExplorerBarItem> _items = new List<UltraExplorerBarItem>();
        private readonly UltraExplorerBarGroup _group;

        internal ItemsCollection(UltraExplorerBarGroup group)
        {
            _group = group;
        }

        public UltraExplorerBarItem Add(UltraExplorerBarItem item)
        {
            item.Group = _group;
            _items.Add(item);
            _group.Bar?.RefreshLayout();
            return item;
        }

        public void Clear()
        {
            foreach (var item in _items)
                item.Group = null;
            _items.Clear();
            _group.Bar?.RefreshLayout();
        }

        public IEnumerator<UltraExplorerBarItem> GetEnumerator() => _items.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
