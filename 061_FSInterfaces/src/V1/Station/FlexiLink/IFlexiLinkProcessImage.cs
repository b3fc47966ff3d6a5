using System;
using System.Collections.Generic;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1.Station.FlexiLink
{
    /// <summary>
    /// The FlexiLink part of a station's process image: the bits it sends to the other stations.
    /// </summary>
    public interface IFlexiLinkProcessImage
    {
        FlexiLinkLetter Letter { get; }
        bool IsAvailable { get; }
        string ModuleTagName { get; }
        IList<Bit> Bits { get; }
        IList<Bit> GetBits(FlexiLinkMode mode);

        string GetBitTagName(Bit bit);
        void SetBitTagName(Bit bit, string tagName);
        string GetByteTagName(int byteOffset);
        void SetByteTagName(int byteOffset, string tagName);

        bool GetBitEnabled(Bit bit);
        bool GetBitState(Bit bit);
        void SetBitStates(IDictionary<Bit, bool> bitStates);

        event EventHandler<FlexiLinkPIChangedEventArgs> Changed;
    }
}
