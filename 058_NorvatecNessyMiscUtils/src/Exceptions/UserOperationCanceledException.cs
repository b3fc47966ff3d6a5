using System;
using System.Runtime.Serialization;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
    /// <summary>
    /// Thrown when the user cancels an operation; callers treat it as a cancel, not as a failure.
    /// </summary>
    [Serializable]
    public class UserOperationCanceledException : OperationCanceledException
    {
        public UserOperationCanceledException() {}

        public UserOperationCanceledException(string message) : base(message) {}

        public UserOperationCanceledException(string message, Exception inner) : base(message, inner) {}

        protected UserOperationCanceledException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}
