using System.Collections.Generic;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI
{
    /// <summary>
    /// Defines features to control input and output bits of a device
    /// </summary>
    public interface IPIBitProvider
    {
        /// <summary>
        /// Gets the bits.
        /// </summary>
        /// <returns></returns>
        IEnumerable<IProcessImageBit> InformationBits { get; }

        /// <summary>
        /// Convert provider-specific PI bit references to a configuration-independent id.
        /// </summary>
        int GetId(IProcessImageBit bit);

        /// <summary>
        /// Gets the module-relative location. In case of TNM_CPU, this means the location relative to the CPU and not the ISM.
        /// </summary>
        /// <param name="bit"></param>
        /// <returns></returns>
        BitLocation GetLocation(IProcessImageBit bit);

        /// <summary>
        /// Gets the name of the tag name. Return <code>string.Empty</code> if tag name is not yet specified by the user, i.e. the FixedName should be displayed.
        /// </summary>
        /// <param name="bit">The bit, for which the AFR name should be retrieved.</param>
        /// <returns>The AFR name.</returns>
        string GetTagName(IProcessImageBit bit);

        /// <summary>
        /// Gets the caption image.
        /// </summary>
        /// <param name="bit">The bit, for which the caption image should be retrieved.</param>
        /// <returns>The icon or <c>null</c> if no image is provided for that bit.</returns>
        IImageAccess GetImage(IProcessImageBit bit);

        /// <summary>
        /// Gets the tooltip of the bit.
        /// </summary>
        /// <param name="bit">The bit, for which the tooltip should be retrieved.</param>
        /// <returns>The tooltip.</returns>
        string GetTooltip(IProcessImageBit bit);

        /// <summary>
        /// Determines if the provided byte is considered by the Logic Editor.
        /// </summary>
        /// <param name="bit">Bit, for which to check.</param>
        /// <returns><code>true</code> if the Logic Editor excludes the provided bit, <code>false</code> otherwise.</returns>
        bool GetHideInLogic(IProcessImageBit bit);

        /// <summary>
        /// Determines if the provided byte can be explicitly used for static routing.
        /// </summary>
        /// <param name="bit">Bit, for which to check.</param>
        /// <returns><code>false</code> if the routing tool excludes the provided byte because of this bit, <code>true</code> otherwise.</returns>
        bool GetHideInRouting(IProcessImageBit bit);

        /// <summary>
        /// Determines if the provided bit is excluded from TNM.
        /// </summary>
        /// <param name="bit">Bit, for which to check.</param>
        /// <returns><code>false</code> if the TNM excludes the provided bit, <code>true</code> otherwise.</returns>
        bool GetHideInTnm(IProcessImageBit bit);
    }
}
