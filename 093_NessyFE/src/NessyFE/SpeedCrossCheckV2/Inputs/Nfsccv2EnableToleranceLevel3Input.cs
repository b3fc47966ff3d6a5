namespace NessyFE.SpeedCrossCheckV2.Inputs
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using NessyFETypes.Bool8Type;

    /// <summary>
    /// This class defines an input-signal for the DMON-UI FE 'NessyFE.SpeedCrossCheckV2' as specified in the file EnableToleranceLevel3.lge'.
    /// </summary>
    ///
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheckV2 file store.
    /// </remarks>
    ///
    [GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0"), Category("Inputs")]
    public class Nfsccv2EnableToleranceLevel3Input : GlbBool8Type, IFEInput
    {
        #region Private Data

        private FEInputImpl _impl;

        #endregion

        #region Constructor for non-array types

        public Nfsccv2EnableToleranceLevel3Input()
        {
            Name = "EnableToleranceLevel3"                ;
            Description = "Enable Tolerance Level 3"                ;
            TypeId = TypeIdValue;
            DefaultValue = 0;
            Value = 0 ;
            _impl = new FEInputImpl(this, true);
        }
        #endregion

        #region Public Properties that map to 'IFEInput'

        public short SourceFunctionElementNumber
        {
            get { return _impl.SourceFunctionElementNumber; }
            set { _impl.SourceFunctionElementNumber = value; }
        }

        public IOAddress  SourceFunctionElementOffset
        {
            get { return _impl.SourceFunctionElementOffset; }
            set { _impl.SourceFunctionElementOffset = value; }
        }

        public bool IsOptional => _impl.IsOptional;

        #endregion

        #region Public Properties that map to 'IFEType'

        public IFEBase FE => _impl.FE;

        public int Offset => _impl.Offset;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        #endregion

        #region Methods Overrides

        protected override object CloneCore()
        {
            var clone = (Nfsccv2EnableToleranceLevel3Input)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion

        #region Overrides of Object

        public override string ToString()
        {
            return _impl.ToString();
        }
        #endregion
    }
}
