/*
 * Extends online operations with creating a download script from a communication settings string.
 */
using FSInterfaces.V1.Station.Fdt.Online;

namespace FSInterfaces.PrivateInterfaces.Fdt.Online
{
    public interface IOnlineOperations3 : IOnlineOperations
    {
        void CreateDownloadScript(string communicationSettings);
    }
}
