using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.Online;
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1_9_0.Module.ModuleVariant;

namespace FSInterfaces.V1_9_0.Module.Module
{
    /// <summary>
    /// This interface is for EAS internal use only.
    /// If the module has variants, the module implementation shall implement this interface and must return the used moduleVariant.
    /// </summary>
    public interface IModuleWithVariant : IModule
    {
        /// <summary>
        /// The variant this module uses.
        /// </summary>
        IModuleVariantInfo ModuleVariantInfo { get; }
        /// <summary>
        /// Here TypeCode resolves through the usings; it is not the same as System.TypeCode.
        /// </summary>
        TypeCode GetTypeCode();
    }
}
