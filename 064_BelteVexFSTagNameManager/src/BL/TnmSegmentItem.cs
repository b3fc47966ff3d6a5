/*
 * Tree item for a segment node that carries only the segment id given at creation, such as
 * "LocalIO" or "Gateway1" from TnmProvider.
 */
using BelteVex.FSTagNameManager.Interfaces;
using System.Diagnostics;

namespace BelteVex.FSTagNameManager.BL
{
    [DebuggerDisplay("Type = {GetType().Name}, ID = {Id}, Node = {_node}")]
    internal sealed class TnmSegmentItem : TnmItem, ITnmSegmentItem
    {
        private readonly string _id;

        public TnmSegmentItem(GenericNode node, string id)
            : base(node)
        {
            _id = id;
        }

        public string Id
        {
            get { return _id; }
        }
    }
}
