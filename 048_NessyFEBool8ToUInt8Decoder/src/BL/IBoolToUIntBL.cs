using lib.WpfExtensions.Core.Data;

namespace NessyFE.Bool8ToUInt8Decoder.BL
{
    /// <summary>
    /// Interface representing the essentially required operation of the decoder
    /// </summary>
    internal interface IBoolToUIntBL
    {
        /// <summary>
        /// Returns the selected read range of an variable input.
        /// If no variable input is selected the maximum input range is available.
        /// </summary>
        IUIData ValueRange { get; }
    }
}
