using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI
{
    /// <summary>
    /// Defines features to control input and output bits of a device, specialized for editing.
    /// See also <code>IPIBitProvider</code>.
    /// </summary>
    public interface IEditablePIBitProvider : IPIBitProvider
    {
        /// <summary>
        /// Gets the fixed name of the bit, which is defined in the FAL definition file and springs to life in the TNM at first.
        /// </summary>
        /// <param name="bit"></param>
        /// <returns></returns>
        string GetFixedName(IEditablePIBit bit);

        /// <summary>
        /// Gets the user-assigned AFR name of the bit. If the user has not yet assigned a name, return the FixedName or empty string, if advisable.
        /// </summary>
        /// <param name="bit"></param>
        /// <returns></returns>
        string GetUserTagName(IEditablePIBit bit);

        /// <summary>
        /// Sets a new user-assigned AFR name.
        /// </summary>
        /// <param name="bit"></param>
        /// <param name="newTagName"></param>
        void SetUserTagName(IEditablePIBit bit, string newTagName);

        /// <summary>
        /// States whether or not the AFR name of the provided bit is an editable field in the GUI.
        /// (Useful state for FXD_IXD_SOMETHING modules, for example.)
        /// </summary>
        /// <param name="bit">Bit in question.</param>
        /// <returns><code>true</code> if editable, <code>false</code> if readonly.</returns>
        bool GetIsUserTagNameEditable(IEditablePIBit bit);
    }
}
