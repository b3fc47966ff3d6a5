/*
 * Shows one ITnmTreeItem as a tree node and keeps the node in step with it. The constructor
 * subscribes to the item's Changed event and to the resource package's LanguageChanged event, and
 * Dispose(true) removes both handlers. On each item change, work is handed to UIContext.Post: a
 * node whose item is now MustDelete disposes itself, and any other node runs UpdateUI. UpdateUI
 * reconciles child nodes against the item's Items, reorders them by SortIndex and lets subclasses
 * refresh their own content through UpdateUIContent. Expanding a node collapses each of its
 * siblings, and GetTagNameTextBoxLeft lets subclasses place their tag name boxes at one shared
 * column at any nesting depth.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.Properties;
using Norvatec.Nessy.Misc.Utils.Misc;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.UIControls.Trees;
using Padding = System.Windows.Forms.Padding;

namespace BelteVex.FSTagNameManager.UI
{
    /// <summary>
    /// A tree node in the tag name manager.
    /// </summary>
    internal class BaseTreeNode : FSTreeNode
    {
        /// <summary>
        /// Column for tag name boxes, measured from the left of the top-level node's container
        /// rather than from this node. GetTagNameTextBoxLeft converts it to this node's own
        /// coordinates.
        /// </summary>
        private const int TagNameTextBoxLeft = 290;
        private readonly ITnmTreeItem _item;
        private readonly SharedTnmResources _resources;
        
        /// <summary>
        /// Required for designer support.
        /// </summary>
        private BaseTreeNode()
        {
        }

        /// <summary>
        /// Constructs the node.
        /// </summary>
        /// <param name="item">The data of the element.</param>
        public BaseTreeNode(ITnmTreeItem item, SharedTnmResources resources)
        {
            // Only item is checked; resources is stored as given, even when null.
            if (item == null)
                throw new ArgumentNullException("item");

            DoubleBuffered = true;

            _item = item;
            _resources = resources;

            // The resource package holds a reference to this node through this handler until
            // Dispose removes it.
            _item.Changed += Item_Changed;
            ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;
        }

        /// <summary>
        /// The underlying item.
        /// </summary>
        public ITnmTreeItem Item
        {
            get { return _item; }
        }

        /// <summary>
        /// The index of this element in relation to the siblings.
        /// </summary>
        protected virtual int SortIndex
        {
            // UpdateChildIndexes on the parent uses this value as the child's control index.
            get { return Item.SortIndex; }
        }

        /// <summary>
        /// The common resources for the UI.
        /// </summary>
        public SharedTnmResources Resources
        {
            get { return _resources; }
        }

        protected int GetTagNameTextBoxLeft()
        {
            // Example: this node has Left 20 and its parent has Left 45, so XRelativeToTree is 65
            // and the box goes at 290 - 65 = 225 in local coordinates.
            return TagNameTextBoxLeft - XRelativeToTree;
        }

        private int XRelativeToTree
        {
            get
            {
                int x = Left;
                // Adds the Left of every ancestor up to and including the node that has no
                // ParentNode.
                for (FSTreeNode it = ParentNode; it != null; it = it.ParentNode)
                {
                    x += it.Left;
                }

                return x;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Handlers are removed only on explicit disposal, not when called from a
                // finalizer.
                if (disposing)
                {
                    _item.Changed -= Item_Changed;
                    ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        private void Item_Changed(object sender, EventArgs e)
        {
            // The MustDelete check runs inside the posted delegate, so it sees the item's state
            // when the delegate runs, not when the event was raised.
            UIContext.Post(this, () => {
                                         if (_item.State == ItemState.MustDelete)
                                         {
                                             Dispose();
                                         }
                                         else
                                         {
                                             UpdateUI();
                                         }
                                     });
        }

        protected void UpdateUI()
        {
            // Guards against posted updates or language changes that arrive after this node was
            // disposed.
            if (IsDisposed)
            {
                return;
            }

            // Order matters: missing child nodes must exist before they can be reordered, and
            // content is refreshed last.
            SuspendLayout();

            UpdateChildControls();
            UpdateChildIndexes();
            UpdateUIContent();

            ResumeLayout();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // A left click only expands; clicking an expanded node does not collapse it.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (IsExpanded == false)
                {
                    IsExpanded = true;
                }
            }
        }

        protected override void OnExpandOrCollapse()
        {
            if (IsExpanded)
            {
                // Collapses each sibling, so the siblings behave as an accordion.
                foreach (FSTreeNode sibling in Siblings)
                {
                    sibling.IsExpanded = false;
                }
            }
        }
        
        /// <summary>
        /// Syncs this control's children / controls with the underlying model.
        /// </summary>
        private void UpdateChildControls()
        {
            SuspendLayout();

            // Items that are not MustDelete go to CreateChildControl, which skips items that
            // already have a node, so repeated syncs add no duplicates.
            foreach (ITnmItem chItem in _item.Items)
            {
                if (chItem.State == ItemState.MustDelete)
                {
                    RemoveChildControl(chItem);
                }
                else
                {
                    CreateChildControl(chItem);
                }
            }

            ResumeLayout();
        }

        protected virtual void UpdateChildIndexes()
        {
            SuspendLayout();

            // The loop runs over a copied list, so SetChildIndex can reorder the controls without
            // disturbing the enumeration.
            foreach (BaseTreeNode node in new List<BaseTreeNode>(Iterator.IterateAs<BaseTreeNode>(Children)))
            {
                // SortIndex is used directly as the position in Controls; for example, a child
                // with SortIndex 0 becomes the first control.
                Controls.SetChildIndex(node, node.SortIndex);
            }

            ResumeLayout();
        }

        /// <summary>
        /// Creates a control for the given item children.
        /// </summary>
        protected virtual void CreateChildControl(ITnmItem childItem)
        {
            // An item that already has a node is ignored.
            if (FindNode(childItem) != null)
                return;

            BaseTreeNode childNode = UIFactory.CreateTreeNode(childItem, Resources);
            // The factory can return null; such an item gets no node.
            if (childNode == null)
                return;

            AddChild(childNode);
        }

        protected virtual void RemoveChildControl(ITnmItem childItem)
        {
            BaseTreeNode childNode = FindNode(childItem);
            if (childNode != null)
            {
                RemoveChild(childNode);
            }
        }

        /// <summary>
        /// Syncs the list item and its item data.
        /// </summary>
        protected virtual void UpdateUIContent()
        {
        }

        /// <summary>
        /// Finds the tree node for the given child item.
        /// </summary>
        private BaseTreeNode FindNode(ITnmItem item)
        {
            foreach (BaseTreeNode node in Iterator.IterateAs<BaseTreeNode>(Children))
            {
                // Compares references, because == on interface-typed values is reference equality.
                if (node.Item == item)
                {
                    return node;
                }
            }

            return null;
        }

        public override string ToString()
        {
            return _item.ToString();
        }

        private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
        {
            // A language change refreshes only the text and drawing, not the child nodes.
            UpdateUIContent();
        }
    }
}
