/*
 * Nine module classifications numbered 0 to 8; IModuleType and IModuleData each report one of
 * them.
 */
namespace FSInterfaces.V1.Module.ModuleType
{
    public enum ModuleClassification
    {
        Main,
        Logic,
        Safety,
        Relay,
        XTModule,
        CpuModule,
        ControlProcessor,
        NetworkGateway,
        Subsequent,
    }
}
