using System;
using System.Drawing;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// Provides instances of the Alignment type that provides simple access to both, the horz. and vert. alignment of texts.
    /// </summary>
    /// <remarks>
    /// This type is immutable.
    /// </remarks>
    public struct Alignment
    {
        /// <summary>
        /// Create a new instance of the Alignment.
        /// </summary>
        /// <param name="horz">e.g. StringAlignment.Near</param>
        /// <param name="vert">e.g. StringAlignment.Far</param>
        private Alignment(StringAlignment horz, StringAlignment vert) : this()
        {
            // The constructor is private, so only the nine static instances below and
            // default(Alignment) can ever exist.
            HorzAlignment = horz;
            VertAlignment = vert;
        }

        /// <summary>Gets the horizontal alignment.</summary>
        public StringAlignment HorzAlignment { get; private set; }

        /// <summary>Gets the vertical alignment.</summary>
        public StringAlignment VertAlignment { get; private set; }

        #region Convenience Properties

        /// <summary>Returns true if the alignment is HorzCenter otherwise false.</summary>
        public bool IsHorzCenter
        {
            // default(Alignment) has both values at zero, which is Near, so it equals TopLeft.
            get { return HorzAlignment == StringAlignment.Center; }
        }

        /// <summary>Returns true if the alignment is Left otherwise false.</summary>
        public bool IsLeft
        {
            get { return HorzAlignment == StringAlignment.Near; }
        }

        /// <summary>Returns true if the alignment is Right otherwise false.</summary>
        public bool IsRight
        {
            get { return HorzAlignment == StringAlignment.Far; }
        }
        
        /// <summary>Returns true if the alignment is VertCenter otherwise false.</summary>
        public bool IsVertCenter
        {
            get {return VertAlignment == StringAlignment.Center; }
        }

        /// <summary>Returns true if the alignment is Top otherwise false.</summary>
        public bool IsTop
        {
            get { return VertAlignment == StringAlignment.Near; }
        }

        /// <summary>Returns true if the alignment is Bottom otherwise false.</summary>
        public bool IsBottom
        {
            get {return VertAlignment == StringAlignment.Far; }
        }

        #endregion

        /// <summary>
        /// Corresponds to 0, HorzAlignment(Near) / VertAlignment(Near)
        /// </summary>
        public static readonly Alignment TopLeft = new Alignment(StringAlignment.Near, StringAlignment.Near);

        /// <summary>
        /// Corresponds to 1, HorzAlignment(Center) / VertAlignment(Near)
        /// </summary>
        public static readonly Alignment Top = new Alignment(StringAlignment.Center, StringAlignment.Near);

        /// <summary>
        /// Corresponds to 2, HorzAlignment(Far) / VertAlignment(Near)
        /// </summary>
        public static readonly Alignment TopRight = new Alignment(StringAlignment.Far, StringAlignment.Near);

        /// <summary>
        /// Corresponds to 3, HorzAlignment(Near) / VertAlignment(Center)
        /// </summary>
        public static readonly Alignment Left = new Alignment(StringAlignment.Near, StringAlignment.Center);

        /// <summary>
        /// Corresponds to 4, HorzAlignment(Center) / VertAlignment(Center)
        /// </summary>
        public static readonly Alignment Center = new Alignment(StringAlignment.Center, StringAlignment.Center);

        /// <summary>
        /// Corresponds to 5, HorzAlignment(Far) / VertAlignment(Center)
        /// </summary>
        public static readonly Alignment Right = new Alignment(StringAlignment.Far, StringAlignment.Center);

        /// <summary>
        /// Corresponds to 6, HorzAlignment(Near) / VertAlignment(Far)
        /// </summary>
        public static readonly Alignment BottomLeft = new Alignment(StringAlignment.Near, StringAlignment.Far);

        /// <summary>
        /// Corresponds to 7, HorzAlignment(Center) / VertAlignment(Far)
        /// </summary>
        public static readonly Alignment Bottom = new Alignment(StringAlignment.Center, StringAlignment.Far);

        /// <summary>
        /// Corresponds to 8, HorzAlignment(Far) / VertAlignment(Far)
        /// </summary>
        public static readonly Alignment BottomRight = new Alignment(StringAlignment.Far, StringAlignment.Far);


        #region Equality methods

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(Alignment other)
        {
            // object.Equals boxes both enum values; this compares by value, the same as ==.
            return object.Equals(other.HorzAlignment, this.HorzAlignment) && object.Equals(other.VertAlignment, this.VertAlignment);
        }

        /// <summary>
        /// Without these operators, comparing two struct values with == would not compile, and
        /// ToString below depends on them.
        /// </summary>
        public static bool operator ==(Alignment left, Alignment right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Alignment left, Alignment right)
        {
            return !left.Equals(right);
        }

        /// <summary>Indicates whether this instance and a specified object are equal.</summary>
        /// <returns>true if <paramref name="obj"/> and this instance are the same type and represent the same value; otherwise, false.</returns>
        /// <param name="obj">Another object to compare to. </param>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // An exact type check is used because a struct cannot have subclasses, so a boxed
            // Alignment is the only match.
            if (obj.GetType() != typeof (Alignment))
            {
                return false;
            }
            return Equals((Alignment) obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by the odd number 397 before XOR keeps swapped pairs apart: (Near,
                // Far) and (Far, Near) get different hashes.
                return (HorzAlignment.GetHashCode() * 397) ^ VertAlignment.GetHashCode();
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Since every value has one of the nine combinations, "<Unknown>" is only reachable
            // for enum values cast from numbers outside the defined range.
            if (this == TopLeft) return "TopLeft";
            if (this == Top) return "Top";
            if (this == TopRight) return "TopRight";
            if (this == Left) return "Left";
            if (this == Center) return "Center";
            if (this == Right) return "Right";
            if (this == BottomLeft) return "BottomLeft";
            if (this == Bottom) return "Bottom";
            if (this == BottomRight) return "BottomRight";

            return "<Unknown>";
        }

        #endregion
    }
}
