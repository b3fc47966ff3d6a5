using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.FE;
using NessyFE.RSFlipFlop.Inputs;
using NessyFE.RSFlipFlop.Outputs;
using NessyFE.RSFlipFlop.Parameters;
using Dorreren.FE.Interfaces;
using Dorreren.FE.FE.ProtectionAreas;

namespace NessyFE.RSFlipFlop
{
    /// <summary>
    /// RS-FlipFlop
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfrsFE : FEBase
    {
        /// <summary>
        /// INTERNAL Fe Info (used @ Creation Time)
        /// </summary>
        public static readonly FEInfo Info = new FEInfo
            ( "RSFlipFlop"
            , 6
            , new FEVersion(1, 2, 0)
            , true
            , false);

        /// <summary>
        /// RS-FE constructor
        /// </summary>
        public NfrsFE()
            : base(Info)
        {
            Description = "RS-FlipFlop";
            Init();
        }

        /// <summary>
        /// Set Input 
        /// </summary>
        public NfrsSetInput Set => (NfrsSetInput)Inputs.ByName("Set");

        /// <summary>
        /// Reset Input 
        /// </summary>
        public NfrsResetInput Reset => (NfrsResetInput)Inputs.ByName("Reset");

        /// <summary>
        /// Q-Output
        /// </summary>
        public NfrsQOutput Q => (NfrsQOutput)Outputs.ByName("Q");

        /// <summary>
        /// Q Not-Output, inverted Q Output
        /// </summary>
        public NfrsQnOutput Qn => (NfrsQnOutput)Outputs.ByName("Qn");

        /// <summary>
        /// Control of all Input Inverter
        /// </summary>
        public NfrsInputInvParam InputInv => (NfrsInputInvParam)Parameters.ByName("InputInv");


        /// <summary>
        /// Enumeration of all statically defined inputs
        /// </summary>
        /// <returns>Enumeration of inputs</returns>
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NfrsSetInput();
            yield return new NfrsResetInput();
        }



        /// <summary>
        /// Enumeration of all statically defined outputs
        /// </summary>
        /// <returns>Enumeration of outputs</returns>
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfrsQOutput();
            yield return new NfrsQnOutput();
        }


        /// <summary>
        /// Enumeration of all statically defined parameters
        /// </summary>
        /// <returns>Enumeration of params</returns>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new NfrsInputInvParam();
        }

        /// <summary>
        /// Enumeration of all statically defined UI parameters
        /// </summary>
        /// <returns>Enumeration of UI params</returns>
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        /// <summary>
        /// Enumeration of all protection areas which make a FE removable or not
        /// </summary>
        /// <returns>Enumeration of protection areas</returns>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(Set);
            yield return new FEInputProtectionArea(Reset);
            yield return new FEParamProtectionArea("InputInv", InputInv, () => InputInv);
        }

        /// <summary>
        /// The DiagspacePresentation which will be exported for all referenced FEs from this FE
        /// </summary>
        /// <returns>FE's DiagspacePresentation</returns>
        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }
    }
}
