/*
 * Base command with a two-state cycle: it starts executable, and each Execute or Undo switches
 * which action is allowed. The public methods check this flag before asking the subclass's Core
 * predicate. They throw CommandNotAllowedException when called in the wrong state.
 */
using System.ComponentModel;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public abstract class UndoCommand : Component, IUndoCommand
    {
        private bool _canExecute = true;
        private bool _canUndo;

        protected abstract bool CanExecuteCore();
        protected abstract bool CanUndoCore();
        protected abstract void ExecuteCore();
        protected abstract void UndoCore();

        public bool CanExecute()
        {
            if (!_canExecute)
                return false;

            return CanExecuteCore();
        }

        public bool CanUndo()
        {
            if (!_canUndo)
                return false;

            return CanUndoCore();
        }

        public void Execute()
        {
            if (!CanExecute())
                throw new CommandNotAllowedException("You have to check CanExecute() before.");

            ExecuteCore();

            // The flags change only after ExecuteCore returns, so if it throws the command stays
            // executable and not undoable.
            _canExecute = false;
            _canUndo = true;
        }

        public void Undo()
        {
            if (!CanUndo())
                throw new CommandNotAllowedException("You have to check CanUndo() before.");

            UndoCore();

            _canExecute = true;
            _canUndo = false;
        }
    }
}
