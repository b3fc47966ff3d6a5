using System.Collections.Generic;
using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    /// <summary>
    /// Puts locations before plain bytes under the same parent; same-type pairs give 0 here.
    /// </summary>
    internal sealed class PILocationAndPIByteComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            //Before comparison, check if both nodes are different (With the node of the same type, the comparison is handled by PILocationComparer or PIByteComparer

            IPILocation xLocation = x.PIObject as IPILocation;
            IProcessImageByte yByte = y.PIObject as IProcessImageByte;

            if (xLocation != null && yByte != null)
            {
                return -1;
            }

            IProcessImageByte xByte = x.PIObject as IProcessImageByte;
            IPILocation yLocation = y.PIObject as IPILocation;

            if (xByte != null && yLocation != null)
            {
                return 1;
            }

            return 0;
        }
    }
}
