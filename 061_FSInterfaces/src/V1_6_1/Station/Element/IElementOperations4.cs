/*
 * Extends element operations with commands that edit an element in a given dialog mode or reload
 * elements, plus an event raised when element operations finish.
 */
using System;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1_3_2.Station;
using FSInterfaces.V1_5_0.Station.Element;

namespace FSInterfaces.V1_6_1.Station.Element
{
    public interface IElementOperations4 : IElementOperations3
    {
        ICommand CreateEditElementCommand(IElement elem, ISubElement clickedSubElement, ConfigDialogMode mode);

        ICommand CreateReloadElementsCommand();

        event EventHandler<ElementOperationsFinishedEventArgs> ElementOperationsFinished;
    }


}
