using Dorreren.FE.TypedObjects;
using NessyFETypes;
using NessyFETypes.DMonMotionTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using System.CodeDom.Compiler;
using System.ComponentModel;

//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Outputs
{
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Outputs")]
   public class SsiMotionOutput : GlbMotionType, IFEOutput, IFETypedObject
	{
   #region field's nad methods
		private FEOutputImpl _impl;
   #endregion

   #region construction and initialisation
		public SsiMotionOutput()
      {
         this.Name = "Motion";
         this.Description = "Motion output";
         this.TypeId = GlbMotionType.TypeIdValue;
         _impl = new FEOutputImpl(this);
      }
   #endregion

   #region Dorreren.FE.Interfaces.IFEOutput implementation (UIParams, GetOutputValues())
		
		/// <summary>Get access to the UI parameters connected to this output if a UI parameter is used.</summary>
		public TypedObjectsCollection<IFEUIParameter> UIParams
		{
			[DebuggerStepThrough]
			get { return _impl.UIParams; }
		}

		/// <summary>Sets the 'UIParams' collection.</summary>
		/// <remarks>This method must only be used by framework code! Do not use.</remarks>
		[DebuggerStepThrough]
		void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
		{
			_impl.InternalSetUIParams( uiParams);
		}

		/// <summary>Get a list of assembly values for the values of this instance that can be written to the buffer at encoder runtime.</summary>
		/// <returns>The list of values of this output instance in the required order.</returns>
		/// <remarks>It is used by the framework, user code should not use it.</remarks>
		[DebuggerStepThrough]
		public IList<FEOnlineValue> GetOutputValues()
		{
			return _impl.GetOutputValues();
		}
   #endregion
	
   #region Dorreren.FE.Interfaces.IFETypedObject implementation (FE, Offset)
		
		/// <summary>Get access to the Logical Element instance returning the instance.</summary>
		public IFEBase FE
		{
			[DebuggerStepThrough]
			get { return _impl.FE; }
		}

		/// <summary>Get access to the buffer offset of this instance.</summary>
		public int Offset
		{
			[DebuggerStepThrough]
			get { return _impl.Offset; }
		}
   #endregion
	
   #region Dorreren.FE.Interfaces.IFETypedObject implementation (InternalSetFE())
		
		/// <summary>Set the position of the values of this type instance in the encoder buffers.</summary>
		/// <remarks>This method is used by the framework, user code should not use it.</remarks>
		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
      }
   #endregion
	
   #region ICloneable implementation (CloneCore())
		protected override object CloneCore()
		{
			var result = (SsiMotionOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
   #endregion
	
   #region ToString() for debug purposes
		/// <summary>Create a string representation of this instance of the type.</summary>
		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
   #endregion
	}
}
//TypedObject_CODE_END
