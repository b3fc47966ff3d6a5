/*
 * Six communication kinds, numbered 0 to 5 in declaration order, with Profibus first.
 */
namespace FSInterfaces.V1.Module.FdtCatalog
{
    public enum CommunicationType
    {
        Profibus,
        Hart,
        Rs232Old,
        Rs485Old,
        RawFixedLink,
        RawSerialRK512Link,
    }
}
