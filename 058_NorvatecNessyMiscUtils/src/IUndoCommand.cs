/*
 * Extends ICommand with disposal and with an undo step that CanUndo guards.
 */
using System;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public interface IUndoCommand : ICommand, IDisposable
    {
        bool CanUndo();

        void Undo();
    }
}
