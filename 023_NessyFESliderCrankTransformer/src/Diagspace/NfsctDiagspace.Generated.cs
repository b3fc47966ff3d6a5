#pragma warning disable 169

namespace NessyFE.SliderCrankTransformer.Diagspace
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using Dorreren.FE;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using Dorreren.FE.TypedObjects;
	using NessyFE.SliderCrankTransformer;
	using NessyFE.SliderCrankTransformer.Inputs;
	using NessyFE.SliderCrankTransformer.Outputs;
	using NessyFE.SliderCrankTransformer.Parameters;
	using NessyFE.SliderCrankTransformer.UIParameters;	using System;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using NessyFE.SliderCrankTransformer;
	using NessyFE.SliderCrankTransformer.Inputs;
	using NessyFE.SliderCrankTransformer.Outputs;
	using NessyFE.SliderCrankTransformer.Parameters;
	using NessyFE.SliderCrankTransformer.UIParameters;	using NessyFE.SliderCrankTransformer.Diagspace;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using Dorreren.FE.TypedObjects;

	/// <summary>
	///        const char _feName[] = "SliderCrankTransformer";
	///        const uint16 _feId = 3018;
	///        const byte _feStructVersion = 1;
	///        const byte _feMajorVersion = 0;
	///        const byte _feMinorVersion = 5;
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Diagspace")]
	public class NfsctDiagspace : NfsctDiagspaceType, Dorreren.FE.Interfaces.IFEDiagspace, Dorreren.FE.Interfaces.IFETypedObject
	{
		private Dorreren.FE.TypedObjects.FEDiagspaceImpl _impl;
		public NfsctDiagspace()
		{
			_impl = new Dorreren.FE.TypedObjects.FEDiagspaceImpl(this);
		}

		[DebuggerStepThrough]
		public IList<Dorreren.FE.Interfaces.FEOnlineValue> GetDiagnosticValues()
		{
			return _impl.GetDiagnosticValues();
		}

		#region IFEDiagspace Members

		/// <summary>
		/// Gets the FE instance, that contains the diagspace object.
		/// </summary>
		public IFEBase FE
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.FE;
			}
		}

		/// <summary>
		/// Gets the offset of the diagspace object inside of the diagspace byte pool.
		/// </summary>
		public int Offset
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.Offset;
			}
		}

		#endregion

		#region Interne FE Operationen IFETypedObject

		/// <summary>
		/// Schnittstelle für FETypedObjectImpl zum Setzen von FE und Offset - nicht extern zu verwenden!!!
		/// </summary>
		[DebuggerStepThrough]
		void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		#endregion

		protected override Object CloneCore()
		{
			var clone = (NfsctDiagspace)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}

		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}

}
#pragma warning restore 169
