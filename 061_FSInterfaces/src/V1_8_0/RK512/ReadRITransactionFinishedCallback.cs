namespace FSInterfaces.V1_8_0.RK512
{
    /// <summary>
    /// Receives the data of a finished RK512 read transaction.
    /// </summary>
    public delegate void ReadRITransactionFinishedCallback(int errorCode, byte[] data);
}
