/*
 * Exposes two settable password strings for a CPU's access management.
 */
namespace FSInterfaces.PrivateInterfaces.Accessibility
{
    public interface ICpuWithAccessManagement
    {
        string AuthorizedClientPassword { get; set; }

        string SuperUserPassword { get; set; }
    }
}
