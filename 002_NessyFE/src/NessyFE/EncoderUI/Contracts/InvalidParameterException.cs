/*
 * Exception carrying an InvalidParameter reason code, which the plausibility checks use to
 * describe each failed rule. It is serializable. GetObjectData writes the reason under the key
 * "Reason", and the protected constructor reads it back, so the reason survives a serialize and
 * deserialize round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace NessyFE.EncoderUI.Contracts
{
    [Serializable]
    public class InvalidParameterException : Exception
    {
        /// <summary>
        /// The message is the default one from Exception.
        /// </summary>
        public InvalidParameterException(InvalidParameter reason)
        {
            Reason = reason;
        }

        public InvalidParameterException(string message, InvalidParameter reason) : base(message)
        {
            Reason = reason;
        }

        public InvalidParameterException(string message, Exception inner, InvalidParameter reason) : base(message, inner)
        {
            Reason = reason;
        }

        protected InvalidParameterException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            
            // The key must match the one written in GetObjectData.
            Reason = (InvalidParameter) info.GetValue("Reason", typeof (InvalidParameter));
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            base.GetObjectData(info, context);

            info.AddValue("Reason", Reason);
        }

        public InvalidParameter Reason { get; private set; }
    }
}
