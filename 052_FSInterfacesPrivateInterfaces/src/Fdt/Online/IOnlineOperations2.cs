/*
 * Extends online operations with a combined connect-and-scan call driven by a ScanInstanceArgs
 * container.
 */
using FSInterfaces.V1.Station.Fdt.Online;
using FSInterfaces.PrivateInterfaces.Fdt.Persistence;

namespace FSInterfaces.PrivateInterfaces.Fdt.Online
{
    public interface IOnlineOperations2 : IOnlineOperations
    {
        void ConnectAndScan(ScanInstanceArgs args);
    }
}
