/*
 * Keeps executed commands on two stacks for undo and redo. Execute runs a command, pushes it for
 * undo and discards redo history. Undo moves the top command to the redo stack, and Redo moves it
 * back. After executing A then B, Undo leaves [A] to undo and [B] to redo. Executing C then gives
 * [A, C] and an empty redo stack.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public sealed class UndoStack
    {
        private readonly Stack<IUndoCommand> _undoStack = new Stack<IUndoCommand>();
        private readonly Stack<IUndoCommand> _redoStack = new Stack<IUndoCommand>();

        public bool CanRedo
        {
            get { return _redoStack.Count > 0; }
        }

        public bool CanUndo
        {
            get { return _undoStack.Count > 0; }
        }

        public void Clear()
        {
            _undoStack.Clear();
            _redoStack.Clear();
        }

        public void Execute(IUndoCommand cmd)
        {
            if (cmd == null)
                return;

            // The command is pushed only after Execute returns, so a throwing command is not
            // recorded and redo history stays intact.
            cmd.Execute();

            _undoStack.Push(cmd);
            _redoStack.Clear();
        }

        public void Redo()
        {
            if (_redoStack.Count <= 0)
                return;

            // Popped only after Execute succeeds, so a throwing command stays redoable.
            var cmd = _redoStack.Peek();
            cmd.Execute();
            _redoStack.Pop();
            _undoStack.Push(cmd);
        }

        public void Undo()
        {
            if (_undoStack.Count <= 0)
                return;

            // Popped only after Undo succeeds, so a throwing command stays undoable.
            var cmd = _undoStack.Peek();
            cmd.Undo();
            _undoStack.Pop();
            _redoStack.Push(cmd);
        }

        public override string ToString()
        {
            return StringHelper.Format(
                "Undo-Stack: {0} commands. Redo Stack: {1} commands.",
                _undoStack.Count, _redoStack.Count);
        }
    }
}
