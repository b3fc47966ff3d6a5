/*
 * Enumeration with no named members; default(ConnectAction) is the unnamed value 0.
 */
namespace FSInterfaces.V1.Module.ConnectableModule
{
    public enum ConnectAction
    {
    }
}
