/*
 * FEException subtype for serialization failures, offering the plain, message and inner-exception
 * constructors.
 */
using System;

namespace Dorreren.FE.Interfaces
{
    [Serializable]
    public class FESerializationException : FEException
    {
        public FESerializationException()
        {
        }

        public FESerializationException(string message) : base(message)
        {
        }

        public FESerializationException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
