namespace NessyFE.SbusLocalInputs
{
    using System.CodeDom.Compiler;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.ObjectBuilder;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using NessyFE.SbusLocalInputs.BL;
    using NessyFE.SbusLocalInputs.Diagspace;
    using NessyFE.SbusLocalInputs.Parameters;
    using NessyFE.SbusLocalInputs.Outputs;
    using NessyFE.SbusLocalInputs.UIParameters;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Vollständige Klasse: Klasse NfsliFE
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsliFE : FEBase
    {
        public static readonly FEInfo Info = new FEInfo("SbusLocalInputs", 0x32CF, new FEVersion(0x01, 0x00, 0x05), true, false);

        /// <summary>
        /// Vollständige Klasse: Konstruktor von der Klasse NfsliFE
        /// </summary>    
        public NfsliFE()
            : base(Info)
        {
            // description 
            Description = "This HW dependend FE  is used to read physical input values from other SBUS Modules and provide the values on the FE's outputs";

            Init();
        }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield break;
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfsliFromExtPdo1Output();
            yield return new NfsliFromExtPdo2Output();
            yield return new NfsliFromExtPdo3Output();
            yield return new NfsliFromExtPdo4Output();
            yield return new NfsliFromExtPdo5Output();
            yield return new NfsliFromExtPdo6Output();
            yield return new NfsliFromExtPdo7Output();
            yield return new NfsliFromExtPdo8Output();
            yield return new NfsliFromExtPdo9Output();
            yield return new NfsliFromExtPdo10Output();
            yield return new NfsliFromExtPdo11Output();
            yield return new NfsliFromExtPdo12Output();
            yield return new NfsliFromExtPdo13Output();
            yield return new NfsliFromExtPdo14Output();
            yield return new NfsliFromExtPdo15Output();
            yield return new NfsliFromExtPdo16Output();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new NfsliPdoSourceNParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new NfsliUICpuPIBitIDsUIParam();
        }

        public NfsliFromExtPdo1Output FromExtPdo1 { get { return (NfsliFromExtPdo1Output)Outputs.ByName("FromExtPdo1"); } }
        public NfsliFromExtPdo2Output FromExtPdo2 { get { return (NfsliFromExtPdo2Output)Outputs.ByName("FromExtPdo2"); } }
        public NfsliFromExtPdo3Output FromExtPdo3 { get { return (NfsliFromExtPdo3Output)Outputs.ByName("FromExtPdo3"); } }
        public NfsliFromExtPdo4Output FromExtPdo4 { get { return (NfsliFromExtPdo4Output)Outputs.ByName("FromExtPdo4"); } }
        public NfsliFromExtPdo5Output FromExtPdo5 { get { return (NfsliFromExtPdo5Output)Outputs.ByName("FromExtPdo5"); } }
        public NfsliFromExtPdo6Output FromExtPdo6 { get { return (NfsliFromExtPdo6Output)Outputs.ByName("FromExtPdo6"); } }
        public NfsliFromExtPdo7Output FromExtPdo7 { get { return (NfsliFromExtPdo7Output)Outputs.ByName("FromExtPdo7"); } }
        public NfsliFromExtPdo8Output FromExtPdo8 { get { return (NfsliFromExtPdo8Output)Outputs.ByName("FromExtPdo8"); } }
        public NfsliFromExtPdo9Output FromExtPdo9 { get { return (NfsliFromExtPdo9Output)Outputs.ByName("FromExtPdo9"); } }
        public NfsliFromExtPdo10Output FromExtPdo10 { get { return (NfsliFromExtPdo10Output)Outputs.ByName("FromExtPdo10"); } }
        public NfsliFromExtPdo11Output FromExtPdo11 { get { return (NfsliFromExtPdo11Output)Outputs.ByName("FromExtPdo11"); } }
        public NfsliFromExtPdo12Output FromExtPdo12 { get { return (NfsliFromExtPdo12Output)Outputs.ByName("FromExtPdo12"); } }
        public NfsliFromExtPdo13Output FromExtPdo13 { get { return (NfsliFromExtPdo13Output)Outputs.ByName("FromExtPdo13"); } }
        public NfsliFromExtPdo14Output FromExtPdo14 { get { return (NfsliFromExtPdo14Output)Outputs.ByName("FromExtPdo14"); } }
        public NfsliFromExtPdo15Output FromExtPdo15 { get { return (NfsliFromExtPdo15Output)Outputs.ByName("FromExtPdo15"); } }
        public NfsliFromExtPdo16Output FromExtPdo16 { get { return (NfsliFromExtPdo16Output)Outputs.ByName("FromExtPdo16"); } }

        public NfsliPdoSourceNParam PdoSourceN { get { return (NfsliPdoSourceNParam)Parameters.ByName("PdoSourceN"); } }

        public NfsliUICpuPIBitIDsUIParam UICpuPIBitIDs { get { return (NfsliUICpuPIBitIDsUIParam)UIParameters.ByName("UI_CpuPIBitIDs"); } }

        /// <summary>
        /// For FE internal use only. Can only be used in FE code that was generated by CodeGen.
        /// </summary>
        public new NfsliDiagspace Diagspace { [System.Diagnostics.DebuggerStepThrough] get { return (NfsliDiagspace)base.Diagspace; } }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEAllParametersProtectionArea();
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new NfsliDiagspace();
        }
    }
}
