#region Nessy Feldbus Editor ComponentCSGenerator

namespace NessyFE.ValveMonitoring.Parameters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.FE.TypedObjects;


    #region Classes

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [CategoryAttribute("Parameter")]
    public class VamMaxOffFeedbackTimeParam: FENumericType<ushort>, IFEParameter
    {
        private FEParameterImpl _impl;

        public VamMaxOffFeedbackTimeParam()
            : base((ushort)100, (ushort)100, (ushort)0, (ushort)10000, 16) // value=100,defaultvalue=100,minvalue=0,maxval=10000,bitlen=16
        {
            this.Name = "MaxOffFeedbackTime";
            this.Description = "Max. Switch Off Feedback Delay Time 50..10000 ms 0 = inactive";
            this.TypeId = TypeIdValue;

            this._impl = new FEParameterImpl(this); 
        }


        #region IFETypedObject

        public IFEBase FE { [DebuggerStepThrough] get { return this._impl.FE; } }

        public int Offset { [DebuggerStepThrough] get { return this._impl.Offset; } }

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            this._impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            this._impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            this._impl.ReleaseBufferedValue();
        }

        #endregion // IFETypedObject


        #region IFETypedObjectWithBuffering

        IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }

        public new FENumericType<ushort> BufferedValue { [DebuggerStepThrough] get { return (FENumericType<ushort>)_impl.BufferedValue; } }

        #endregion //IFETypedObjectWithBuffering


        #region IFETypedObjectInternal

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }

        #endregion // IFETypedObjectInternal

        protected override object CloneCore()
        {
            VamMaxOffFeedbackTimeParam clone = (VamMaxOffFeedbackTimeParam)base.CloneCore();
            clone._impl = this._impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return this._impl.ToString();
        }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    #endregion // Classes
}

#endregion
