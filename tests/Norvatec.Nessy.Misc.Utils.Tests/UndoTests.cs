using System;
using System.Collections.Generic;
using FSInterfaces.V1.Misc;
using Norvatec.Nessy.Misc.Utils;
using Xunit;

namespace Norvatec.Nessy.Misc.Utils.Tests
{
    public class UndoTests
    {
        /// <summary>
        /// Records each do and undo in a shared log; UndoFailures makes that many undos throw
        /// before one succeeds.
        /// </summary>
        private sealed class LoggingCommand : UndoCommand
        {
            private readonly List<string> _log;
            private readonly string _name;
            public int UndoFailures;

            public LoggingCommand(List<string> log, string name)
            {
                _log = log;
                _name = name;
            }

            protected override bool CanExecuteCore() { return true; }
            protected override bool CanUndoCore() { return true; }
            protected override void ExecuteCore() { _log.Add("do " + _name); }

            protected override void UndoCore()
            {
                // Post-decrement: with 1, the first undo throws and the second goes through.
                if (UndoFailures-- > 0)
                    throw new InvalidOperationException("undo failed");
                _log.Add("undo " + _name);
            }
        }

        [Fact]
        public void BatchIsUndoneInReverseOrderAndRedone()
        {
            var log = new List<string>();
            var stack = new UndoStack();
            stack.Execute(new BatchUndoCommand(new LoggingCommand(log, "a"), new LoggingCommand(log, "b")));

            stack.Undo();
            // A batch undoes its parts in reverse order, b before a.
            Assert.Equal(new[] { "do a", "do b", "undo b", "undo a" }, log);
            Assert.False(stack.CanUndo);

            stack.Redo();
            // Redo runs the parts again in forward order.
            Assert.Equal(new[] { "do a", "do b", "undo b", "undo a", "do a", "do b" }, log);
            Assert.True(stack.CanUndo);
            Assert.False(stack.CanRedo);
        }

        [Fact]
        public void FailingUndoKeepsTheCommandUndoable()
        {
            var log = new List<string>();
            var stack = new UndoStack();
            var cmd = new LoggingCommand(log, "a") { UndoFailures = 1 };
            stack.Execute(cmd);

            Assert.Throws<InvalidOperationException>(() => stack.Undo());
            // A throwing undo leaves the command on the undo side and puts nothing on the redo
            // side.
            Assert.True(stack.CanUndo);
            Assert.False(stack.CanRedo);

            stack.Undo();
            // The failed attempt threw before logging, so the log holds only the successful undo.
            Assert.Equal(new[] { "do a", "undo a" }, log);
            Assert.True(stack.CanRedo);
        }

        [Fact]
        public void OutOfTurnCallsAreRefused()
        {
            var cmd = new LoggingCommand(new List<string>(), "a");
            // Undo before Execute, and a second Execute, are both refused.
            Assert.Throws<CommandNotAllowedException>(() => cmd.Undo());
            cmd.Execute();
            Assert.Throws<CommandNotAllowedException>(() => cmd.Execute());
        }
    }
}
