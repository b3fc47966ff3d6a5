/*
 * Enforces a check-then-run contract: Execute asks the subclass's CanExecute, throws
 * CommandNotAllowedException naming the concrete type when it returns false, and otherwise runs
 * the subclass's ExecuteCore.
 */
using FSInterfaces.V1.Misc;
using System;
using System.ComponentModel;

namespace Norvatec.Nessy.Misc.Utils
{
    public abstract class Command : Component, ICommand
    {
        public abstract Boolean CanExecute();

        protected abstract void ExecuteCore();

        public void Execute()
        {
            if (this.CanExecute() == false)
            {
                String msg =
                    StringHelper.Format(
                        "It's not allowed to execute the command of type {0}. You have to check CanExecute() before calling Execute().",
                        this.GetType().Name
                    );

                throw new CommandNotAllowedException(msg);
            }

            this.ExecuteCore();
        }
    }
}
