/*
 * Groups several undo commands so they act as one step. The base class runs its state checks and
 * then calls the Core methods, which forward to every inner command. The batch can execute or undo
 * only if all inner commands can. It executes them in insertion order and undoes them in reverse.
 */
using System.Collections.Generic;
using System.Linq;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public sealed class BatchUndoCommand : UndoCommand
    {
        private readonly List<IUndoCommand> _commands = new List<IUndoCommand>();

        public BatchUndoCommand(params IUndoCommand[] undoCommands)
        {
            _commands.AddRange(undoCommands);
        }

        public BatchUndoCommand(IEnumerable<IUndoCommand> undoCommands)
        {
            _commands.AddRange(undoCommands);
        }

        public override string ToString()
        {
            return StringHelper.Format("{0} commands", _commands.Count);
        }

        protected override bool CanExecuteCore()
        {
            foreach (var cmd in _commands)
            {
                if (!cmd.CanExecute())
                    return false;
            }

            return true;
        }

        protected override bool CanUndoCore()
        {
            foreach (var cmd in _commands)
            {
                if (!cmd.CanUndo())
                    return false;
            }

            return true;
        }

        protected override void ExecuteCore()
        {
            foreach (var cmd in _commands)
            {
                cmd.Execute();
            }
        }

        protected override void UndoCore()
        {
            // The order is reversed, so with A, B and C executed in that order, undo runs C, then
            // B, then A.
            foreach (var cmd in Enumerable.Reverse(_commands))
            {
                cmd.Undo();
            }
        }
    }
}
