namespace Norvatec.Nessy.Misc.Utils
{
	/// <summary>
	/// Checksums over byte arrays. Written for its callers (the FlexiLink id of the station implementations and the config stream
	/// checksum of the logic editor host), which reach it through the namespace Norvatec.Nessy.Misc.Utils.
	/// </summary>
	public static class CRC
	{
		/// <summary>
		/// CRC-CCITT as commonly meant by that name (CRC-16/CCITT-FALSE): polynomial 0x1021, start value 0xFFFF,
		/// bits most significant first, no final XOR. "123456789" gives 0x29B1; an empty array gives 0xFFFF.
		/// </summary>
		public static ushort CalcCrcCitt(byte[] data)
		{
			ushort crc = 0xFFFF;
			foreach (byte b in data)
			{
				crc ^= (ushort)(b << 8);
				for (int i = 0; i < 8; i++)
				{
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
				}
			}
			return crc;
		}
	}
}
