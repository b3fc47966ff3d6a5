namespace FSInterfaces.V1.RK512
{
    public interface IRK512CommunicationProxy
    {
    }
}
