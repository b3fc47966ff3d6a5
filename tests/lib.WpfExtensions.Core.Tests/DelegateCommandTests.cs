using System;
using lib.WpfExtensions.Core.Command;
using Xunit;

namespace lib.WpfExtensions.Core.Tests
{
    /// <summary>
    /// The commands the view models hand to buttons. (RaiseCanExecuteChanged calls Dispatcher.Invoke(Action),
    /// which Mono's WindowsBase lacks, so it is not run here.)
    /// </summary>
    public class DelegateCommandTests
    {
        [Fact]
        public void TypedCommand_ExecutesWithItsParameterWhenAllowed_AndRejectsAParameterOfAnotherType()
        {
            int executed = 0;
            var command = DelegateCommand.New<int>(i => executed += i, i => i > 0);

            Assert.True(command.CanExecute(2));
            Assert.False(command.CanExecute(0));
            command.Execute(2);

            Assert.Equal(2, executed);
            Assert.Throws<InvalidCastException>(() => command.Execute("2"));
            Assert.True(DelegateCommand.New(() => { }).CanExecute(null));
            Assert.False(DelegateCommand.NotExecutable().CanExecute(null));
        }
    }
}
