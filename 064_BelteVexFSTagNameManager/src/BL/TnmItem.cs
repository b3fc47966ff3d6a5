/*
 * Base for all tag-name tree items. Each wraps a GenericNode that must not be null and takes its
 * state, children and sort index from that node. Changes are announced through the Changed event,
 * raised by OnChanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;


namespace BelteVex.FSTagNameManager.BL
{
    [DebuggerDisplay("Type = {GetType().Name}, Node = {_node}")]
    internal abstract class TnmItem : ITnmItem
    {
        private readonly GenericNode _node;


        protected TnmItem(GenericNode node)
        {
            if (node == null)
            {
                // Rejecting null here lets every member use _node without a check.
                throw new ArgumentNullException("node");
            }

            _node = node;
        }


        public ItemState State
        {
            get { return _node.State; }
        }


        public IEnumerable<ITnmItem> Items
        {
            get
            {
                // ToList copies the children when enumeration starts, so changes to the node's
                // children during the loop don't disturb it. Children without a UI item are
                // skipped.
                foreach (var child in _node.Children.ToList())
                {
                    if (child.UIItem != null)
                    {
                        yield return child.UIItem;
                    }
                }
            }
        }


        public event EventHandler Changed;


        public int SortIndex
        {
            // The node, not the item, decides the position, with this item passed in.
            get { return _node.GetSortIndex(this); }
        }


        public virtual void OnChanged(EventArgs args)
        {
            EventHelper.Fire(Changed, this, args);
        }

        public override String ToString()
        {
            return _node.ToString();
        }
    }
}
