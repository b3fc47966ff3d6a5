/*
 * One node of a tree shown by a list control. It holds the display text, image, colors and a free
 * data object, and keeps selection, expansion and leaf status as bit flags. Parent, Selected and
 * Expanded can only be set from inside the assembly. Setting Parent fills in Level as the parent's
 * Level plus one, so an item with no parent has -1 and its children 0. An item with no parent
 * always counts as expanded and visible, and any other item is visible only while every ancestor
 * is expanded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
namespace Norvatec.Dorreren.Misc.UIControls
{
    public class FSListItem
    {
        public virtual string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public virtual string Subtitle
        {
            get { return _subtitle; }
            set { _subtitle = value; }
        }
        public virtual Image CurrentImage
        {
            get { return _currentImage; }
            set { _currentImage = value; }
        }
        public virtual object Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public bool Selected
        {
            // Tests only the Selected bit, so the Expanded and Leaf bits have no effect on it.
            get { return (_state & States.Selected) == States.Selected; }
            internal set
            {
                if (value) _state |= States.Selected;
                else _state &= ~States.Selected;
            }
        }
        public virtual bool IsLeaf
        {
            get
            {
                // In debug builds this asserts that a leaf has no children.
                bool result = (_state & States.Leaf) == States.Leaf;
                System.Diagnostics.Debug.Assert(!result || Children.Count == 0, "leafs must not have any children");
                return result;
            }
            set
            {
                if (IsLeaf == value) return;
                if (value) _state |= States.Leaf;
                else
                {
                    System.Diagnostics.Debug.Assert(Children.Count == 0, "an item with children cannot be made a leaf-item!");
                    _state &= ~States.Leaf;
                }
            }
        }
        public virtual Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }
        public virtual Color SelectedTextColor
        {
            get { return _selectedTextColor; }
            set { _selectedTextColor = value; }
        }
        public bool CanExpand
        {
            // An item with no parent can always expand; any other item needs the Leaf bit cleared
            // and at least one child.
            get { return IsRootItem || (!IsLeaf && Children.Count > 0); }
        }
        public bool Expanded
        {
            // The flag alone is not enough: an item whose last child is removed reads as collapsed
            // even though its Expanded bit is still set.
            get { return IsRootItem || (Children.Count > 0 && ((_state & States.Expanded) == States.Expanded)); }
            internal set
            {
                // Writes are ignored when CanExpand is false, so a leaf or childless item keeps
                // its old flag.
                if (CanExpand)
                {
                    if (value) _state |= States.Expanded;
                    else _state &= ~States.Expanded;
                }
            }
        }
        public FSListItem()
        {
            _state = States.Normal;
            // -1 is the depth of an item with no parent; Parent recomputes it.
            _level = -1;
        }
        /// <summary>
        /// Depth-first search of all descendants, not just direct children; returns false for null
        /// and for the item itself.
        /// </summary>
        public bool IsAncestor(FSListItem child)
        {
            if (child == null) return false;
            foreach (FSListItem item in _children)
            {
                if (item == child) return true;
                if (item.IsAncestor(child)) return true;
            }
            return false;
        }
        #region private stuff

        /// <summary>
        /// Values are distinct bits so they combine in _state; Normal (0) means no flag is set.
        /// </summary>
        private enum States
        {
            Normal = 0,
            Expanded = 1,
            Selected = 2,
            Leaf = 4,
        }
        private readonly List<FSListItem> _children = new List<FSListItem>(); // list of child items
        private Color _textColor = SystemColors.WindowText;
        private Color _selectedTextColor = SystemColors.HighlightText;
        // properties
        private Image _currentImage;
        private int _level;
        
        private States _state;
        private FSListItem _parent;
        // properties
        private string _title;
        private string _subtitle;
        // data
        private object _data;
        // hierarchy - visible from the UI control
        public FSListItem Parent
        {
            get { return _parent; }
            internal set
            {
                if (_parent == value) return;

                _parent = value;
                // Level is copied when the parent is assigned, so it does not follow a later
                // change to the parent's own Level.
                if (_parent != null) _level = _parent.Level + 1;
                else _level = -1;
            }
        }
        public ReadOnlyCollection<FSListItem> Children
        {
            // Each call wraps the live list, so the view reflects later changes but cannot be used
            // to modify it.
            get { return _children.AsReadOnly(); }
        }

        public FSListItem PreviousSibling
        {
            get
            {
                if (Parent != null)
                {
                    // The debug assertion checks that the item is really listed among its parent's
                    // children.
                    int ownIndex = Parent.Children.IndexOf(this);
                    System.Diagnostics.Debug.Assert(ownIndex != -1);
                    if (ownIndex > 0)
                    {
                        return Parent.Children[ownIndex - 1];
                    }
                }
                // Null for an item with no parent or for the first child.
                return null;
            }
        }
        public FSListItem NextSibling
        {
            get
            {
                if (Parent != null)
                {
                    int ownIndex = Parent.Children.IndexOf(this);
                    System.Diagnostics.Debug.Assert(ownIndex != -1);
                    if (ownIndex < Parent.Children.Count - 1)
                    {
                        return Parent.Children[ownIndex + 1];
                    }
                }
                // Null for an item with no parent or for the last child.
                return null;
            }
        }
        internal bool IsVisible
        {
            get
            {
                if (Parent == null) return true;
                // Recurses up to the top item; a grandchild is visible only if both its parent and
                // grandparent report Expanded.
                return Parent.Expanded && Parent.IsVisible;
            }
        }
        internal int Level
        {
            get { return _level; }
        }
        internal bool IsRootItem
        {
            get { return Parent == null; }
        }
        internal IList<FSListItem> ChildrenList
        {
            // Returns the same mutable list that Children wraps, so code in this assembly can add
            // or remove children.
            get { return _children; }
        }
        #endregion
        public override string ToString()
        {
            // The doubled braces print literal braces, and the invariant culture keeps the output
            // the same on every locale.
            string result = string.Format(CultureInfo.InvariantCulture, "{{Title = {0}, Subtitle = {1}, IsLeaf = {2}, Expanded = {3}, Selected = {4}}}",
                this.Title, this.Subtitle, this.IsLeaf, this.Expanded, this.Selected);
            return result;
        }
    }
}
