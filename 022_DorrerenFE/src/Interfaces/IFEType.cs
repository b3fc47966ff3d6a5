/*
 * Base contract for every value type: identity, formatted value, compatibility checks, default
 * handling, binary reading and writing through the NessyStream reader and writer, text
 * serialization, and change notification.
 */
using System;
using System.ComponentModel;
using Dorreren.FE.Data;

namespace Dorreren.FE.Interfaces
{
	public interface IFEType : ICloneable, INotifyPropertyChanged
	{
		string Name { get; }
		string Description { get; }
		FETypeId TypeId { get; }
		string FormattedValue { get; }

		bool IsCompatibleType(IFEType other);

		void SetToDefault();
		void ChangeDefaultValueSoThatItEqualsCurrentValue();

		/// <internalonly/>
		void ReadFrom(NessyStreamReader reader);
		/// <internalonly/>
		void WriteTo(NessyStreamWriter writer);

		event EventHandler<ValueChangedEventArgs> ValueChanged;

		/// <internalonly/>
		string SerializeAsText(bool withMinMaxValues = false);
		/// <internalonly/>
		void DeserializeFromText(string value, bool takeOverMinMaxValues = false);
	}
}
