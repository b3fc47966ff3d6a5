using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FSInterfaces.V1_9_0.Licensing2
{
    /// <summary>
    /// Checks and manages feature licenses.
    /// </summary>
    public interface ILicenseProvider
    {
        /// <summary>
        /// This function returns the true when a feature is available
        /// </summary>
        /// <param name="feature">the desired feature</param>
        bool IsFeatureLicensed(Feature feature);

        /// <summary>
        /// May return a forced state if ForceLicense was used.
        /// </summary>
        LicenseState GetLicenseState(Feature feature);

        /// <summary>
        /// Gets the CodeMeter licensing and license server status.
        /// </summary>
        Task<StatusInfo> GetCodeMeterLicensingStatusAsync();

        /// <summary>
        /// Clears the internal cache for retrieving license info. 
        /// </summary>
        void ClearCache();

        /// <summary>
        /// Retrieves all known features
        /// </summary>
        IEnumerable<Feature> GetAllFeatures();

        /// <summary>
        /// Force a license to be active or inactive for testing purposes
        /// </summary>
        /// <param name="feature">The feature to override</param>
        /// <param name="active">The new license state. null to reset the overriden state</param>
        void ForceLicense(Feature feature, bool? active);

        /// <summary>
        /// Returns the License object asynchronously.
        /// </summary>
        /// <param name="includeRemoteServer">True: requests a network license from the remote server, ONLY IF IT IS NOT CACHED YET. False: requests cached license or local license only.</param>
        /// <returns>a License object or NULL</returns>
        Task<ILicense> GetLicenseAsync(Feature feature, bool includeRemoteServer, IProgress<string> progress = null);

        /// <summary>
        /// SBC - Cloud Integration:
        /// Sets the Ticked ID to FS license (CodeMeter DOTNET API)
        /// </summary>
        /// <param name="feature">feature to update</param>
        ///<param name="productItemRef">reference to the product item which identifies a DCS product </param>
        /// <param name="ticketID">the new Ticket ID from SBC</param>
        void SetTicketId(Feature feature, ushort productItemRef, string ticketID);

        /// <summary>
        /// SBC - Cloud Integration:
        /// Sets the device side value to the given license value (CodeMeter DOTNET API)
        /// </summary>
        /// <param name="feature">the feature to update</param>
        ///<param name="productItemRef">reference to the product item which identifies a DCS product</param>
        /// <param name="usedByDevice">the new used by device info</param>
        void SetUsedByDevice(Feature feature, ushort productItemRef, string usedByDevice);

        /// <summary>
        /// SBC - Cloud Integration:
        /// Decrements the unit counter of a feature.
        /// </summary>
        /// <param name="feature">feature to update</param>
        ///<param name="productItemRef">reference to the product item which identifies a DCS product</param>
        void DecrementUnitCounter(Feature feature, ushort productItemRef);

        /// <summary>
        /// Setting for the firm code used in debug configuration.
        /// </summary>
        bool UseUniversalFirmCodeInDebugConfiguration { get; set; }

        /// <summary>
        /// With includeRemoteServer set, the network license is requested too.
        /// </summary>
        Task<IList<ILicense>> GetLicensesAsync(bool includeRemoteServer, IProgress<string> progress = null);

        /// <summary>
        /// Checks for the given device whether a license is assigned to a given USB stick or CMR Key 
        /// In case of 'No USB Stick/ CMR Key licensing' it return true. So this function returns true for floating licenses and devices with low security.
        /// </summary>
        /// <param name="productCode">License product code</param>
        /// <param name="deviceId">usb stick id or used by device</param>
        bool IsDeviceLicenseAllocated(uint productCode, string deviceId);

        /// <summary>
        /// There are USB sticks and CMR keys which have assigned unused BUG-related device licenses. Find it to check whether OE-code and device licence to PU feature works 
        /// </summary>
        /// <param name="productCode">License product code</param>
        /// <param name="deviceId">usb stick id or used by device</param>
        void AllocateDeviceLicense(uint productCode, string deviceId);

        /// <summary>
        /// Clears all boxes of device licences.
        /// </summary>
        void ClearDeviceLicenses();
       
        /// <summary>
        /// Clear a single license from a device
        /// </summary>
        void ClearDeviceLicense(string containerSerial, uint productCode, uint productItemRef);

        /// <summary>
        /// Deletes a licence from the USB stick/ CmrKey
        /// </summary>
        /// <param name="containerSerial">USB stick id. created automatically in USB stick generation process</param>
        /// <param name="productItemRef"> product item ref </param>
        void DeleteLicense(string containerSerial, uint productCode, uint productItemRef);

        /// <summary>
        /// Reads from the License Information box (262,143,744) an unused device license that was allocated via box 262,143,785.
        /// </summary>
        /// <returns>Returns a feature license that is used in a later step by device, e.g. DCS.</returns>
        ILicense GetUnusedDeviceLicenseFromProductCode(uint productCode);

        /// <summary>
        /// Returns the used device license from USB stick/CMR based on product code and optional used by device value
        /// </summary>
        /// <param name="usedBy">The device name to use (optional)</param>
        /// <returns>Returns a feature license that is used in a later step by device, e.g. DCS.</returns>
        ILicense GetUsedDeviceLicenseFromProductCode(uint productCode, string usedBy = null);

        /// <summary>
        /// Reads from the License Information box (262,143,744) all device licenses of the given firm code in order to show it e.g. in Activity Monitor.
        /// </summary>
        /// <returns>Returns all found licenses of the given firm code or empty list.</returns>
        IList<ILicense> GetLicensesFromProductCode(uint productCode);

        /// <summary>
        /// Gets the info, whether there is a License server available or not.
        /// </summary>
        Task<StatusInfo> GetLicenseServerStatusAsync(bool includeRemoteServer);

        /// <summary>
        /// Calculates the storing of the license in the database from to version to another. 
        /// For AAB-Factory there for e.g. FS-Safety and FS-NG and also the backward compatibility.
        /// </summary>
        /// <param name="productCode">license product code</param>
        /// <param name="header">true: if the finding bound is a string, false: if the binding bound is an integer</param>
        /// <returns>AAB-Factory file: the three license entries [CORE_Licenses_Binding_Rule][Header_Style_Binding_Attributes_Favoring_Device][CORE_Binding_Rule_Attributes]</returns>
        IDictionary<string, string>  CalculateProgSeq(uint productCode, bool header);

        /// <summary>
        /// Adds the license to a list in order to create the text file with the three license entries:
        /// [CORE_Licenses_Binding_Rule]
        /// [Header_Style_Binding_Attributes_Favoring_Device]
        /// [CORE_Binding_Rule_Attributes]
        /// </summary>
        /// <param name="items">collected ProgSeq-infos</param>
        /// <param name="header">true: if the finding bound is a string, false: if the binding bound is an integer</param>
        void AddProgSeq(IDictionary<string, string>  items, bool header);

        /// <summary>
        /// Gets the information, whether the initialization of the licenses assigned to the computer works. 
        /// It is possible that for e.g. WebDeployment Version the installation or CodeMeter setting went wrong. Therefore this function is below FS-compatibility check.
        /// </summary>
        StatusInfo GetLicensesStatus();

    }
}
