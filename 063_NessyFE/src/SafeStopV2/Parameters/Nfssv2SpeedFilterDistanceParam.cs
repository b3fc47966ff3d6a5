#pragma warning disable 1591

namespace NessyFE.SafeStopV2.Parameters
{
    
    /// <summary>
    /// In Digit_Position_Scaled. (max. 262mm or max. 2,18 Rev @ XMotion Scaling.Position Factor = 0)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.CategoryAttribute("Parameter")]
    public partial class Nfssv2SpeedFilterDistanceParam : Dorreren.FE.Types.FENumericType<ushort>, Dorreren.FE.Interfaces.IFEParameter
    {
        public Nfssv2SpeedFilterDistanceParam() : 
                base(((ushort)(0)), ((ushort)(0)), ((ushort)(0)), ((ushort)(65534)), 16)
        {
            this.Name = "SpeedFilterDistance";
            this.Description = "In Digit_Position_Scaled. (max. 262mm or max. 2,18 Rev @ XMotion Scaling.Position" +
                " Factor = 0)";
            this.TypeId = TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
        }

        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;

        private Dorreren.FE.TypedObjects.FEParameterImpl _impl;

        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.FE;
            }
        }

        public System.Int32 Offset
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.Offset;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue()
        {
            this._impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue()
        {
            this._impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue()
        {
            this._impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.BufferedValue;
            }
        }

        public new Dorreren.FE.Types.FENumericType<ushort> BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return ((Dorreren.FE.Types.FENumericType<ushort>)(this._impl.BufferedValue));
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            Nfssv2SpeedFilterDistanceParam copy = ((Nfssv2SpeedFilterDistanceParam)(base.CloneCore()));
            copy._impl = this._impl.Clone(copy);
            return copy;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
