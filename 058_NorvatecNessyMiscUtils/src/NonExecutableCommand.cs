/*
 * A command that can never run: CanExecute is always false, and Execute and Dispose do nothing.
 * The constructor is private, so the only instance is the lazily created one reached through
 * Instance.
 */
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public class NonExecutableCommand : ICommand
    {
        private static NonExecutableCommand _instance;
        public static NonExecutableCommand Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new NonExecutableCommand();
                return _instance;
            }
        }

        private NonExecutableCommand()
        {
        }

        public bool CanExecute()
        {
            return false;
        }

        public void Execute()
        {
        }

        public void Dispose() { }
    }
}
