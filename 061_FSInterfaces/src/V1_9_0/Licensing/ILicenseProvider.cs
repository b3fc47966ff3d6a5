using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FSInterfaces.V1_9_0.Licensing
{
    /// <summary>
    /// Obsolete provider; use Licensing2.ILicenseProvider.
    /// </summary>
    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public interface ILicenseProvider
    {
        /// <summary>
        /// This function should be used to check whether a feature is available
        /// </summary>
        /// <param name="feature">the desired feature</param>
        bool IsFeatureLicensed(Feature feature);

        /// <summary>
        /// State of the feature's license.
        /// </summary>
        LicenseState GetLicenseState(Feature feature);

        /// <summary>
        /// Return the License object. Can be null, if not license is present
        /// </summary>
        ILicense GetLicense(Feature feature);

        [Obsolete]
        void RemoveLicense(Feature feature);

        [Obsolete]
        void AddLicense(ILicense license);

        [Obsolete]
        IList<ILicense> ReadLicenses();

        [Obsolete]
        void ImportLicenseFile(string sourceFilePath);
    }

    /// <summary>
    /// Adds async, cache and override members.
    /// </summary>
    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public interface ILicenseProvider2 : ILicenseProvider
    {
        /// <summary>
        /// Status of CodeMeter licensing.
        /// </summary>
        Task<CodeMeterStatus> GetCodeMeterLicensingStatusAsync();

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
    }
}
