using System.Collections.Generic;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A process image byte whose bits belong to connected elements; AllBits also lists the bits that are no information bits.
    /// </summary>
    public interface IPIByteWithElements : IProcessImageByte
    {
        IEnumerable<IPIBitWithSubElement> AllBits { get; }
    }
}
