using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Parameter "PosDenominator"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfbev2PosDenominatorParam : FENumericType<ushort>, IFEParameter
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;
        private FEParameterImpl _impl;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2PosDenominatorParam() : base(1,1,1, 65535, 16)
        {
            Name = @"PosDenominator";
            Description = @"Position normalization denominator";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        #region IFETypedObject

        /// <summary>
        ///  Get FE
        /// </summary>
        public IFEBase FE { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).FE; } }

        /// <summary>
        ///  Get offset
        /// </summary>
        public int Offset { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).Offset; } }

        #endregion

        #region Buffers

        /// <summary>
        ///   Create a new buffered value as clone from current value
        /// </summary>
        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <summary>
        ///   Write the buffered value to the current value
        /// </summary>
        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <summary>
        ///   Release the buffered value
        /// </summary>
        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }

        /// <summary>
        ///   Return buffered value, cast to our type
        /// </summary>
        public new FENumericType<ushort> BufferedValue { [DebuggerStepThrough] get { return (FENumericType<ushort>)_impl.BufferedValue; } }

        #endregion

        #region IFETypedObject

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        #endregion

        #region Clone/ToString

        /// <summary>
        ///   Make a copy of this parameter
        /// </summary>
        protected override object CloneCore()
        {
            Nfbev2PosDenominatorParam p2=(Nfbev2PosDenominatorParam)base.CloneCore();
            p2._impl=_impl.Clone((IFEParameter)p2);
            return (p2);
        }

        /// <summary>
        ///   String representation of this parameter
        /// </summary>
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

        #endregion
    }

}
