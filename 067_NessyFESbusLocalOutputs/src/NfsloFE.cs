using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using NessyFE.SbusLocalOutputs.Diagspace;
using NessyFE.SbusLocalOutputs.Inputs;
using NessyFE.SbusLocalOutputs.Parameters;
using NessyFE.SbusLocalOutputs.UIParameters;
using Dorreren.FE.FE.ProtectionAreas;

namespace NessyFE.SbusLocalOutputs
{
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsloFE : FEBase
    {
        public static readonly FEInfo Info = new FEInfo(
           "SbusLocalOutputs",
           13008,
           new FEVersion(1, 0, 5),
          true,
          false);

        

        public NfsloFE()
          : base(Info)
        {
           Description = "This HW dependend FE  is used to write the value of the FE's inputs to physical outputs of other SBUS Modules \n";
           Init();

        }

        #region Inputs
        public NfsloToExtPdo1Input ToExtPdo1
        {
            get { return (NfsloToExtPdo1Input) Inputs.ByName("ToExtPdo1"); }
        }

        public NfsloToExtPdo2Input ToExtPdo2
        {
            get { return (NfsloToExtPdo2Input) Inputs.ByName("ToExtPdo2"); }
        }

        public NfsloToExtPdo3Input ToExtPdo3
        {
            get { return (NfsloToExtPdo3Input) Inputs.ByName("ToExtPdo3"); }
        }

        public NfsloToExtPdo4Input ToExtPdo4
        {
            get { return (NfsloToExtPdo4Input) Inputs.ByName("ToExtPdo4"); }
        }

        public NfsloToExtPdo5Input ToExtPdo5
        {
            get { return (NfsloToExtPdo5Input) Inputs.ByName("ToExtPdo5"); }
        }

        public NfsloToExtPdo6Input ToExtPdo6
        {
            get { return (NfsloToExtPdo6Input) Inputs.ByName("ToExtPdo6"); }
        }

        public NfsloToExtPdo7Input ToExtPdo7
        {
            get { return (NfsloToExtPdo7Input) Inputs.ByName("ToExtPdo7"); }
        }

        public NfsloToExtPdo8Input ToExtPdo8
        {
            get { return (NfsloToExtPdo8Input) Inputs.ByName("ToExtPdo8"); }
        }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NfsloToExtPdo1Input();
            yield return new NfsloToExtPdo2Input();
            yield return new NfsloToExtPdo3Input();
            yield return new NfsloToExtPdo4Input();
            yield return new NfsloToExtPdo5Input();
            yield return new NfsloToExtPdo6Input();
            yield return new NfsloToExtPdo7Input();
            yield return new NfsloToExtPdo8Input();
        }
        #endregion

        #region Outputs
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield break;
        }
        #endregion

        #region Parameters
        public NfsloPdoDestNParam PdoDestN
        {
            get { return (NfsloPdoDestNParam) Parameters.ByName("PdoDestN"); }
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new NfsloPdoDestNParam();
        }
        #endregion

        #region UIParameters
        public NfsloUICpuPIBitIDsUIParam UICpuPIBitIDs
        {
            get { return (NfsloUICpuPIBitIDsUIParam) UIParameters.ByName("UI_CpuPIBitIDs"); }
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new NfsloUICpuPIBitIDsUIParam();
        }
        #endregion

        #region Protection areas
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(ToExtPdo1);
            yield return new FEInputProtectionArea(ToExtPdo2);
            yield return new FEInputProtectionArea(ToExtPdo3);
            yield return new FEInputProtectionArea(ToExtPdo4);
            yield return new FEInputProtectionArea(ToExtPdo5);
            yield return new FEInputProtectionArea(ToExtPdo6);
            yield return new FEInputProtectionArea(ToExtPdo7);
            yield return new FEInputProtectionArea(ToExtPdo8);
            yield return new FEAllParametersProtectionArea();
        }
        #endregion

        #region Diagspace
        protected override IFEDiagspace GetDiagspace()
        {
            return new NfsloDiagspace();
        }

        public new NfsloDiagspace Diagspace
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NfsloDiagspace)base.Diagspace; }
        }
        #endregion
    }
}
