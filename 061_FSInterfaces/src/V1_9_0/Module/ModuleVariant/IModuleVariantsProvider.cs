/*
 * Contract for working with module variants: feature and edition checks, a per-name support test,
 * the full variant list, and variant details built from a module type value and its base
 * IModuleType.
 */
using FSInterfaces.V1.Module.Atab;
using FSInterfaces.V1.Module.ModuleType;
using System.Collections.Generic;

namespace FSInterfaces.V1_9_0.Module.ModuleVariant
{
    public interface IModuleVariantsProvider
    {        
        bool IsFeatureEnabled();
        bool IsStandardVersion();
        bool IsScVersion();
        bool IsModuleVariantSupported(string moduleVariant);
        IList<IModuleVariant> GetModuleVariants();
        IList<IModuleVariantInfo> GetModuleVariantsInfo(ModuleTypeValue moduleType, IModuleType baseModuleType);
    }
}
