using System;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.Edm.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
	public class NfedmMaxFeedbackDelayParam : FENumericType<UInt16>, IFEParameter
	{
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		private FEParameterImpl _impl;

		public NfedmMaxFeedbackDelayParam() : base(
		    0x12C
			,
			0x12C
			,
			0x0
			,
			0xEA60
			,
			16)
		{
			Name = "MaxFeedbackDelay";
			Description = "in ms;if parameter ‘EDM mode’ is set to ‘turn-on monitoring’ or ‘turn-on/turn-off monitoring’: time duration in which the input ‘Feedback’ shall have the inverted value of the output ‘Relay’; in case of ‘turn-on monitoring’ or ‘turn-on/turn-off monitoring’ a rising edge, in case of ‘turn-on/turn-off monitoring’ also a falling edge of output ‘Relay’ is observed";
			TypeId = TypeIdValue;

			_impl = new FEParameterImpl(this);
		}

		public override string ToString()
		{
			return _impl.ToString();
		}

		public IFEBase FE
		{
		    get { return _impl.FE;  }
		}

		public int Offset
		{
		    get { return _impl.Offset; }
		}

        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			get { return _impl.BufferedValue; }
		}

		public FENumericType<UInt16> BufferedValue
		{
			get { return (FENumericType<UInt16>)_impl.BufferedValue; }
		}

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

		protected override object CloneCore()
		{
			NfedmMaxFeedbackDelayParam clone = (NfedmMaxFeedbackDelayParam)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}
	}
}
