using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonTimeCaptureType;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
namespace NessyFE.PlausiPulseInputs.Outputs
{

	[Category("Outputs")]
	[GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfppiPlausiPulse1Output : GlbTimeCaptureType, IFEOutput, IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
	{
		private FEOutputImpl _impl;

		/// <summary>
		/// Creates a new instance of the <see cref="NfppiPlausiPulse1Output" /> class. TypeId is set corresponding to the FE file version this class was generated from.
		/// </summary>
		public NfppiPlausiPulse1Output()
		{
			base.Name = "PlausiPulse1";
			base.Description = "Plausi Pulse Output 1";
			base.TypeId = GlbTimeCaptureType.TypeIdValue;
			_impl = new FEOutputImpl( this);
		}

		/// <inheritdoc cref="IFEOutput.UIParams" />
		public TypedObjectsCollection<IFEUIParameter> UIParams
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.UIParams;
			}
		}

		[DebuggerStepThrough]
		void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
		{
			_impl.InternalSetUIParams(uiParams);
		}

		[DebuggerStepThrough]
		public IList<FEOnlineValue> GetOutputValues()
		{
			return _impl.GetOutputValues();
		}

		/// <inheritdoc cref="IFETypedObject.FE" />
		public IFEBase FE
		{
			[DebuggerStepThrough]
			get
			{
				return ( (FETypedObjectImpl)_impl).FE;
			}
		}

		/// <inheritdoc cref="IFETypedObject.Offset" />
		public int Offset
		{
			[DebuggerStepThrough]
			get
			{
				return ( (FETypedObjectImpl)_impl).Offset;
			}
		}

		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			( (FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse1Output obj = (NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse1Output)base.CloneCore();
			obj._impl = _impl.Clone( obj);
			return obj;
		}

		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
}
