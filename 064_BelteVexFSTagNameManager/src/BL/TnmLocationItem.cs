/*
 * Tree item for a process-image location held by a weak reference. It reports the location's image
 * and title, or ImageAccess.Null and null once the reference yields no target.
 */
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.BL
{
    internal sealed class TnmLocationItem : TnmTreeItem
    {
        private readonly WeakReference<IPILocation> _piLocation;


        public TnmLocationItem(GenericNode node, IPILocation piLocation) : base(node)
        {
            _piLocation = new WeakReference<IPILocation>(piLocation);
        }


        public override IImageAccess Image
        {
            get
            {
                var piLocation = _piLocation.Target;
                return piLocation != null ? piLocation.Image : ImageAccess.Null;
            }
        }


        public override string Title
        {
            get
            {
                var piLocation = _piLocation.Target;
                return piLocation != null ? piLocation.Title : null;
            }
        }
    }
}
