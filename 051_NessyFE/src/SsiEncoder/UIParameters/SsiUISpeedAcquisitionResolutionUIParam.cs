using Dorreren.FE.TypedObjects;
using NessyFETypes;
using NessyFETypes.DMonUIMotionTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using System.CodeDom.Compiler;
using System.ComponentModel;

//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.UIParameters
{
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
   public class SsiUISpeedAcquisitionResolutionUIParam : GlbUI_SpeedAcquisitionResolutionType, IFEUIParameter, IFETypedObjectWithBuffering, IFETypedObject
	{
   #region field's nad methods
		private FEUIParameterImpl _impl;

		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] { 
			"Motion",
			};
   #endregion

   #region construction and initialisation
		public SsiUISpeedAcquisitionResolutionUIParam()
      {
         this.Name = "UI_SpeedAcquisitionResolution";
         this.Description = "UI_SpeedAcquisitionResolution";
         this.TypeId = GlbUI_SpeedAcquisitionResolutionType.TypeIdValue;
         _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
      }
   #endregion

   #region Dorreren.FE.Interfaces.IFEUIParameter implementation (ContainingOutput's)
	
		/// <summary>Get access to the outputs parameters is used for.</summary>
		public TypedObjectsCollection<IFEOutput> ContainingOutputs
		{
			[DebuggerStepThrough]
			get { return _impl.ContainingOutputs; }
		}
		/// <summary>Get access to the names of the outputs parameters are used for.</summary>
		public IEnumerable<string> ContainingOutputNames
		{
			[DebuggerStepThrough]
			get { return _impl.ContainingOutputNames; }
		}

		/// <summary>Sets the 'ContainingOutputs' collection.</summary>
		/// <remarks>This method must only be used by framework code! Do not use.</remarks>
		[DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
		{
			_impl.InternalSetContainingOutputs(outputs);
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
	
   #region Dorreren.FE.Interfaces.IFETypedObjectWithBuffering implementation (Buffering)

		/// <summary>Create the buffered value for this instance and start buffering.</summary>
		/// <remarks>If there is already an existing buffered value instance, it is overwritten.</remarks>
		[DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();			
		}

		/// <summary>Set the current value of this instance to the buffered value copying all values into.</summary>
		[DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		/// <summary>Release the buffered value, stop buffering.</summary>
		/// <remarks>If there is no existing buffered value instance, this method has no effect.</remarks>
		[DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		/// <summary>Get access to the buffered value instance.</summary>
		IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			[DebuggerStepThrough]
			get { return _impl.BufferedValue; }
      }

      /// <summary>Get access to the buffered value instance.</summary>
      public new GlbUI_SpeedAcquisitionResolutionType BufferedValue
      {
         [DebuggerStepThrough]
         get { return (GlbUI_SpeedAcquisitionResolutionType)_impl.BufferedValue; }
      }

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
			var result = (SsiUISpeedAcquisitionResolutionUIParam)base.CloneCore();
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
