using System.Collections.Generic;
using FSInterfaces.V1.Module.Atab;
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1_4_0.Module.ModuleType;
using FSInterfaces.V1_9_0.Module.ModuleVariant;

namespace FSInterfaces.V1_9_0.Module.ModuleType
{
    /// <summary>
    /// Module type with variants and revision lookup.
    /// </summary>
    public interface IModuleType4 : IModuleType2
    {
        /// <summary>
        /// Return all moduleTypes that are encompassed in this type with module variants
        /// </summary>
        IList<IModuleVariantInfo> ModuleVariants { get; set; }

        /// <summary>
        /// If the module variant string is correct.
        /// </summary>
        bool SupportsModuleVariant(string moduleVariant);

        /// <summary>
        /// Returns if the module supports the specified device kind, device type and HW-Rev.
        /// </summary>
        bool SupportsModuleVariant(DeviceKindValue deviceKind, byte numberSample, ModuleRevision revision);

        /// <summary>
        /// Return the module variant info depending on the moduletype, moduleVariant and revision
        /// </summary>
        IModuleVariantInfo GetModuleVariantInfo(string moduleVariant, ModuleRevision revision);

        /// <summary>
        /// Return the module variant info depending on the moduletype, DKV and revision
        /// </summary>
        IModuleVariantInfo GetModuleVariantInfo(DeviceKindValue deviceKind, byte numberSample, ModuleRevision revision);

        /// <summary>
        /// If the module has variants.
        /// </summary>
        bool HasModuleVariants { get; }
        /// <summary>
        /// Revisions for the variant, filtered for FlexiLink use when asked.
        /// </summary>
        IEnumerable<ModuleRevision> GetRevisions(bool forFlexiLink, string moduleVariant);

        /// <summary>
        /// Looks up the matching revision of this type.
        /// </summary>
        ModuleRevision GetRevision(ModuleRevision revision);
    }
}
