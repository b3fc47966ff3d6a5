/*
 * Two-value enumeration: Without is 0, so it is the default, and Sil3 is 1.
 */
namespace FSInterfaces.V1.Module.Atab
{
    public enum SafetyCategoryValue
    {
        Without,
        Sil3,
    }
}
