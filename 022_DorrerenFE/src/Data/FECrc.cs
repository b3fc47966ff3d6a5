using System;
using System.Globalization;

namespace Dorreren.FE.Data
{
	/// <summary>
	/// The CRC signature of an FE configuration (16 or 32 bits wide, see <c>FEInfo.IsCrc16</c>).
	/// The repository holds no description of the controller's CRC, so the standard algorithms of
	/// both widths are used:
	/// <list type="bullet">
	/// <item>16 bits: CRC-16/CCITT-FALSE (polynomial 0x1021, initial value 0xFFFF = 65535, not
	/// reflected, no final XOR).</item>
	/// <item>32 bits: CRC-32 of IEEE 802.3 (polynomial 0x04C11DB7, reflected as 0xEDB88320, initial
	/// value 0xFFFFFFFF = uint.MaxValue, final XOR 0xFFFFFFFF).</item>
	/// </list>
	/// The text form is the hexadecimal value with a "0x" prefix (4 or 8 digits).
	/// </summary>
	public sealed class FECrc
	{
		readonly bool _isCrc16;
		readonly uint _value;

		FECrc(bool isCrc16, uint value)
		{
			_isCrc16 = isCrc16;
			_value = value;
		}

		public static FECrc Crc16(ushort value)
		{
			return new FECrc(true, value);
		}

		public static FECrc Crc32(uint value)
		{
			return new FECrc(false, value);
		}

		/// <summary>
		/// Calculates the CRC of the given bytes.
		/// </summary>
		public static FECrc Calculate(bool isCrc16, byte[] data)
		{
			if (data == null) throw new ArgumentNullException(nameof(data));
			return isCrc16 ? Crc16(CalculateCrc16(data)) : Crc32(CalculateCrc32(data));
		}

		static ushort CalculateCrc16(byte[] data)
		{
			ushort crc = 0xFFFF;
			foreach (byte b in data)
			{
				crc ^= (ushort)(b << 8);
				for (int bit = 0; bit < 8; bit++)
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
			}
			return crc;
		}

		static uint CalculateCrc32(byte[] data)
		{
			uint crc = uint.MaxValue;
			foreach (byte b in data)
			{
				crc ^= b;
				for (int bit = 0; bit < 8; bit++)
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
			}
			return ~crc;
		}

		/// <summary>
		/// Reads a CRC of the given width from the stream.
		/// </summary>
		public static FECrc ReadFrom(bool isCrc16, NessyStreamReader reader)
		{
			if (reader == null) throw new ArgumentNullException(nameof(reader));
			return isCrc16 ? Crc16(reader.ReadUInt16()) : Crc32(reader.ReadUInt32());
		}

		/// <summary>
		/// Writes the CRC to the stream (2 or 4 bytes).
		/// </summary>
		public void WriteTo(NessyStreamWriter writer)
		{
			if (writer == null) throw new ArgumentNullException(nameof(writer));
			if (_isCrc16) writer.WriteUInt16((ushort)_value);
			else writer.WriteUInt32(_value);
		}

		/// <summary>
		/// Parses the text of <see cref="ToString"/> (the "0x" prefix may be left out).
		/// </summary>
		/// <returns>The CRC, or <c>null</c> if the text is no hexadecimal value of the given width.</returns>
		public static FECrc TryParse(bool isCrc16, string text)
		{
			if (text == null) return null;
			text = text.Trim();
			if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) text = text.Substring(2);
			if (isCrc16)
			{
				ushort value16;
				return ushort.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value16) ? Crc16(value16) : null;
			}
			uint value32;
			return uint.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value32) ? Crc32(value32) : null;
		}

		public static explicit operator ushort(FECrc crc)
		{
			return (ushort)crc._value;
		}

		public static bool operator ==(FECrc left, FECrc right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(FECrc left, FECrc right)
		{
			return !Equals(left, right);
		}

		public override bool Equals(object obj)
		{
			var other = obj as FECrc;
			return !ReferenceEquals(other, null) && other._isCrc16 == _isCrc16 && other._value == _value;
		}

		public override int GetHashCode()
		{
			return (int)_value ^ (_isCrc16 ? 0x10000000 : 0);
		}

		public override string ToString()
		{
			return "0x" + _value.ToString(_isCrc16 ? "X4" : "X8", CultureInfo.InvariantCulture);
		}
	}
}
