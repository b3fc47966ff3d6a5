namespace Dorreren.Interfaces.V1.Implementations.PI
{
	using System.Diagnostics;
	using FSInterfaces.V1.PI;
	using FSInterfaces.V1_3_2.PI;


	/// <summary>
	/// Editable and deletable <see cref="IPIByteProvider"/>.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public abstract class EditablePIByteProvider<T> : PIByteProvider<T>, IEditablePIByteProvider where T : EditablePIByte
	{
		[DebuggerStepThrough]
		string IEditablePIByteProvider.GetTagName(IEditablePIByte2 piByte)
		{
			// CastByte converts the interface byte into the provider's T before it reaches the
			// typed overrides.
			return GetTagName(CastByte(piByte));
		}

		[DebuggerStepThrough]
		void IEditablePIByteProvider.SetTagName(IEditablePIByte2 piByte, string newTagName)
		{
			SetTagName(CastByte(piByte), newTagName);
		}

		/// <summary>
		/// Determines if the tag name of an <see cref="IPIByte"/> can be edited.
		/// </summary>
		[DebuggerStepThrough]
		bool IEditablePIByteProvider.GetIsTagNameEditable(IEditablePIByte2 piByte)
		{
			return GetIsTagNameEditable(CastByte(piByte));
		}

		/// <summary>
		/// Determines if the tag name of an <see cref="IPIByte"/> can be edited.
		/// </summary>
		protected virtual bool GetIsTagNameEditable(T piByte)
		{
			// Returns true by default; subclasses override this to lock tag names.
			return true;
		}

		/// <summary>
		/// Gets a tag name of an <see cref="IEditablePIByte"/>.
		/// </summary>
		protected abstract string GetTagName(T piByte);

		/// <summary>
		/// Sets the tag name of an <see cref="IEditablePIByte"/>.
		/// </summary>
		protected abstract void SetTagName(T piByte, string newTagName);

	}
}
