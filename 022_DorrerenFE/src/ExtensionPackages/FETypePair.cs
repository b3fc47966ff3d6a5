namespace Dorreren.FE.ExtensionPackages
{
    using Dorreren.FE.Interfaces;

    /// <summary>
    /// A small pair of two temporary instances.
    /// </summary>
    public struct FETypePair
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FETypePair"/> struct.
        /// </summary>
        /// <param name="typeOfFE1">The temporary instance of the type of FE 1.</param>
        /// <param name="typeOfFE2">The temporary instance of the type of FE 2.</param>
        public FETypePair(IFEType typeOfFE1, IFEType typeOfFE2)
            : this()
        {
            TypeOfFE1 = typeOfFE1;
            TypeOfFE2 = typeOfFE2;
        }
        
        /// <summary>
        /// Gets the type of the FE1.
        /// </summary>
        /// <value>The temporary instance of the type of FE 1.</value>
        public IFEType TypeOfFE1 { get; private set; }

        /// <summary>
        /// Gets the type of the FE2.
        /// </summary>
        /// <value>The temporary instance of the type of FE 2.</value>
        public IFEType TypeOfFE2 { get; private set; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(FETypePair other)
        {
            // Compares both members with object.Equals, so two null members count as equal.
            return Equals(TypeOfFE1, other.TypeOfFE1) && Equals(TypeOfFE2, other.TypeOfFE2);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param><filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is FETypePair && Equals((FETypePair)obj);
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
            unchecked
            {
                // The multiply by 397 makes the order matter, so (a, b) and (b, a) usually hash
                // differently; a null member adds 0.
                return ((TypeOfFE1 != null ? TypeOfFE1.GetHashCode() : 0) * 397) ^ (TypeOfFE2 != null ? TypeOfFE2.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // Null members print as empty text.
            return $"{TypeOfFE1} <=> {TypeOfFE2}";
        }
    }
}
