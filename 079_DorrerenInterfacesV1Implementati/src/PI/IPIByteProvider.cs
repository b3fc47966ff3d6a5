using System.Collections.Generic;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI
{
    /// <summary>
    /// Defines features to access PY bytes of a device
    /// </summary>
    public interface IPIByteProvider
    {
        /// <summary>
        /// Gets the object that determines the module's input bytes.
        /// </summary>
        /// <returns></returns>
        IEnumerable<IProcessImageByte> Bytes { get; }

        /// <summary>
        /// Gets the input information bits.
        /// </summary>
        /// <param name="piByte">The PI byte.</param>
        /// <returns></returns>
        IEnumerable<IProcessImageBit> GetInformationBits(IProcessImageByte piByte);

        /// <summary>
        /// Gets the caption image.
        /// </summary>
        /// <param name="piByte">The byte, for which the caption image should be retrieved.</param>
        /// <returns>The icon or <c>null</c> if no image is provided for that byte.</returns>
        IImageAccess GetImage(IProcessImageByte piByte);

        /// <summary>
        /// Gets the <c>FixedName</c>, a byte name given by the device. Overrideable via <c>TagName</c>.
        /// </summary>
        /// <param name="piByte">The byte, for which the FixedName should be retrieved.</param>
        /// <returns>The FixedName.</returns>
        string GetFixedName(IProcessImageByte piByte);

        /// <summary>
        /// Determines if the provided byte is considered by the Logic Editor.
        /// Note that this decision is configuration-independent.
        /// </summary>
        /// <param name="piByte">Byte, for which to check.</param>
        /// <returns><code>true</code> if the Logic Editor excludes the provided byte, <code>false</code> otherwise.</returns>
        bool GetHideInLogic(ProcessImageByte piByte);

        /// <summary>
        /// Determines if the provided byte can be explicitly used for static routing.
        /// Note that this decision is configuration-independent.
        /// </summary>
        /// <param name="piByte">Byte, for which to check.</param>
        /// <returns><code>false</code> if the routing tool excludes the provided byte, <code>true</code> otherwise.</returns>
        bool GetHideInRouting(ProcessImageByte piByte);

        /// <summary>
        /// Gets all PI bytes mapped to the desired sourceType.
        /// </summary>
        /// <param name="sourceType">Source type.</param>
        /// <returns>Enumeration of all PI bytes of a certain source type, not reflecting possible stubbed or hidden bytes.</returns>
        IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType);

        /// <summary>
        /// Gets the fixed sort index of the provided byte. Uses an equal sortIndex for equal modules.
        /// </summary>
        /// <param name="piByte">Byte of interest.</param>
        /// <returns>The default index or null, if no default index is desired; may not differ from device to device.</returns>
        int? GetSortIndex(ProcessImageByte piByte);
    }
}
