using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;


namespace NessyFE.SpeedCrossCheck.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class SccEc2DelayTimeParam : FENumericType<byte>, IFEParameter
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        private FEParameterImpl _impl;

        /// <summary>
        /// Empty Constructor for the FE class
        /// </summary>
        public SccEc2DelayTimeParam()
            : base(0, 0, 0, 100, 8)
        {
            Name = "Ec2DelayTime";            
            Description = "Delay Time for Encoder 2  if driven by fieldbus";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);

        }

        /// <summary>
        /// FE-Control which used this FE
        /// </summary>
        public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).FE; } }

        /// <summary>
        /// Offset of the FE in the buffer
        /// </summary>
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).Offset; } }

        /// <summary>
        /// reates the buffered data type
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <summary>
        /// Copies the buffered value to the current value
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <summary>
        /// releases the buffered data
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }

        public FENumericType<byte> BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<byte>)_impl.BufferedValue; }
        }            

        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var newObject = (SccEc2DelayTimeParam)base.CloneCore();
            newObject._impl = _impl.Clone(newObject);
            return newObject;
            
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

    }
}
