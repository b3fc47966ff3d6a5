using System;

namespace FSInterfaces.V1_4_0.Module.Logic
{
    /// <summary>
    /// Identifies a function block of a module
    /// </summary>
    public struct FBIdentifier
    {
        /// <summary>
        /// The fields are readonly, so an identifier never changes after construction and can serve
        /// as a dictionary key.
        /// </summary>
        private readonly byte _moduleAddress;
        private readonly int _id;
        private readonly int _subId;
        private readonly int _revision;

        public FBIdentifier(byte moduleAddress, int id, int subId, int revision)
        {
            this._moduleAddress = moduleAddress;
            this._id = id;
            this._subId = subId;
            this._revision = revision;
            this._revision = revision;
        }

        /// <summary>
        /// Gets the FB id
        /// </summary>
        public int Id
        {
            get
            {
                return this._id;
            }
        }

        /// <summary>
        /// Gets the FB sub-id
        /// </summary>
        public int SubId
        {
            get
            {
                return this._subId;
            }
        }

        /// <summary>
        /// Gets the FB revision
        /// </summary>
        public int Revision
        {
            get
            {
                return this._revision;
            }
        }

        /// <summary>
        /// Gets the module address
        /// </summary>
        public byte ModuleAddress
        {
            get
            {
                return this._moduleAddress;
            }
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(FBIdentifier other)
        {
            // All four parts take part. The same id and sub-id at another module address or
            // revision counts as a different block.
            return other._moduleAddress == this._moduleAddress && other._id == this._id && other._subId == this._subId && other._revision == this._revision;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Only a boxed FBIdentifier can be equal; any other type returns false.
            if (obj.GetType() != typeof(FBIdentifier))
            {
                return false;
            }

            return this.Equals((FBIdentifier)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // Combines the same four fields as Equals. unchecked lets the multiply by 397 wrap.
            unchecked
            {
                int result = this._moduleAddress.GetHashCode();
                result = (result * 397) ^ this._id;
                result = (result * 397) ^ this._subId;
                result = (result * 397) ^ this._revision;
                return result;
            }
        }

        public override string ToString()
        {
            // Sub-id and revision are omitted, so two distinct identifiers can print the same
            // text, e.g. "#12 for module addr 3".
            return string.Format("#{0} for module addr {1}", this._id, this._moduleAddress);
        }
    }
}
