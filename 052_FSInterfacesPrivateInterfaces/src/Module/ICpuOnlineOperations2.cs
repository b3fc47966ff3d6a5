using System.Collections.Generic;
using System.Windows.Forms;
using FSInterfaces.V1.Module.Online;
using FSInterfaces.V1.RK512;
using FSInterfaces.PrivateInterfaces.SafetySystems;

namespace FSInterfaces.PrivateInterfaces.Module
{
    /// <summary>
    /// CPU online operations beyond IHeadOnlineOperations: connecting, uploading, identification,
    /// passwords and device licenses.
    /// </summary>
    public interface ICpuOnlineOperations2 : IHeadOnlineOperations
    {
        /// <summary>
        /// isPartOfScan marks calls made during a scan rather than a plain connect.
        /// </summary>
        void Connect(bool isPartOfScan, IRK512CommunicationProxy commProxy);
        /// <summary>
        /// NotSupported means the CPU has no memory plug, which is different from an empty plug.
        /// </summary>
        MemoryPlugState ReadMemoryPlugState(bool uploadFromHardware);
        void CheckSdlConfigurationBeforeDownload(object progress);
        void Upload(bool isPartOfScan, object progress);
        void ChangePassword(LoginLevel level, string newPassword);
        /// <summary>
        /// FlexiLoop identification can return several elements, while FlexiLine identification
        /// returns one.
        /// </summary>
        IList<IdentifiedFlexiLoopElement> IdentifyFlexiLoop(bool uploadFromHardware, object progress);
        IdentifiedFlexiLineElement IdentifyFlexiLine(bool uploadFromHardware, object progress);
        /// <summary>
        /// Tells whether a login is needed before an upload may start.
        /// </summary>
        bool NeedsLoginBeforeUpload();
        void CreateDownloadScript(string communicationSettings);
        /// <summary>
        /// currentValues picks the current value over the stored one.
        /// </summary>
        System.Version ReadDesignerToolVersion(bool currentValues);
        string ReadToolDisplayVersion(bool currentValues);
        bool SetLogicPagesToVerified();

        /// <summary>
        /// Will read out hartware license infos from device memory. This method is for FXTs.
        /// In-Online-Mode: Will use virtual license infos of all available LEs of current logic to check against hartware license infos.
        /// Off-Line-Mode: Will get virtual license infos from LogicEditor to check against hartware license infos.
        /// If Hardware license is missing or older then the function returns false
        /// After return, the result sets can be read out using the GetSafetySystemsWithoutDeviceLicense()
        /// </summary>
        /// <returns></returns>
        bool CheckDeviceLicenses();

        /// <summary>
        /// Returns all SafetySystems that are missing a (newer) insdex in the license info area
        /// </summary>
        /// <returns></returns>
        IList<SafetySystemInfo> GetSafetySystemsWithoutDeviceLicense();

        /// <summary>
        /// Returns all SafetySystems that are required for the given online LE logic(or on the LE in Station for offline Mode) /
        /// </summary>
        /// <returns></returns>
        IList<SafetySystemInfo> GetRequiredSafetySystemsFromLogicEditor();

        /// <summary>
        /// Returns all SafetySystems allocated in the hardware
        /// </summary>
        /// <returns></returns>
        List<ISafetySystemInfo> GetAllocatedDeviceLicenses();

        /// <summary>
        /// Opens a window to display the list of allocated licenses.
        /// </summary>
        /// <param name="header">Header text for the list (can be null)</param>
        /// <param name="ownerWindow">The owner window for the detail dialog.</param>
        void ShowAllocatedDeviceLicenses(IWin32Window ownerWindow, string header);

        /// <summary>
        /// Exports all license information to a csv file which is stored in the project directory which can only be used
        /// as a backup for the license imformation.
        /// </summary>
        void ExportAllocatedDeviceLicenses();

        /// <summary>
        /// Gets the license restore information.
        /// </summary>
        /// <remarks>
        /// The expectedDeviceId parameter is used to filter the license infos in order
        /// to be sure that we do not restore license information for another device.
        /// </remarks>
        /// <param name="filePath">The path to the license restore file (may be <c>null</c> to use the default path).</param>
        /// <param name="expectedDeviceId">The device ID to expect (may be <c>null</c> to disable filtering).</param>
        /// <returns></returns>
        IList<SafetySystemInfo> GetAllocatedLicensesRestoreInfo(string filePath, string expectedDeviceId);

        /// <summary>
        /// Folder used by ExportAllocatedDeviceLicenses and by the default restore path.
        /// </summary>
        string GetDeviceLicenseBackupFolder();
    }

    /// <summary>
    /// Values are explicit and may be compared as numbers.
    /// </summary>
    public enum MemoryPlugState
    {
        NotSupported = 0,
        Empty = 1,
        ContainsConfig = 2
    }
}
