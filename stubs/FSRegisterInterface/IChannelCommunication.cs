// Stand-in for the channel communication contract of the register interface
// (BelteVex.FSRegisterInterface.CommProxyInterface): requests of the DTMs below the head DTM's channels, which the
// proxy carries to the device, and the answers it returns. Only the members the head DTM 072 uses.
namespace BelteVex.FSRegisterInterface.CommProxyInterface
{
    public delegate bool OnConnectRequestDelegate(string invokeId, string protocolId, string channelName, string request);
    public delegate bool OnDisconnectRequestDelegate(string invokeId, string request);
    public delegate bool OnTransactionRequestDelegate(string invokeId, string request);

    public interface IChannelCommunication
    {
        event OnConnectRequestDelegate OnConnectRequest;
        event OnDisconnectRequestDelegate OnDisconnectRequest;
        event OnTransactionRequestDelegate OnTransactionRequest;
        void ConnectResponse(string invokeId, string xmlResponse);
        void DisconnectResponse(string invokeId, string xmlResponse);
        void TransactionResponse(string invokeId, string xmlResponse);
    }
}
