using System;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Atab;
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.Module.Versions;

namespace FSInterfaces.V1_9_0.VersionSupport
{
    /// <summary>
    /// Captures the characteristics of older FSD versions.
    /// </summary>
    public interface IFsdVersion
    {
        /// <summary>
        /// Gets the date-labeled version information of this Fsd version.
        /// </summary>
        string LabeledVersion { get; }

        /// <summary>
        /// Gets the display text for the compability version of this FSD version.
        /// </summary>
        /// <remarks>
        /// Pilots may differ from the labeled version.
        /// </remarks>
        string DisplayText { get; }

        /// <summary>
        /// Gets the version associated with this Fsd version.
        /// </summary>
        Version Version { get; }

        /// <summary>
        /// Gets file format version associated with this Fsd version.
        /// </summary>
        int ProjectFileFormatVersion { get; }

        /// <summary>
        /// Gets file format version associated with this Fsd version.
        /// </summary>
        int StationStorageDataVersion { get; }

        /// <summary>
        /// Gets the brand label information associated with this Fsd version.
        /// </summary>
        string Brandlabel { get; }

        /// <summary>
        /// Gets the Fsd version as Version (fsd tool version).
        /// </summary>
        Version FsdToolVersion{ get; }

        /// <summary>
        /// Gets version of halcon or Core Fsd belonging to this fsd version.
        /// </summary>
        ToolVersion HeadToolVersion { get; }

        /// <summary>
        /// Gets the tool version associated for the given module type.
        /// </summary>
        ToolVersion GetModuleToolVersion(ModuleTypeValue moduleType);

        /// <summary>
        /// Gets a value indicating the Fsd version supports the given module types.
        /// </summary>
        /// <param name="moduleType">The module type to evaluate.</param>
        bool IsSupportingModuleType(IModuleType moduleType);

        /// <summary>
        /// Gets a value indicating the Fsd version supports the given module revision.
        /// </summary>
        /// <param name="moduleType">The module type to evaluate.</param>
        /// <param name="moduleRevisionNumber">The module revision to evaluate.</param>
        bool IsSupportingModuleRevision(IModuleType moduleType, int moduleRevisionNumber);

        /// <summary>
        /// Gets the highest module revision number supported by this Fsd version.
        /// </summary>
        /// <param name="moduleType">The module type to evaluate.</param>
        int GetHighestSupportedModuleRevisionNumber(IModuleType moduleType);

        /// <summary>
        /// Returns a value whether the given element is supported.
        /// </summary>
        /// <param name="element">The element to evaulate.</param>
        bool IsSupportingElement(IElement element);

        /// <summary>
        /// Returns whether a NessyFE with the given ID and Revision is supported.
        /// </summary>
        bool IsSupportingNessyFE(int id, int revision);
    }
}
