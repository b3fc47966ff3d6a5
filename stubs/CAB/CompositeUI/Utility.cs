// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: argument checks and the event data wrapper.
using System;

namespace Microsoft.Practices.CompositeUI.Utility
{
    public static class Guard
    {
        public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
            if (argumentValue.Length == 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' must not be empty.", argumentName), argumentName);
            }
        }
    }

    public class DataEventArgs<TData> : EventArgs
    {
        public DataEventArgs(TData data)
        {
            Data = data;
        }

        public TData Data { get; }
    }
}
