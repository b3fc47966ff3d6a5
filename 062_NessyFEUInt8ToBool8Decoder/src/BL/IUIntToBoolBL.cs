/*
 * Declares a contract whose implementers expose one read-only value range.
 */
using lib.WpfExtensions.Core.Data;

namespace NessyFE.UInt8ToBool8Decoder.BL
{
    /// <summary>
    /// No access modifier, so the interface is internal to this assembly.
    /// </summary>
    interface IUIntToBoolBL
    {
        IUIData ValueRange { get; }
    }
}
