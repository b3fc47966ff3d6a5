namespace FSInterfaces.V1.Station.Online
{
    /// <summary>
    /// The phase of an online operation in which an interceptor is called.
    /// </summary>
    public enum OnlineOperationInterceptionKind
    {
        OperationStarting,
        During,
        OperationEnded,
        Start = OperationStarting,
        End = OperationEnded,
    }
}
