/*
 * Describes one module variant: its name and data, device kind, revision, module type and part
 * numbers, plus type codes for the module and for a memory plug.
 */
using FSInterfaces.V1.Module.Atab;
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.V1_9_0.Module.ModuleVariant
{
    public interface IModuleVariantInfo
    {
        string ModuleVariant { get; }
        string ModuleVariantData { get; }
        byte NumberSample { get; }
       
        DeviceKindValue DeviceKind { get; }
        bool IsStandard { get; }
        string PartNumber { get; }     
        string TypeCodeUI { get; }
        ModuleRevision ModuleRevision { get; }
        ModuleTypeValue ModuleType { get; }
        TypeCode TypeCode { get; }
        string PartNumberMemoryPlug { get; }
        string TypeCodeUIMemoryPlug { get; }

        /// <summary>
        /// Takes a base type code and returns nothing, so any effect of this call can only show
        /// through this object's properties, such as TypeCode.
        /// </summary>
        void InitTypeCode(TypeCode baseTypeCode);
    }
}
