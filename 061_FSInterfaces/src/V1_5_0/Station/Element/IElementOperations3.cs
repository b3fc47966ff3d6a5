using System;
using FSInterfaces.V1_3_2.Station;

namespace FSInterfaces.V1_5_0.Station.Element
{
    /// <summary>
    /// Adds the events raised before the user connects, disconnects or moves an element; handlers may cancel.
    /// </summary>
    public interface IElementOperations3 : IElementOperations2
    {
        event EventHandler<UserConnectsAnElementEventArgs> UserConnectsAnElement;
        event EventHandler<UserDisconnectsAnElementEventArgs> UserDisconnectsAnElement;
        event EventHandler<UserMovesAnElementEventArgs> UserMovesAnElement;
    }
}
