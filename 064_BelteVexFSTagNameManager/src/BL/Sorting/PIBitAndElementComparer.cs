using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    /// <summary>
    /// Puts single bits before combined-element nodes; same-type pairs give 0.
    /// </summary>
    internal sealed class PIBitAndElementComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            //Before comparison, check if both nodes are different (With the node of the same type, the comparison is handled by PIByteComparer or ElementComparer)

            IProcessImageBit xPIBit = x.PIObject as IProcessImageBit;
            IElement yElement = y.PIObject as IElement;

            if (xPIBit != null && yElement != null)
            {
                return -1;
            }

            IElement xElement = x.PIObject as IElement;
            IProcessImageBit yPIBit = y.PIObject as IProcessImageBit;

            if (xElement != null && yPIBit != null)
            {
                return 1;
            }

            return 0;
        }
    }
}
