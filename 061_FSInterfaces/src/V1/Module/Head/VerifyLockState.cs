/*
 * Declares an enumeration whose single member, Locked, has the default value 0.
 */
namespace FSInterfaces.V1.Module.Head
{
    public enum VerifyLockState
    {
        Locked,
    }
}
