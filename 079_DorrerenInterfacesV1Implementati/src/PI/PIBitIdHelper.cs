namespace Dorreren.Interfaces.V1.Implementations.PI
{
	using FSInterfaces.V1.PI;


	/// <summary>
	/// A helper class to create IDs for <see cref="IProcessImageBit"/>s.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The ID for an <see cref="IProcessImageBit"/> is an <see cref="int"/> and must be unique across a device.
	/// </para>
	/// <para>
	/// The ID construction is: upper 5 bits SourceType; lower 27 bits internal ID;
	/// <code>
	///  int id = PIBitIdHelper.CreateId(internalId, SourceType.LogicInput);
	///  int sourceType = PIBitIdHelper.ExtractSourceType(id);
	///  int internalId = PIBitIdHelper.RemoveSourceType(id);
	/// </code>
	/// </para>
	/// </remarks>
	public static class PIBitIdHelper
	{
		#region Public methods

		/// <summary>
		/// Removes the source type from the ID and returns the internal identifier.
		/// </summary>
		/// <param name="id">The ID to query.</param>
		/// <returns>The lower 27 bits of the ID.</returns>
		public static int RemoveSourceType(int id)
		{
			// 0x7FFFFFF keeps the lower 27 bits, so for example (5 << 27) | 42 yields 42.
			return id & 0x7FFFFFF;
		}

		/// <summary>
		/// Extracts only the source type from the ID and returns.
		/// </summary>
		/// <param name="id">The ID to query.</param>
		/// <returns>The upper 5 bits of the ID.</returns>
		public static SourceType ExtractSourceType(int id)
		{
			// The uint cast makes the shift logical, so source types 16 to 31, whose top bit makes
			// the int negative, still come out as 16 to 31 and not as negative numbers.
			return (SourceType)(int)((uint)id >> 27);
		}

		/// <summary>
		/// Creates an id.
		/// </summary>
		/// <param name="id">The id to use.</param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public static int CreateId(int id, SourceType sourceType)
		{
			return GetIdCore(id, sourceType);
		}

		#endregion Public methods
		#region Non-public methods

		/// <summary>
		/// Merges the private code id and the source type into an <see cref="IProcessImageBit"/> ID,
		/// which is supposed to be unique for an <see cref="IUniqueProcessImageBitProvider"/>.
		/// </summary>
		/// <param name="id">The id for the private code.</param>
		/// <param name="sourceType">The source type, usually provided by a bit.</param>
		/// <returns>An ID which is supposed to be unique for an<seealso cref="IProcessImageBit"/>.</returns>
		/// <remarks>
		/// The source type occupies the upper 5 bits, the id the lower 27 bits.
		/// </remarks>
		internal static int GetIdCore(int id, SourceType sourceType)
		{
			// shift the source type to the uppermost 5 bits
			int s = (int)sourceType << 27; // could use 32-5 as well

			// remove the source type from the id
			int i = id & 0x7FFFFFF;

			// combine source type and id
			int bitId = s | i;
			// Source types above 31 lose their high bits in the shift, and bits 27 and up of id
			// are dropped, so distinct inputs can give the same ID. Example: id 42 with source
			// type 3 gives 0x1800002A.
			return bitId;
		}

		#endregion
	}
}
