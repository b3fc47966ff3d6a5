using System;

namespace FSInterfaces.V1_3_2.GPPro
{
    /// <summary>
    /// Represents the address of an item in a GPPro variables file
    /// </summary>
    public struct GPProItemAddress
    {
        /// <summary>
        /// Immutable. Instances come from BitAddress, WordAddress or ChangePrefix, and a null bit
        /// marks a word address.
        /// </summary>
        private readonly string _prefix;
        private readonly int _byte;
        private readonly int? _bit;
        private readonly int _byteAddressLength;

        /// <summary>
        /// Creates a bit address
        /// </summary>
        /// <param name="prefix">The address prefix (eg. <c>'ES'</c>)</param>
        /// <param name="byte">The byte index, MUST be divideable by 2 (even)</param>
        /// <param name="bit">The bitt index between 0 and 7</param>
        /// <param name="byteAddressLength">The length of the byte portion of this addres in bytes when formatting it as a string</param>
        /// <returns>The GPProItemAddress instance</returns>
        public static GPProItemAddress BitAddress(string prefix, int @byte, int bit, int byteAddressLength)
        {
            // Only the prefix is checked here; byte, bit and length are stored as passed.
            if (prefix == null)
            {
                throw new ArgumentNullException("prefix");
            }

            return new GPProItemAddress(prefix, @byte, bit, byteAddressLength);
        }

        /// <summary>
        /// Creates a word address. MUST contain a WORD aligned byte address!
        /// </summary>
        /// <param name="prefix">The address prefix (eg. <c>'DW'</c>)</param>
        /// <param name="byte">The byte index, MUST be divideable by 2 (even). No bit address!</param>
        /// <param name="byteAddressLength">The length of the byte portion of this addres in bytes when formatting it as a string</param>
        /// <returns>The GPProItemAddress instance</returns>
        public static GPProItemAddress WordAddress(string prefix, int @byte, int byteAddressLength)
        {
            if (prefix == null)
            {
                throw new ArgumentNullException("prefix");
            }
            // A word address must be word aligned: byte 8 is accepted, while byte 7 throws.
            if (@byte % 2 != 0)
            {
                throw new ArgumentException("Odd addresses are not allowed for word addressing.");
            }

            return new GPProItemAddress(prefix, @byte, null, byteAddressLength);
        }


        private GPProItemAddress(string prefix, int @byte, int? bit, int byteAddressLength)
        {
            _prefix = prefix;
            _byte = @byte;
            _bit = bit;
            _byteAddressLength = byteAddressLength;
        }

        /// <summary>
        /// Gets the prefix e.g. <c>'DW'</c>
        /// </summary>
        public string Prefix
        {
            get { return _prefix; }
        }

        /// <summary>
        /// Indicates that this is a word address e.g. <c>'00000008'</c>
        /// </summary>
        public bool IsWordAddress
        {
            // The kind of address depends solely on whether a bit was supplied.
            get { return _bit == null; }
        }

        /// <summary>
        /// Indicates that this is a bit address e.g. <c>'00000000.7'</c>
        /// </summary>
        public bool IsBitAddress
        {
            get { return !IsWordAddress; }
        }

        /// <summary>
        /// Returns the bit number. Is <c>null</c> when this instance 
        /// doesn't contain a bit address
        /// </summary>
        public int? Bit
        {
            get { return _bit; }
        }

        /// <summary>
        /// Gets the byte number
        /// </summary>
        public int Byte
        {
            get { return _byte; }
        }

        /// <summary>
        /// Gets the byte address length
        /// </summary>
        public int ByteAddressLength
        {
            get { return _byteAddressLength; }
        }

        /// <summary>
        /// Formats the address for inclusion in the GPPro index
        /// </summary>
        /// <returns>The index string</returns>
        public string FormatAsIndex()
        {
            // Drops every dot, e.g. "ES0004.3" becomes "ES00043".
            return ToString().Replace(".", string.Empty);
        }

        /// <summary>
        /// Changes the address prefix and returns a new instance of this struct
        /// </summary>
        /// <param name="newPrefix">The new address prefix</param>
        /// <returns>A new instance of <see cref="GPProItemAddress"/></returns>
        public GPProItemAddress ChangePrefix(string newPrefix)
        {
            // Returns a copy; the original value stays unchanged because the struct is immutable.
            return new GPProItemAddress(newPrefix, _byte, _bit, _byteAddressLength);
        }

        public override string ToString()
        {
            // PadLeft only widens. Byte 8 with length 8 gives "00000008", but byte 12345 with
            // length 4 stays "12345".
            var bytePortion = Byte.ToString().PadLeft(_byteAddressLength, '0');

            string strExtra = string.Format("{0}{1}", Prefix, bytePortion);

            if( IsBitAddress )
            {
                // A bit address gets ".bit" appended: prefix "ES", byte 8, bit 7, length 8 give
                // "ES00000008.7".
                strExtra += "." + Bit;
            }

            return strExtra;
        }
    }
}
