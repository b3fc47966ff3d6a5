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
	public class NfppmReliabilityFlagZeroTimeParam : FENumericType<ushort>, IFEParameter
	{
		private FEParameterImpl _impl;
		
		/// <summary>
		/// ID of this type.
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		
		/// <summary>
		/// Construct a NfppmReliabilityFlagZeroTimeParam instance.
		/// </summary>
		public NfppmReliabilityFlagZeroTimeParam() : base(1000, 1000, 0, 10000, 16)
		{
			this.Name = "ReliabilityFlagZeroTime";
			this.Description = @"Time needed between the transition of the FE state machine from ERROR into READY FOR RESET.";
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
		public new FENumericType<ushort> BufferedValue
		{
			[DebuggerStepThrough]
			get
			{
				return (FENumericType<ushort>)_impl.BufferedValue;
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
			NfppmReliabilityFlagZeroTimeParam clone = (NfppmReliabilityFlagZeroTimeParam)base.CloneCore();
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
