using FSInterfaces.V1_3_2.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI
{
    /// <summary>
    /// Defines features to access PY bytes of a device, specialized for editing.
    /// See also <code>IPIByteProvider</code>.
    /// </summary>
    public interface IEditablePIByteProvider : IPIByteProvider
    {
        /// <summary>
        /// Gets the user-assigned AFR name of the byte. If the user has not yet assigned a name, return the FixedName or empty string, if advisable.
        /// </summary>
        /// <param name="piByte"></param>
        /// <returns></returns>
        string GetTagName(IEditablePIByte2 piByte);

        /// <summary>
        /// Sets a new user-assigned AFR name.
        /// </summary>
        /// <param name="piByte"></param>
        /// <param name="newTagName"></param>
        void SetTagName(IEditablePIByte2 piByte, string newTagName);

        /// <summary>
        /// States whether or not the AFR name of the provided byte is an editable field in the GUI.
        /// (Useful state for FXD_IXD_SOMETHING modules, for example.)
        /// </summary>
        /// <param name="piByte">Byte in question.</param>
        /// <returns><code>true</code> if editable, <code>false</code> if readonly.</returns>
        bool GetIsTagNameEditable(IEditablePIByte2 piByte);
    }
}
