using System;



using System.Runtime.Serialization;

using System.Security.Permissions;



namespace Norvatec.Nessy.Misc.UIControls {

    /// <summary>

    /// Thrown when a page that has already been added to a <see cref="PropertySheet"/> is attempted to be added again.

    /// </summary>

    [Serializable]

    public sealed class PropertyPageAddedTwiceException : Exception, ISerializable {

        #region Constructors



        /// <summary>

        /// Default Constructor

        /// </summary>

        public PropertyPageAddedTwiceException() {

        }



        /// <summary>

        /// Constructor

        /// </summary>

        public PropertyPageAddedTwiceException(string message)

            : base(message) {

        }



        /// <summary>

        /// Constructor

        /// </summary>

        public PropertyPageAddedTwiceException(string message, Exception inner)

            : base(message, inner) {

        }



        /// <summary>

        /// Constructor

        /// </summary>

        private PropertyPageAddedTwiceException(

            SerializationInfo info,

            StreamingContext context)

            : base(info, context) {

        }

        #endregion



        #region ISerializable Members

        /// <summary>

        /// Implementation of ISerializable.GetObjectData

        /// </summary>

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {

            // The null check is done here so that a missing info gives an ArgumentNullException
            // naming the parameter.
            if (info == null)

                throw new ArgumentNullException("info");



            // The exception has no fields of its own, so the base class state is all there is to
            // serialize.
            base.GetObjectData(info, context);

        }

        #endregion

    }

}
