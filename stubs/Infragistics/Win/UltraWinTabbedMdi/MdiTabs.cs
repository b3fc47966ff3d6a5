// Small stand-in for the Infragistics WinForms tabbed MDI manager (Infragistics.Win.UltraWinTabbedMdi and the shared
// Infragistics.Win.UltraWinTabs enums), written from the repository's callers: tabs, tab groups, their collections and
// settings, event arguments and delegates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation
    {
        Right
    }

    public enum ScrollArrowStyle
    {
        WhenNeeded
    }

    /// <summary>Extra buttons of the tab strip: jump to the first/last tab and a list of all tabs.</summary>
    [Flags]
    public enum ScrollButtonTypes
    {
        HomeButton = 1,
        End = 2,
        TabListButton = 4
    }

    public enum TabOrientation
    {
        TopLeft
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    using Infragistics.Shared;
    using Infragistics.Win.UltraWinTabs;

    public enum MdiClientBorderStyle
    {
        None
    }

    public enum DefaultableTabScrollButtons
    {
        Default
    }

    /// <summary>All: tabs can be dragged to another position.</summary>
    public enum MdiTabDragStyle
    {
        None,
        All
    }

    public enum ViewStyle
    {
        VisualStudio2005
    }

    /// <summary>Customizable texts of the tabbed MDI manager (tab context menu).</summary>
    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }

    public class TabGroupSettings
    {
        public DefaultableBoolean AllowDrop { get; set; }

        public DefaultableBoolean AutoSelect { get; set; }

        public UIElementButtonStyle ButtonStyle { get; set; }

        public TabCloseButtonLocation CloseButtonLocation { get; set; }

        public ScrollArrowStyle ScrollArrowStyle { get; set; }

        public DefaultableTabScrollButtons ScrollButtons { get; set; }

        /// <summary>Which extra buttons the tab strip shows.</summary>
        public ScrollButtonTypes ScrollButtonTypes { get; set; }

        public TabOrientation TabOrientation { get; set; }
    }

    /// <summary>Tab settings of the manager (all tabs) or of one tab.</summary>
    public class MdiTabSettings
    {
        public DefaultableBoolean AllowClose { get; set; }

        public MdiTabDragStyle AllowDrag { get; set; }

        public DefaultableBoolean HotTrack { get; set; }

        /// <summary>Image and back color of the tab.</summary>
        public Appearance TabAppearance { get; set; } = new Appearance();
    }

    /// <summary>The tab of one MDI child form.</summary>
    public class MdiTab
    {
        private readonly UltraTabbedMdiManager _manager;

        internal MdiTab(UltraTabbedMdiManager manager, Form form)
        {
            _manager = manager;
            Form = form;
            Settings.TabAppearance.Changed += (s, e) => manager.Repaint();
        }

        public Form Form { get; }

        /// <summary>The text the tab shows (the form's text).</summary>
        public string TextResolved => Form.Text;

        public MdiTabSettings Settings { get; } = new MdiTabSettings();

        internal MdiTabGroup TabGroup { get; set; }

        /// <summary>Position of the tab in its group (-1 for a hidden tab).</summary>
        public int Index => TabGroup?.Tabs.IndexOf(this) ?? -1;

        /// <summary>Shows the tab's form as the active page.</summary>
        public void Activate() => _manager.ActivateTab(this);

        public void Close() => Form.Close();

        /// <summary>Moves the tab to <paramref name="index"/> of <paramref name="group"/> (throws for an index out of range).</summary>
        public void MoveToGroup(MdiTabGroup group, int index) => _manager.MoveTab(this, group, index);

        /// <summary>The tab right of this one; at the end null, or the first tab when <paramref name="wrap"/> is true.</summary>
        public MdiTab GetNextTab(bool wrap) => Neighbour(1, wrap);

        /// <summary>The tab left of this one; at the start null, or the last tab when <paramref name="wrap"/> is true.</summary>
        public MdiTab GetPreviousTab(bool wrap) => Neighbour(-1, wrap);

        private MdiTab Neighbour(int step, bool wrap)
        {
            if (TabGroup == null)
                return null;
            var tabs = TabGroup.Tabs;
            var index = tabs.IndexOf(this) + step;
            if (index >= 0 && index < tabs.Count)
                return tabs[index];
            if (!wrap || tabs.Count < 2)
                return null;
            return tabs[(index + tabs.Count) % tabs.Count];
        }
    }

    /// <summary>A row of tabs.</summary>
    public class MdiTabGroup
    {
        internal MdiTabGroup()
        {
        }

        public MdiTabsCollection Tabs { get; } = new MdiTabsCollection();
    }

    public abstract class MdiTabsBaseCollection
    {
        private protected readonly List<MdiTab> Items = new List<MdiTab>();

        public int Count => Items.Count;

        public MdiTab this[int index] => Items[index];

        public bool Contains(MdiTab tab) => tab != null && Items.Contains(tab);

        /// <summary>The tab at <paramref name="index"/>.</summary>
        public object GetItem(int index) => Items[index];

        public MdiTabEnumerator GetEnumerator() => new MdiTabEnumerator(Items.ToList());

        internal int IndexOf(MdiTab tab) => Items.IndexOf(tab);

        internal void Add(MdiTab tab) => Items.Add(tab);

        internal void Insert(int index, MdiTab tab) => Items.Insert(index, tab);

        internal bool Remove(MdiTab tab) => Items.Remove(tab);

        /// <summary>Enumerates a snapshot of the tabs.</summary>
        public sealed class MdiTabEnumerator : IEnumerator<MdiTab>
        {
            private readonly List<MdiTab> _tabs;
            private int _index = -1;

            internal MdiTabEnumerator(List<MdiTab> tabs)
            {
                _tabs = tabs;
            }

            public MdiTab Current => _tabs[_index];

            object IEnumerator.Current => Current;

            public bool MoveNext() => ++_index < _tabs.Count;

            public void Reset() => _index = -1;

            public void Dispose()
            {
            }
        }
    }

    public class MdiTabsCollection : MdiTabsBaseCollection
    {
        internal MdiTabsCollection()
        {
        }
    }

    public class MdiTabGroupsCollection : IEnumerable<MdiTabGroup>
    {
        private readonly List<MdiTabGroup> _groups = new List<MdiTabGroup>();

        internal MdiTabGroupsCollection()
        {
        }

        public int Count => _groups.Count;

        public MdiTabGroup this[int index] => _groups[index];

        internal void Add(MdiTabGroup group) => _groups.Add(group);

        internal void Remove(MdiTabGroup group) => _groups.Remove(group);

        public IEnumerator<MdiTabGroup> GetEnumerator() => _groups.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab)
        {
            Tab = tab;
        }

        public MdiTab Tab { get; }
    }

    /// <summary>A tab is about to be dragged to <see cref="TabIndex"/> of <see cref="TabGroup"/>; Cancel keeps it where it is.</summary>
    public class MdiTabMovingEventArgs : CancelEventArgs
    {
        public MdiTabMovingEventArgs(MdiTab tab, MdiTabGroup tabGroup, int tabIndex)
        {
            Tab = tab;
            TabGroup = tabGroup;
            TabIndex = tabIndex;
        }

        public MdiTab Tab { get; }

        public MdiTabGroup TabGroup { get; }

        public int TabIndex { get; }
    }

    /// <summary>The context menu of a tab is about to open; Cancel suppresses it.</summary>
    public class MdiTabContextMenuEventArgs : CancelEventArgs
    {
        public MdiTabContextMenuEventArgs(MdiTab tab)
        {
            Tab = tab;
        }

        public MdiTab Tab { get; }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    public delegate void MdiTabMovingEventHandler(object sender, MdiTabMovingEventArgs e);

    public delegate void MdiTabContextMenuEventHandler(object sender, MdiTabContextMenuEventArgs e);
}
