namespace Dorreren.Interfaces.V1.Implementations.PI
{
	using System.Collections.Generic;
	using FSInterfaces.V1.PI;

	/// <summary>
	/// Implementation of an PI group that returns a single location for all of its bytes.
	/// </summary>
	public sealed class DefaultPIGroupWithLocations : DefaultPIGroup, IPIGroupWithLocations
	{
		/// <summary>
		/// One location is shared by every byte; it stays null until PILocation is set.
		/// </summary>
		private IPILocation _piLocation;


		/// <summary>
		/// Initializes a new instance of <see cref="DefaultPIGroupWithLocations"/>.
		/// </summary>
		/// <param name="byteProviders"></param>
		public DefaultPIGroupWithLocations(IEnumerable<IPIByteProvider> byteProviders)
			: base(byteProviders)
		{
		}

		/// <summary>
		/// Gets/sets the location.
		/// </summary>
		public IPILocation PILocation
		{
			get => _piLocation;
			set => _piLocation = value;
		}

		/// <summary>
		/// Gets the location of the PI byte.
		/// </summary>
		public IPILocation GetLocation(IProcessImageByte piByte)
		{
			// The byte argument is ignored, so every byte in the group reports the same location,
			// which may be null.
			return _piLocation;
		}
	}
}
