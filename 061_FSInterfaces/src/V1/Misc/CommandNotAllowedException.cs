using System;
using System.Runtime.Serialization;

namespace FSInterfaces.V1.Misc
{
    /// <summary>
    /// Thrown when a command is executed (or undone) although it may not be.
    /// </summary>
    [Serializable]
    public class CommandNotAllowedException : InvalidOperationException
    {
        public CommandNotAllowedException()
        {
        }

        public CommandNotAllowedException(string message)
            : base(message)
        {
        }

        public CommandNotAllowedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CommandNotAllowedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
