using System.Collections.Generic;
using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A byte of the station's process image with its information bits.
    /// </summary>
    public interface IProcessImageByte
    {
        IEnumerable<IProcessImageBit> InformationBits { get; }
        string FixedName { get; }
        IImageAccess Image { get; }
        bool HideInLogic { get; }
        bool HideInRouting { get; }
    }
}
