using FSInterfaces.V1_6_1.Element;

namespace FSInterfaces.V1_8_0.Element
{
    /// <summary>
    /// Nessy FE with CRC
    /// </summary>
    public interface INessyFE2 : INessyFE
    {
        /// <summary>
        /// Reference checksum text for the function element.
        /// </summary>
        string ReferenceCRC { get; }
    }
}
