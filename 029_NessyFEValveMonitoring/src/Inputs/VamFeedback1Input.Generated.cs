#region Nessy Feldbus Editor ComponentCSGenerator

namespace NessyFE.ValveMonitoring.Inputs
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.FE.TypedObjects;
    using NessyFETypes.Bool8Type;


    #region Classes

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [CategoryAttribute("Inputs")]
    public class VamFeedback1Input : GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;

        public VamFeedback1Input()
        {
            this.Name = "Feedback1";
            this.Description = "Feedback Input 1";
            this.TypeId = GlbBool8Type.TypeIdValue;
            
            this.MinValue = (Byte)0;
            this.MaxValue = (Byte)1;

            this._impl = new FEInputImpl(this, false);
        }

        #region IFEInput

        public Int16 SourceFunctionElementNumber { [DebuggerStepThrough] get { return this._impl.SourceFunctionElementNumber; } [DebuggerStepThrough] set { this._impl.SourceFunctionElementNumber = value; } }

        public IOAddress SourceFunctionElementOffset { [DebuggerStepThrough] get { return this._impl.SourceFunctionElementOffset; } [DebuggerStepThrough] set { this._impl.SourceFunctionElementOffset = value; } }

        public Boolean IsOptional { [DebuggerStepThrough] get { return this._impl.IsOptional; } }

        #endregion

        #region IFETypedObject

        public IFEBase FE { [DebuggerStepThrough] get { return this._impl.FE; } }

        public int Offset { [DebuggerStepThrough] get { return this._impl.Offset; } }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }

        #endregion // IFETypedObject


        protected override object CloneCore()
        {
            VamFeedback1Input clone = (VamFeedback1Input)base.CloneCore();
            clone._impl = this._impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }

    #endregion // Classes
}

#endregion
