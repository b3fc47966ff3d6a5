/*
 * Unsigned fraction value type. No reduction or zero check is done, so 2/4 and 1/2 compare unequal
 * and a zero denominator is kept as given.
 */
namespace NessyFE.EncoderUI.BL
{
    struct Fraction
    {
        public Fraction(uint numerator, uint denominator) : this()
        {
            Numerator = numerator;
            Denominator = denominator;
        }

        public uint Numerator { get; private set; }
        public uint Denominator { get; private set; }

        /// <summary>
        /// Swaps the two parts, so 3/4 becomes 4/3 and 5/0 becomes 0/5.
        /// </summary>
        public Fraction Flip()
        {
            return new Fraction(Denominator, Numerator);
        }

        #region Equality members

        public bool Equals(Fraction other)
        {
            return Numerator == other.Numerator && Denominator == other.Denominator;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            return obj is Fraction && Equals((Fraction) obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiplication wrap instead of throwing when overflow checks are
            // on. A uint above int.MaxValue becomes negative when cast.
            unchecked
            {
                return ((int) Numerator*397) ^ (int) Denominator;
            }
        }


        #endregion

        public override string ToString()
        {
            return Numerator + "/" + Denominator;
        }
    }
}
