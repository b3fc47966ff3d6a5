/*
 * Group item for an XT module byte that carries elements, held by a weak reference beside the
 * group passed to the base class. It adds bitmask support: the available bits are the locations of
 * the byte's bits that have a sub-element, and the bitmask is always shown.
 */
using System.Collections.Generic;
using System.Linq;
using FSInterfaces.V1.PI;
using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils.Misc;


namespace BelteVex.FSTagNameManager.BL
{
    internal sealed class XTModuleTnmGroupItem : TnmGroupItem, ITnmItemWithBitmask
    {
        private readonly WeakReference<IPIByteWithElements> _piByteWithElements;


        public XTModuleTnmGroupItem(GenericNode node, IProcessImageGroup piGroup, IPIByteWithElements piByteWithElements) : base(node, piGroup)
        {
            _piByteWithElements = new WeakReference<IPIByteWithElements>(piByteWithElements);
        }


        public IEnumerable<BitLocation> AvailableBits
        {
            get
            {
                var piByte = _piByteWithElements.Target;
                if (piByte != null)
                {
                    // Bits without a sub-element are left out. The query is deferred, so it runs
                    // each time the result is enumerated, and the result is empty once the byte is
                    // gone.
                    var bits = piByte.AllBits.Where(piBitWithSubElement => piBitWithSubElement.SubElement != null);
                    return bits.Select(piBitWithSubElement => piBitWithSubElement.Location);
                }
                else
                {
                    return Enumerable.Empty<BitLocation>();
                }
            }
        }


        public bool ShowBitMask
        {
            get { return true; }
        }
    }
}
