/*
 * Abstract base for tree items such as TnmGroupItem. It adds an image and a title that each
 * subclass must supply, on top of the node passed to TnmItem.
 */
using FSInterfaces.V1.Misc;
using BelteVex.FSTagNameManager.Interfaces;
using System.Diagnostics;

namespace BelteVex.FSTagNameManager.BL
{
    [DebuggerDisplay("Type = {GetType().Name}, Title = {Title}")]
    internal abstract class TnmTreeItem : TnmItem, ITnmTreeItem
    {
        protected TnmTreeItem(GenericNode node)
            : base(node)
        {
        }

        public abstract IImageAccess Image { get; }

        public abstract string Title { get; }
    }
}
