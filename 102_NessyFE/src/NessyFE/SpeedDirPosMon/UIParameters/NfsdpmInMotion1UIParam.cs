using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.SpeedDirPosMon.UIParameters
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:FileMustEndWithSingleNewline", Justification = "Generated code.")]
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class NfsdpmInMotion1UIParam : GlbUI_XMotionType, IFEUIParameter
    {
        #region Constructors

        public NfsdpmInMotion1UIParam()
        {
            Name        = "InMotion1";
            Description = "UI_MotionParam";
            TypeId      =                           GlbUI_XMotionType.TypeIdValue;
            _impl       = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #endregion Constructors

        #region Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _impl.ContainingOutputs;
            }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _impl.ContainingOutputNames;
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        public IFEBase FE   => ((FETypedObjectImpl)_impl).FE;
        public   int   Offset => ((FETypedObjectImpl)_impl).Offset;
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue()  => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue()    => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public new GlbUI_XMotionType BufferedValue => (GlbUI_XMotionType)_impl.BufferedValue;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NfsdpmInMotion1UIParam c = (NfsdpmInMotion1UIParam)base.CloneCore();

            c._impl = _impl.Clone(c);

            return c;
        }

        public override string ToString()
        {
            return this._impl.ToString();
        }

        #endregion Members

        #region Fields

        private FEUIParameterImpl _impl;

        public static readonly IEnumerable<string> ContainingOutputNamesList = new
           string[0];
        #endregion Fields
    }

}
