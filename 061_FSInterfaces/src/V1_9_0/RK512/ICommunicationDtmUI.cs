/*
 * A single call asking a communication DTM UI to save its entry points; the implementer decides
 * whether saving is needed.
 */
namespace FSInterfaces.V1_9_0.RK512
{
    public interface ICommunicationDtmUI
    {
        void SaveEntryPointsIfNecessary();
    }
}
