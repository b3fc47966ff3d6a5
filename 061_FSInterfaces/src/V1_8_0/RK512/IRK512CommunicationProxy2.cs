/*
 * Extends the RK512 proxy with a data block read. Data is reported through one callback, and
 * completion, with an error code and a flag for lost packets, through another.
 */
using FSInterfaces.V1.RK512;

namespace FSInterfaces.V1_8_0.RK512
{
    public interface IRK512CommunicationProxy2 : IRK512CommunicationProxy
    {
        bool ReadDataBlock(ReadRITransactionFinishedCallback readCallback, TransactionFinishedCallback2 finishedCallback, int timeout, int busAddress, 
            int subAddress, int blockId, int efiConnector, DeviceChannel channel, int offset, int expectedBytes);
    }
    public delegate void TransactionFinishedCallback2(int errorCode, bool werePacketsLost);
}
