/*
 * Exception thrown by graph operations on invalid input, with the standard message,
 * inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace lib.SD.Graph.Exceptions
{
    public class GraphException : Exception
    {
        public GraphException(string message): base(message) {}
        public GraphException(string message, Exception innerException): base(message, innerException) {}
        public GraphException(SerializationInfo info, StreamingContext context): base(info, context) {}
    }
}
