using System;
using System.Collections.Generic;
using FSInterfaces.V1_8_0.Resources;

namespace FSInterfaces.V1_9_0.VersionSupport
{
    /// <summary>
    /// The fsd compatibility mode.
    /// </summary>
    public enum FsdCompatibilityMode
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        None = 0,

        /// <summary>
        /// It is not necessary to reset the fsd compatibility version - mode does not make sense to the user.
        /// </summary>
        NotRequired = 1,

        /// <summary>
        /// It is required by the license to reset the fsd compatibility mode - mode is mandatory.
        /// </summary>
        Required = 2,

        /// <summary>
        /// It was turned off by the user - mode was suppressed despite of having active validity.
        /// </summary>
        Disabled = 3,
    }

    /// <summary>
    /// The fsd compatibility option.
    /// </summary>
    [Flags]
    public enum FsdCompatibilityOption
    {
        /// <summary>
        /// Undefined or not set.
        /// </summary>
        None = 0,

        /// <summary>
        /// Suppress the storing of the historic version attributes into the company license module.
        /// </summary>
        SuppressChangingHistoryInModule = 1,

        /// <summary>
        /// Suppress the storing of the historic version attributes into the project header.
        /// </summary>
        SuppressChangingHistoryInProjectHeader = 2,
    }

    /// <summary>
    /// Installation dependent provider for version compatibility functionalities.
    /// </summary>
    public interface IVersionSupportProvider
    {
        /// <summary>
        /// Gets the current compability version of fsd.
        /// </summary>
        /// <remarks>
        /// The version number has a one-to-one relationship with the compatibility version but may differ in case of pilots.
        /// </remarks>
        IFsdVersion CompatibilityVersion { get; }

        /// <summary>
        /// Gets the current real version of Fsd.
        /// </summary>
        Version CurrentVersion { get; }

        /// <summary>
        /// Gets the list of all supported (known) Fsd compatibility versions.
        /// </summary>
        IList<IFsdVersion> SupportedCompatibilityVersions { get; }

        /// <summary>
        /// Gets the mode for fsd compatibility.
        /// </summary>
        FsdCompatibilityMode CompatibilityMode { get; }

        /// <summary>
        /// Gets a Version instance for the given labeledVersion.
        /// </summary>
        /// <param name="labeledVersion">The labeled version to translate.</param>
        /// <remarks>
        /// This method is limited to strict version information (i.e. latestcandidate, latestbeta) and is used for module access.
        /// However not all strict version information is valid in combination with a module type.
        /// </remarks>
        Version GetVersion(string labeledVersion);

        /// <summary>
        /// Sets the version containing the date-labeled localized description of the fsd-compatible version.
        /// </summary>
        /// <param name="labeledVersion">The localized tanslation.</param>
        /// <remarks>
        /// Implementors can distinquish between a runtime and a design-time instance by inspecting ITestContextAccessor.IsDesignMode.
        /// </remarks>
        void SetCompatibilityVersion(string labeledVersion);

        /// <summary>
        /// Gets whether the given version is one of the most recent unreleased versions.
        /// </summary>
        /// <remarks>
        /// Versions are unreleased if they ship with custom versions poststated by beta-Tags.
        /// </remarks>
        bool IsRecentUnreleasedVersion(Version version);

        /// <summary>
        /// Gets the display text of the given version, resilient in terms of unreleased versions. 
        /// </summary>
        /// <remarks>
        /// Instead of a releasable version string, e.g. 1.6.1, this is used to return an appropriate date-labeled version, e.g. 24.05.2021.
        /// </remarks>
        string GetDisplayTextSafe(Version version);

        /// <summary>
        /// Sets the mode for compatibility. 
        /// </summary>
        /// <param name="compatibilityMode">The compatibiltiy mode.</param>
        void SetCompatibilityMode(FsdCompatibilityMode compatibilityMode);

        /// <summary>
        /// Sets the given compatibility option.
        /// </summary>
        /// <param name="compatibilityOption">The option to set, may be combined with ope''rator OR.</param>
        void SetCompatibilityOption(FsdCompatibilityOption compatibilityOption);

        /// <summary>
        /// Clears the given compatibility option.
        /// </summary>
        /// <param name="compatibilityOption">The option to clear, may be combined with ope''rator OR.</param>
        void ClearCompatibilityOption(FsdCompatibilityOption compatibilityOption);

        /// <summary>
        /// Gets the version of the Fsd that initially stored the Fsd version header, if any.
        /// </summary>
        Version LastStoredWithFsdVersionFromHistory { get; }

        /// <summary>
        /// Gets the supported FsdVersion for the given fsd version.
        /// </summary>
        /// <exception cref="VersionNotSupportedException">In case this version is not supported.</exception>
        IFsdVersion GetSupportedFsdVersion(Version version);

        /// <summary>
        /// Gets the supported FsdVersion for the given fsd version.
        /// </summary>
        /// <exception cref="VersionNotSupportedException">In case this version is not supported.</exception>
        IFsdVersion GetSupportedFsdVersion(string labeledVersion);

        /// <summary>
        /// Gets the FsdCompatibilityOption options in present composition.
        /// </summary>
        FsdCompatibilityOption CompatibilityOptions { get; }

        /// <summary>
        /// Gets a value whether the specified option is active.
        /// </summary>
        bool HasOption(FsdCompatibilityOption option);

        /// <summary>
        /// Gets a value indicating whether by license settings a compatibility mode is mandatory.
        /// </summary>
        bool IsCompatibilityRequired();

        /// <summary>
        /// Event indicating a change on the compatibility version property.
        /// </summary>
        event EventHandler CompatibilityVersionChanged;
    }
}
