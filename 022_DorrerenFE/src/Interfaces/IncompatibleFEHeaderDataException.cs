/*
 * Raised when a stream's header doesn't fit an FE, carrying both headers so handlers can show what
 * was expected and what was found. GetObjectData writes both headers and the protected constructor
 * reads them back under the same key names, so they survive serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Dorreren.FE.Interfaces
{
    [Serializable]
    public class IncompatibleFEHeaderDataException : FEException
    {
        private readonly FEHeaderData _streamHeaderData;
        private readonly FEHeaderData _feHeaderData;

        /// <summary>
        /// Leaves the message to the base default.
        /// </summary>
        public IncompatibleFEHeaderDataException(FEHeaderData streamHeaderData, FEHeaderData feHeaderData)
        {
            _streamHeaderData = streamHeaderData;
            _feHeaderData = feHeaderData;
        }

        public IncompatibleFEHeaderDataException(string message, FEHeaderData streamHeaderData, FEHeaderData feHeaderData) : base(message)
        {
            _streamHeaderData = streamHeaderData;
            _feHeaderData = feHeaderData;
        }

        public IncompatibleFEHeaderDataException(string message, Exception inner, FEHeaderData streamHeaderData, FEHeaderData feHeaderData) : base(message, inner)
        {
            _streamHeaderData = streamHeaderData;
            _feHeaderData = feHeaderData;
        }


        public FEHeaderData StreamHeaderData
        {
            get { return _streamHeaderData; }
        }


        public FEHeaderData FEHeaderData
        {
            get { return _feHeaderData; }
        }


        /// <summary>
        /// Key names must match the ones GetObjectData writes, or GetValue throws while
        /// deserializing.
        /// </summary>
        protected IncompatibleFEHeaderDataException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            _streamHeaderData = (FEHeaderData)info.GetValue("_streamHeaderData", typeof(FEHeaderData));
            _feHeaderData = (FEHeaderData)info.GetValue("_feHeaderData", typeof(FEHeaderData));
        }


        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            // Calls the base so the message and inner exception are stored alongside the two
            // headers.
            base.GetObjectData(info, context);
            info.AddValue("_streamHeaderData", _streamHeaderData);
            info.AddValue("_feHeaderData", _feHeaderData);
        }
    }
}
