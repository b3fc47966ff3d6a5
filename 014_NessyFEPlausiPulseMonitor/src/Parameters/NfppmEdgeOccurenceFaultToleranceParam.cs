using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

using System.Xml.Serialization;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;

namespace NessyFE.PlausiPulseMonitor.Parameters
{
	/// <summary>
	/// Parameter type skeleton.
	/// </summary>
	/// <summary xml:lang="de">
	/// Parameter Typ Skelett
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class NfppmEdgeOccurenceFaultToleranceParam : FENumericType<byte>, IFEParameter
	{
		private FEParameterImpl _impl;
		
		/// <summary>
		/// ID of this type.
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		
		/// <summary>
		/// Construct a NfppmEdgeOccurenceFaultToleranceParam instance.
		/// </summary>
		public NfppmEdgeOccurenceFaultToleranceParam() : base(0, 0, 0, 255, 8)
		{
			this.Name = "EdgeOccurenceFaultTolerance";
			this.Description = @"Sets the tolerance level for the Edge Occurence Checks";
			this.TypeId = TypeIdValue;
			_impl = new FEParameterImpl(this);
		}
		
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
		public new FENumericType<byte> BufferedValue
		{
			[DebuggerStepThrough]
			get
			{
				return (FENumericType<byte>)_impl.BufferedValue;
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
			NfppmEdgeOccurenceFaultToleranceParam clone = (NfppmEdgeOccurenceFaultToleranceParam)base.CloneCore();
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
