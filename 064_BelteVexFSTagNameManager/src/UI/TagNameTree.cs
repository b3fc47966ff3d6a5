// Missing from the first commit; written from its caller TagNameManagerUI (constructor, ShowSegment, SetReadOnly).
using System;
using System.Linq;

using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.UIControls.Trees;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.UI
{
    /// <summary>
    /// The tree of one segment: its groups (and FlexiLoop strings) are the root nodes, in the
    /// items' sort order; each node keeps its own children in step with its item.
    /// </summary>
    internal sealed class TagNameTree : FSTree
    {
        private readonly SharedTnmResources _resources;
        private ITnmSegmentItem _segment;
        /// <summary>
        /// Kept so that nodes built later by UpdateNodes get the same read-only state.
        /// </summary>
        private bool _readOnly;

        public TagNameTree(SharedTnmResources resources)
        {
            _resources = resources;
        }

        public void ShowSegment(ITnmSegmentItem segment)
        {
            // Showing the same segment again keeps its nodes and subscription instead of
            // rebuilding them.
            if (_segment == segment)
            {
                return;
            }

            if (_segment != null)
            {
                // Unsubscribing first stops changes of the old segment from reaching this tree.
                _segment.Changed -= Segment_Changed;
            }

            RemoveAll();
            _segment = segment;

            if (_segment != null)
            {
                // Subscribed before the first UpdateNodes, so a change raised during the build
                // still posts a refresh.
                _segment.Changed += Segment_Changed;
                UpdateNodes();
            }
        }

        public void SetReadOnly(bool isReadOnly)
        {
            _readOnly = isReadOnly;
            SetReadOnlyForAllNodes(isReadOnly);
        }

        protected override void Dispose(bool disposing)
        {
            // Drops the subscription this tree holds on the segment, so the segment's later
            // changes post nothing to a disposed control.
            if (disposing && _segment != null)
            {
                _segment.Changed -= Segment_Changed;
                _segment = null;
            }

            base.Dispose(disposing);
        }

        private void Segment_Changed(object sender, EventArgs e)
        {
            // Like the nodes, the tree follows its item on the UI thread.
            UIContext.Post(this, () =>
            {
                // Posts queued for a segment that was replaced in the meantime are dropped.
                if (_segment == sender)
                {
                    UpdateNodes();
                }
            });
        }

        private void UpdateNodes()
        {
            // A segment marked for deletion empties the tree, and ShowSegment(null) also
            // unsubscribes from it.
            if (_segment.State == ItemState.MustDelete)
            {
                ShowSegment(null);
                return;
            }

            SuspendLayout();
            // Only adds nodes for new items and removes those of deleted items. Existing nodes
            // stay and follow their own items, and items the factory returns no node for are
            // skipped.
            foreach (ITnmItem item in _segment.Items)
            {
                BaseTreeNode node = FindNode(item);
                if (item.State == ItemState.MustDelete)
                {
                    if (node != null)
                    {
                        RemoveRootNode(node);
                    }
                }
                else if (node == null)
                {
                    node = UIFactory.CreateTreeNode(item, _resources);
                    if (node != null)
                    {
                        AddRootNode(node);
                    }
                }
            }

            // ToList copies the roots, since SetChildIndex reorders the collection being walked.
            // Each node moves to its item's SortIndex; for example, SortIndex 0 puts it first.
            foreach (BaseTreeNode node in RootNodes.IterateAs<BaseTreeNode>().ToList())
            {
                node.Parent.Controls.SetChildIndex(node, node.Item.SortIndex);
            }

            // Reapplied so that nodes added above match the current read-only state.
            SetReadOnlyForAllNodes(_readOnly);
            ResumeLayout(true);
        }

        private BaseTreeNode FindNode(ITnmItem item)
        {
            return RootNodes.IterateAs<BaseTreeNode>().FirstOrDefault(node => node.Item == item);
        }
    }
}
