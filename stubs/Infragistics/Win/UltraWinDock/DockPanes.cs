// Small stand-in for the Infragistics WinForms dock manager (Infragistics.Win.UltraWinDock), written from the
// repository's callers: the pane model that the designer files build (dock areas holding control panes and tab groups,
// linked by Guids) and that the main frame changes at run time (close/show/unpin, selected tab, MDI pages, texts).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        Floating,
        DockedLeft,
        DockedTop
    }

    /// <summary>How the children of a group are arranged: Default splits the group along the dock side, TabGroup shows one at a time with tabs.</summary>
    public enum ChildPaneStyle
    {
        Default,
        TabGroup
    }

    public enum PaneDoubleClickAction
    {
        None,
        FloatingStateToggle
    }

    public enum CaptionGrabHandleStyle
    {
        None
    }

    /// <summary>
    /// Settings of a pane, of a group, or the manager's defaults (DefaultPaneSettings); a setting left at Default/null takes
    /// the value of the next level up.
    /// </summary>
    public class PaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean AllowDockAsTab { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowDragging { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowMaximize { get; set; }
        public DefaultableBoolean AllowMinimize { get; set; }

        /// <summary>Whether the caption offers the pin (auto-hide) button.</summary>
        public DefaultableBoolean AllowPin { get; set; }

        /// <summary>Whether the dock area can be resized with its splitter bar.</summary>
        public DefaultableBoolean AllowResize { get; set; }

        public DefaultableBoolean CanDisplayAsMdiChild { get; set; }

        /// <summary>Whether the pane shows its caption bar.</summary>
        public DefaultableBoolean ShowCaption { get; set; }

        public Appearance Appearance { get; set; }

        /// <summary>Caption colors while the pane has the focus.</summary>
        public Appearance ActiveCaptionAppearance { get; set; }

        public Appearance ActivePaneAppearance { get; set; }

        /// <summary>Caption colors.</summary>
        public Appearance CaptionAppearance { get; set; }

        /// <summary>Image and colors of the pane's tab (tab groups).</summary>
        public Appearance TabAppearance { get; set; } = new Appearance();

        public UIElementBorderStyle BorderStyleCaption { get; set; }

        public UIElementBorderStyle BorderStylePane { get; set; }

        public PaneDoubleClickAction DoubleClickAction { get; set; }

        public CaptionGrabHandleStyle GrabHandleStyle { get; set; }
    }

    /// <summary>Common part of control panes, groups and dock areas.</summary>
    public abstract class DockablePaneBase
    {
        private string _text;
        private Size _size;

        internal DockablePaneBase(Guid id)
        {
            Id = id;
        }

        internal Guid Id { get; }

        internal DockableGroupPane ParentGroup { get; set; }

        internal virtual UltraDockManager Manager => ParentGroup?.Manager;

        /// <summary>Caption and tab text.</summary>
        public string Text
        {
            get => _text ?? string.Empty;
            set
            {
                _text = value;
                OnTextChanged();
            }
        }

        /// <summary>Size of the pane within its group (for a dock area: its width or height at the docked side).</summary>
        public Size Size
        {
            get => _size;
            set
            {
                if (_size == value)
                    return;
                _size = value;
                OnSizeChanged();
            }
        }

        public Size MaximumSize { get; set; }

        public Size MinimumSize { get; set; }

        public PaneSettings Settings { get; } = new PaneSettings();

        /// <summary>The dock area this pane is in (null until the pane is put into one).</summary>
        public DockAreaPane DockAreaPane
        {
            get
            {
                for (var pane = this; pane != null; pane = pane.ParentGroup)
                {
                    if (pane is DockAreaPane area)
                        return area;
                }
                return null;
            }
        }

        /// <summary>Whether the pane takes part in its area's layout (not closed, not unpinned; a group: one of its children does).</summary>
        internal abstract bool IsShown { get; }

        internal IEnumerable<PaneSettings> SettingsChain()
        {
            for (var pane = this; pane != null; pane = pane.ParentGroup)
                yield return pane.Settings;
            if (Manager != null)
                yield return Manager.DefaultPaneSettings;
        }

        internal bool Resolve(Func<PaneSettings, DefaultableBoolean> pick, bool fallback) =>
            Defaultable.Resolve(fallback, SettingsChain().Select(pick).ToArray());

        internal Appearance ResolveAppearance(Func<PaneSettings, Appearance> pick) =>
            SettingsChain().Select(pick).FirstOrDefault(a => a != null);

        protected virtual void OnTextChanged() => Manager?.PaneTextChanged(this);

        protected virtual void OnSizeChanged() => Manager?.RequestArrange();
    }

    /// <summary>A pane that shows one control, docked in an area, in a tab group, or as an MDI page (IsMdiChild).</summary>
    public class DockableControlPane : DockablePaneBase
    {
        private Control _control;
        private bool _closed;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) : base(id)
        {
        }

        /// <summary>The control the pane shows.</summary>
        public Control Control
        {
            get => _control;
            set
            {
                if (_control != null)
                    _control.Disposed -= ControlDisposed;
                _control = value;
                if (_control != null)
                    _control.Disposed += ControlDisposed;
                Manager?.RequestArrange();
            }
        }

        /// <summary>Bounds of the control before it was docked (the designer keeps them).</summary>
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Shown as a page of the host form's tabbed MDI area instead of a docked pane.</summary>
        public bool IsMdiChild { get; set; }

        public bool Closed
        {
            get => _closed;
            set
            {
                if (_closed == value)
                    return;
                _closed = value;
                Manager?.PaneVisibilityChanged(this);
            }
        }

        /// <summary>False while the pane is unpinned (collapsed to a tab at the side of the host).</summary>
        public bool Pinned { get; internal set; } = true;

        /// <summary>Whether the pane is the shown tab of its tab group; setting true selects it.</summary>
        public bool IsSelectedTab
        {
            get => ParentGroup != null && ParentGroup.ChildPaneStyle == ChildPaneStyle.TabGroup && ParentGroup.SelectedPane == this;
            set
            {
                if (value && ParentGroup != null && ParentGroup.ChildPaneStyle == ChildPaneStyle.TabGroup)
                    ParentGroup.Select(this);
            }
        }

        internal Form MdiForm { get; set; }

        internal DockableWindow Window { get; set; }

        internal override bool IsShown => !_closed && Pinned && _control != null && !_control.IsDisposed;

        public void Close() => Closed = true;

        public void Show()
        {
            Pinned = true;
            if (_closed)
                Closed = false;
            else
                Manager?.PaneVisibilityChanged(this);
        }

        /// <summary>Collapses the pane to a tab in the unpinned tab area of its side; clicking that tab pins it again.</summary>
        public void Unpin()
        {
            if (!Pinned)
                return;
            Pinned = false;
            Manager?.PaneVisibilityChanged(this);
        }

        internal void Pin()
        {
            Pinned = true;
            Manager?.PaneVisibilityChanged(this);
        }

        private void ControlDisposed(object sender, EventArgs e)
        {
            // A pane whose control is gone leaves its group (a deleted page closes its tab).
            var manager = Manager;
            ParentGroup?.Panes.Remove(this);
            manager?.PaneRemoved(this);
        }
    }

    /// <summary>A group of panes, split or shown as tabs.</summary>
    public class DockableGroupPane : DockablePaneBase
    {
        private DockablePaneBase _selected;

        public DockableGroupPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) : this(id)
        {
        }

        internal DockableGroupPane(Guid id) : base(id)
        {
            Panes = new DockablePanesCollection(this);
        }

        public DockablePanesCollection Panes { get; }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        /// <summary>Index of the shown tab when the group is a tab group.</summary>
        public int SelectedTabIndex
        {
            get => _selected == null ? -1 : Panes.IndexOf(_selected);
            set => _selected = value >= 0 && value < Panes.Count ? Panes[value] : null;
        }

        /// <summary>The shown child of a tab group: the selected one if it is shown, else the first shown one.</summary>
        internal DockablePaneBase SelectedPane =>
            _selected != null && _selected.IsShown && Panes.Contains(_selected) ? _selected : Panes.FirstOrDefault(p => p.IsShown);

        internal override bool IsShown => Panes.Any(p => p.IsShown);

        internal IEnumerable<DockableControlPane> ControlPanes()
        {
            foreach (var pane in Panes)
            {
                if (pane is DockableControlPane control)
                    yield return control;
                else if (pane is DockableGroupPane group)
                {
                    foreach (var child in group.ControlPanes())
                        yield return child;
                }
            }
        }

        internal void Select(DockablePaneBase pane)
        {
            _selected = pane;
            Manager?.RequestArrange();
        }
    }

    /// <summary>A root group docked at a side of the host (or floating).</summary>
    public class DockAreaPane : DockableGroupPane
    {
        public DockAreaPane(DockedLocation dockedLocation, Guid id) : base(id)
        {
            DockedLocation = dockedLocation;
        }

        internal UltraDockManager OwnerManager { get; set; }

        internal override UltraDockManager Manager => OwnerManager;

        internal DockedLocation DockedLocation { get; }

        public Guid DockedBefore { get; set; }

        public Point FloatingLocation { get; set; }

        public Size UnfilledSize { get; set; }

        /// <summary>Closes every pane of the area; with <paramref name="removeFromManager"/> the area also leaves the manager.</summary>
        public void Close(bool removeFromManager)
        {
            foreach (var pane in ControlPanes().ToList())
                pane.Close();
            if (removeFromManager)
                OwnerManager?.DockAreas.Remove(this);
        }
    }

    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        private readonly List<DockablePaneBase> _panes = new List<DockablePaneBase>();
        private readonly DockableGroupPane _owner;

        internal DockablePanesCollection(DockableGroupPane owner)
        {
            _owner = owner;
        }

        internal int Count => _panes.Count;

        public DockablePaneBase this[int index] => _panes[index];

        public void Add(DockablePaneBase pane)
        {
            pane.ParentGroup?.Panes.Remove(pane);
            pane.ParentGroup = _owner;
            _panes.Add(pane);
            _owner.Manager?.RequestArrange();
        }

        public void AddRange(DockablePaneBase[] panes)
        {
            foreach (var pane in panes)
                Add(pane);
        }

        internal bool Contains(DockablePaneBase pane) => _panes.Contains(pane);

        internal int IndexOf(DockablePaneBase pane) => _panes.IndexOf(pane);

        internal void Remove(DockablePaneBase pane)
        {
            if (_panes.Remove(pane))
                pane.ParentGroup = null;
        }

        public IEnumerator<DockablePaneBase> GetEnumerator() => _panes.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        private readonly List<DockAreaPane> _areas = new List<DockAreaPane>();
        private readonly UltraDockManager _manager;

        internal DockAreasCollection(UltraDockManager manager)
        {
            _manager = manager;
        }

        /// <summary>Adds the area; its MDI panes become pages of the host's tabbed MDI area at once.</summary>
        public void Add(DockAreaPane area)
        {
            area.OwnerManager = _manager;
            _areas.Add(area);
            _manager.RequestArrange();
        }

        public void AddRange(DockAreaPane[] areas)
        {
            foreach (var area in areas)
                Add(area);
        }

        internal void Remove(DockAreaPane area)
        {
            if (_areas.Remove(area))
            {
                _manager.RequestArrange();
                area.OwnerManager = null;
            }
        }

        public IEnumerator<DockAreaPane> GetEnumerator() => _areas.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ControlPaneEventArgs : EventArgs
    {
        public ControlPaneEventArgs(DockableControlPane pane)
        {
            Pane = pane;
        }

        public DockableControlPane Pane { get; }
    }
}
