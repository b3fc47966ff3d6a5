/*
 * Marker interface with no members; implementing it adds no obligations.
 */
namespace FSInterfaces.V1.Hint
{
    public interface IHintStateMachine
    {
    }
}
