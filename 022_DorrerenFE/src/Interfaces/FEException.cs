/*
 * Base exception for FE errors with the usual constructor set, including the protected one that
 * serialization uses to rebuild the exception and that rejects a null info.
 */
using System;
using System.Runtime.Serialization;

namespace Dorreren.FE.Interfaces
{
    [Serializable]
    public class FEException : Exception
    {
        public FEException()
        {
        }

        public FEException(string message) : base(message)
        {
        }

        public FEException(string message, Exception inner) : base(message, inner)
        {
        }

        protected FEException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
        }
    }
}
