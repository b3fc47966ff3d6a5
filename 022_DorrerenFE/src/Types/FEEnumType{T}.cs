using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
	/// <summary>Holds a strongly typed enum value.</summary>
	// ReSharper disable once InheritdocConsiderUsage - InheritdocConsiderUsage BUG
	public class  FEEnumType<T> : FEEnumType,
		IFEBasicType<T>
	{
		/// <summary>Create a new FE enum type.</summary>
		public FEEnumType (int bitWidth = 16) : base(typeof(T), bitWidth)
		{
		}

		internal FEEnumType (FEEnumType castedType, int bitWidth = 16)
			: base(castedType, typeof(T), bitWidth)
		{
		}


		/// <summary>All possible values, strongly typed.</summary>
		[System.ComponentModel.Browsable(false)]
		public new IEnumerable<T> PossibleValues
		{
			// Each boxed enum value is unboxed to T. This assumes T matches the enum type passed
			// to the base.
			get { return base.PossibleValues.Cast<T>(); }
		}

		/// <summary>The enum value - strongly typed.</summary>
		public new T Value
		{
			get { return (T) base.Value; }
			set { base.Value = value; }
		}

		/// <summary>The default value - strongly typed</summary>
		public new T DefaultValue
		{
			get { return (T) base.DefaultValue; }
			set { base.DefaultValue = value; }
		}


		public FEEnumTypeProxy<TCastedType> ToCastedProxy<TCastedType> ()
		{
			// The proxy is created over this instance and so shares its value stores, and it
			// copies only the name.
			return new FEEnumTypeProxy<TCastedType>(this, BitWidth) { Name = this.Name };
		}
	}
}
