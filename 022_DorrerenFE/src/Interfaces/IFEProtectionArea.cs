using System;
using System.ComponentModel;
using Dorreren.FE.Data;
using Dorreren.FE.FE;

namespace Dorreren.FE.Interfaces
{
	public interface IFEProtectionArea : IEquatable<IFEProtectionArea>, INotifyPropertyChanged
	{
		bool Enabled { get; set; }
		string Name { get; }

		/// <summary>
		/// Kind decides which item of the function element the area covers.
		/// </summary>
		FEProtectionAreaKind Kind { get; }

		/// <summary>
		/// Writes only data that is relevant for the crc in respect to this protection area.
		/// If <see cref="Enabled"/> is <b>false</b> nothing is written to the stream.
		/// Can also temporarily force to write the whole area regardless the <see cref="Enabled"/> state.
		/// </summary>
		void WriteCrcRelevantData(FEBase fe, NessyStreamWriter writer, bool force = false);
	}
}
