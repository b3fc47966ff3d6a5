/*
 * Exception type for failures during build-up, with the usual constructor set and serialization
 * support. It adds no fields of its own, so serialization only forwards to the base Exception.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using JetBrains.Annotations;

namespace Dorreren.Interfaces.V1.Implementations.Station.Cab
{
    [PublicAPI, Serializable]
    public class CabBuildUpException : Exception
    {
        //
        // For guidelines regarding the creation of new exception types, see
        //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconerrorraisinghandlingguidelines.asp
        // and
        //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dncscol/html/csharp07192001.asp
        //

        public CabBuildUpException()
        {}

        public CabBuildUpException(string message) : base(message)
        {}

        public CabBuildUpException(string message, Exception inner) : base(message, inner)
        {}

        /// <summary>
        /// Deserialization constructor. The base constructor runs before this body, so the null
        /// check here happens after base has already been handed info.
        /// </summary>
        protected CabBuildUpException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if(info == null)
            {
                throw new ArgumentNullException("info");
            }
        }

        /// <summary>
        /// Callers must hold serialization-formatter permission. The override adds only the null
        /// check before delegating, because there is no extra state to write.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(info == null)
            {
                throw new ArgumentNullException("info");
            }
            base.GetObjectData(info, context);
        }
    }
}
