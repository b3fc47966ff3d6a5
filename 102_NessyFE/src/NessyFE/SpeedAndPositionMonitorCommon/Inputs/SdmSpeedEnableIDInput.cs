namespace NessyFE.SpeedAndPositionMonitorCommon.Inputs
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.FE.TypedObjects;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Inputs SdmSpeedEnableID element
    /// </summary>
    [GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [CategoryAttribute("Inputs")]
    public class SdmSpeedEnableIDInput : NessyFETypes.CoreTypes.GlbUInt8Type, IFEInput
    {
        
        private FEInputImpl _impl;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SdmSpeedEnableIDInput"/> class.
        /// </summary>
        public SdmSpeedEnableIDInput()
        {
            this.Name = "SpeedEnableID";
            this.Description = "Input for Speed level 2..30";
            this.TypeId = NessyFETypes.CoreTypes.GlbUInt8Type.TypeIdValue;
            this.DefaultValue = ((byte)(31));
            this.Value = ((byte)(31));
            this.MinValue = ((byte)(0));
            this.MaxValue = ((byte)(255));
            _impl = new FEInputImpl(this, true);
        }
        
        /// <summary>
        /// Gets or sets source function element id of InputType object, using fixed base offset if applicable.
        /// </summary>
        public short SourceFunctionElementNumber
        {
            get => _impl.SourceFunctionElementNumber;
            set => _impl.SourceFunctionElementNumber = value;
        }

        /// <summary>
        /// Gets or sets source function element offset of InputType object.
        /// When no base offset is involved, this is parallel to Offset.
        /// </summary>
        public IOAddress SourceFunctionElementOffset
        {
            get => _impl.SourceFunctionElementOffset;
            set => _impl.SourceFunctionElementOffset =  value;
        }

        /// <summary>
        /// Gets a value describing the optionality of the input.
        /// </summary>
        public bool IsOptional => _impl.IsOptional;

        /// <summary>
        /// Gets the owning FE (assigned after cloning).
        /// </summary>
        public IFEBase FE => _impl.FE;

        /// <summary>
        /// Gets the bit offset of the object in its FE memory map (assigned after cloning).
        /// </summary>
        public int Offset => _impl.Offset;

        /// <summary>
        /// Called by cloning for initialization.
        /// </summary>
        /// <param name="fe">FE owning this object</param>
        /// <param name="offset">Assigned bit offset in FE memory map</param>
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        
        /// <summary>
        /// Clones as a FE.UI type instance .
        /// </summary>
        /// <returns>FE type copy of this object</returns>
        protected override object CloneCore()
        {
            var ret = (SdmSpeedEnableIDInput)base.CloneCore();
            ret._impl = _impl.Clone(ret);
            return ret;
        }

        /// <summary>
        /// FE unique object description.
        /// </summary>
        /// <returns>FE unique string</returns>
        public override string ToString() => _impl.ToString();

	}
}
