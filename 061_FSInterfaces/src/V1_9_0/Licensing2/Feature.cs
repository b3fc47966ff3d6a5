/*
 * Enumerates licensable features; values 1 to 3 match the obsolete Feature enum, while value 4
 * names a different feature there.
 */
namespace FSInterfaces.V1_9_0.Licensing2
{
    public enum Feature
    {
        None = 0,
        FsdAutomatedDownload = 1,
        FsdCompatibilityMode = 2,
        FSD_S14 = 3,
        FsdSafetySystemDevelopment = 4,
        SafetySystemApplication = 5
    }
}
