using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using System.Xml.Serialization;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;

namespace NessyFE.PlausiPulseMonitor.UIParameters
{
	/// <summary>
	/// UI parameter type skeleton.
	/// </summary>
	/// <summary xml:lang="de">
	/// UI Parameter Typ Skelett
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class NfppmInMotion1UIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, IFEUIParameter
	{
		private FEUIParameterImpl _impl;
		
		/// <summary>
		/// Construct a NfppmInMotion1UIParam instance.
		/// </summary>
		public NfppmInMotion1UIParam()
		{
			this.Name = "InMotion1";
			this.Description = @"UI_XMotionParam";
			this.TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}
		
		/// <summary>
		/// List of names of all outputs that contain this parameter.
		/// </summary>
		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[]
		{
		};

		#region ---------- IFEUIParameter implementation ----------

		/// <inheritdoc />
		public TypedObjectsCollection<IFEOutput> ContainingOutputs
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.ContainingOutputs;
			}
		}
		
		/// <inheritdoc />
		public IEnumerable<string> ContainingOutputNames
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.ContainingOutputNames;
			}
		}
		
		/// <inheritdoc />
		[DebuggerStepThrough]
		void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
		{
			_impl.InternalSetContainingOutputs(outputs);
		}
		#endregion

		#region ---------- IFETypedObject implementation ----------
		
		/// <inheritdoc />
		public IFEBase FE
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.FE;
			}
		}
		
		/// <inheritdoc />
		public int Offset
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.Offset;
			}
		}
		#endregion
		
		#region ---------- IFETypedBufferedObject implementation ----------

		/// <inheritdoc />
		[DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}

		/// <inheritdoc />
		[DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		/// <inheritdoc />
		[DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		/// <inheritdoc />
		IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			[DebuggerStepThrough]
			get
			{
				return _impl.BufferedValue;
			}
		}

		/// <inheritdoc cref="IFETypedObjectWithBuffering.BufferedValue" />
		public new NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue
		{
			[DebuggerStepThrough]
			get
			{
				return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)_impl.BufferedValue;
			}
		}
		#endregion
		
		#region ---------- IFETypedObject explicit implementation ----------
		
		/// <inheritdoc />
		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
		#endregion
		
		/// <inheritdoc />
		protected override object CloneCore()
		{
			NfppmInMotion1UIParam clone = (NfppmInMotion1UIParam)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}
		
		/// <inheritdoc />
		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
}
