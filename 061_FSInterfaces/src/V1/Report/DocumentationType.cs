/*
 * Twelve documentation types numbered 0 to 11; each IDocumentation reports one of them through its
 * Type property.
 */
namespace FSInterfaces.V1.Report
{
    public enum DocumentationType
    {
        Station,
        CpuModule,
        IOModule,
        Efi,
        Gateway,
        SpeedRelay,
        System,
        ProjectSettings,
        Bom,
        Diagnostics,
        ModuleDiagnostics,
        EngineerApplication,
    }
}
