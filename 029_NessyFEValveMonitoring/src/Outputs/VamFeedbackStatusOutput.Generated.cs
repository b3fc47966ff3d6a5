#region Nessy Feldbus Editor ComponentCSGenerator

namespace NessyFE.ValveMonitoring.Outputs
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.FE.TypedObjects;
    using NessyFETypes.Bool8Type;


    #region Classes

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [CategoryAttribute("Outputs")]
    public class VamFeedbackStatusOutput : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public VamFeedbackStatusOutput()
        {
            this.Name = "FeedbackStatus";
            this.Description = "Feedback Status Output";
            this.TypeId = GlbBool8Type.TypeIdValue;

            this._impl = new FEOutputImpl(this);            
        }

        #region IFEOutput

        public TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get { return this._impl.UIParams; } }

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            this._impl.InternalSetUIParams(uiParams);
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return this._impl.GetOutputValues();
        }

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
            VamFeedbackStatusOutput clone = (VamFeedbackStatusOutput)base.CloneCore();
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
