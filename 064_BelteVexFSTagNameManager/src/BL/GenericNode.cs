/*
 * Keeps a tree of nodes that mirror process-image objects, where each node holds its object
 * weakly, plus a title and a UI item built by a callback when the child is first added. A node
 * starts out both deleted and new. AddChild returns the existing child for an equal object instead
 * of adding a second one. The API therefore supports a refresh cycle: mark the tree deleted,
 * re-add and undelete what still exists, then purge. ToString builds a slash-separated path from
 * the root down.
 */
using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;



namespace BelteVex.FSTagNameManager.BL
{
	using Norvatec.Nessy.Misc.Utils.Misc;

	[DebuggerDisplay("Type = {GetType().Name}, Parent = {Parent}, Title = {_title}, PIObject = {PIObject}, UIItem = {UIItem}, State = {State}")]
	internal sealed class GenericNode
	{
		public GenericNode()
		{
		}



		/// <summary>
		/// The weak reference keeps the node from holding its process-image object alive, so
		/// PIObject can become null once that object is collected.
		/// </summary>
		private GenericNode(object piObject, GenericNode parent, string title)
		{
			_piObject = new WeakReference<object>(piObject);
			_title = title;
			_parent = parent;
		}



		public GenericNode Parent
		{
			get
			{
				return _parent;
			}
		}



		public ItemState State
		{
			get
			{
				// Deleted is checked before new, so a freshly created node, which has both flags
				// set, reports MustDelete.
				if (_isDeleted)
				{
					return ItemState.MustDelete;
				}

				if (_isNew)
				{
					return ItemState.New;
				}

				return ItemState.Normal;
			}
		}



		public TnmItem UIItem
		{
			get;
			private set;
		}



		public IEnumerable<GenericNode> Children
		{
			get
			{
				return _children;
			}
		}



		public object PIObject
		{
			get
			{
				return _piObject.Target;
			}
		}



		public void MarkAsDeletedAndNotNew()
		{
			_isDeleted = true;
			// Clearing _isNew here means a node that is later undeleted reports Normal rather than
			// New.
			_isNew = false;
			foreach (var child in _children)
			{
				child.MarkAsDeletedAndNotNew();
			}
		}



		public void SetUndeleted()
		{
			// Only this node and its ancestors are undeleted, never its children. This keeps the
			// whole parent chain alive through PurgeDeletedChildrenRecursively, which would
			// otherwise drop a deleted parent together with its live child.
			_isDeleted = false;
			// Undelete the parent
			if (_parent != null)
			{
				_parent.SetUndeleted();
			}
		}



		public GenericNode AddChild(object piObject, string title, CreateUIItem createUIItemCallback)
		{
			if (piObject == null)
			{
				throw new ArgumentNullException("piObject");
			}

			// Children are matched by object.Equals on PIObject. When a match is found, the given
			// title and callback are ignored.
			var child = GetChild(piObject);
			if (child == null)
			{
				child = new GenericNode(piObject, this, title);
				// The callback receives the child with its parent already linked, but before the
				// child is in the parent's list.
				child.UIItem = createUIItemCallback(child);
				_children.Add(child);
			}
			return child;
		}



		private GenericNode GetChild(object piObject)
		{
			return _children.FirstOrDefault(node => object.Equals(node.PIObject, piObject));
		}



		public void PurgeDeletedChildrenRecursively()
		{
			foreach (GenericNode node in _children)
			{
				// Grandchildren are purged first, then deleted children are removed from this
				// list; the node this is called on is never removed itself.
				node.PurgeDeletedChildrenRecursively();
			}
			_children.RemoveAll(node => node._isDeleted);
		}



		public void WalkTree(Action<GenericNode> action)
		{
			foreach (var child in _children)
			{
				// The walk is post-order: each child's subtree is visited before the child, and
				// the starting node is never passed to the action.
				child.WalkTree(action);
				action(child);
			}
		}



		public void SortChildren(IComparer<GenericNode> comparer)
		{
			_children.Sort(comparer);
		}



		public int GetSortIndex(ITnmItem tnmItem)
		{
			if (_parent == null)
			{
				return -1;
			}
			// This is the position among the parent's children as last ordered by SortChildren;
			// the root gives -1.
			return _parent._children.IndexOf(this);
		}



		public override string ToString()
		{
			if (_parent == null)
			{
				return string.Empty;
			}

			// The root contributes an empty string, so a child titled A gives "/A" and its child B
			// gives "/A/B".
			return StringHelper.Format("{0}/{1}", _parent.ToString(), _title);
		}



		private readonly GenericNode _parent;

		private readonly WeakReference<object> _piObject;

		private readonly List<GenericNode> _children = new List<GenericNode>();

		private readonly string _title;

		/// <summary>
		/// New nodes start deleted, so any node not undeleted before a purge is removed.
		/// </summary>
		private bool _isDeleted = true;

		private bool _isNew = true;
	}
}
