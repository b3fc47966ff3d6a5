using System.Collections.Generic;
using System.Windows;
using Dorreren.FE.Common.Report;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.Edm
{
      [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfedmFE : FEBase
    {
        #region[FE-Init]

       protected override void ReadUIConfigFromCore(Dorreren.FE.Data.NessyStreamReader reader, Dorreren.FE.Interfaces.FEVersion feVersionInStream)
        {
            if (feVersionInStream < new FEVersion(1, 0, 2))
            {
              		reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
            }
            else
                base.ReadUIConfigFromCore(reader, feVersionInStream);
        }
        
        #endregion
        #region Constructors/Factories
        public NfedmFE():
            base(Info)
        {
            Description = "External Device Monitor";
            Init();
        }

        #endregion

        #region Public API
        public NessyFE.Edm.Inputs.NfedmControlInput Control => (NessyFE.Edm.Inputs.NfedmControlInput)Inputs.ByName("Control");
        public NessyFE.Edm.Inputs.NfedmFeedbackInput Feedback => (NessyFE.Edm.Inputs.NfedmFeedbackInput)Inputs.ByName("Feedback");
        public NessyFE.Edm.Outputs.NfedmRelayOutput Relay => (NessyFE.Edm.Outputs.NfedmRelayOutput)Outputs.ByName("Relay");
        public NessyFE.Edm.Outputs.NfedmReadyOutput Ready => (NessyFE.Edm.Outputs.NfedmReadyOutput)Outputs.ByName("Ready");
        public NessyFE.Edm.Outputs.NfedmWarningOutput Warning => (NessyFE.Edm.Outputs.NfedmWarningOutput)Outputs.ByName("Warning");
        public NessyFE.Edm.Outputs.NfedmStatusOutput Status => (NessyFE.Edm.Outputs.NfedmStatusOutput)Outputs.ByName("Status");
        #endregion

#region IO
protected override IEnumerable<IFEInput> GetInputs()
{
            yield return new NessyFE.Edm.Inputs.NfedmControlInput();
            yield return new NessyFE.Edm.Inputs.NfedmFeedbackInput();
}

protected override IEnumerable<IFEOutput> GetOutputs()
{
            yield return new NessyFE.Edm.Outputs.NfedmRelayOutput();
            yield return new NessyFE.Edm.Outputs.NfedmReadyOutput();
            yield return new NessyFE.Edm.Outputs.NfedmWarningOutput();
            yield return new NessyFE.Edm.Outputs.NfedmStatusOutput();
}

public static readonly FEInfo Info = new 
                                         FEInfo("Edm", 
                                            10, 
                                            new FEVersion(1, 2, 23), true, false);

#endregion
#region Parameters        
public NessyFE.Edm.Parameters.NfedmEdmModeParam EdmMode => (NessyFE.Edm.Parameters.NfedmEdmModeParam)Parameters.ByName("EdmMode");
public NessyFE.Edm.Parameters.NfedmMaxFeedbackDelayParam MaxFeedbackDelay => (NessyFE.Edm.Parameters.NfedmMaxFeedbackDelayParam)Parameters.ByName("MaxFeedbackDelay");
public NessyFE.Edm.Parameters.NfedmFeedbackBouncingParam FeedbackBouncing => (NessyFE.Edm.Parameters.NfedmFeedbackBouncingParam)Parameters.ByName("FeedbackBouncing");

protected override IEnumerable<IFEParameter> GetParameters()
{
            yield return new NessyFE.Edm.Parameters.NfedmEdmModeParam();
            yield return new NessyFE.Edm.Parameters.NfedmMaxFeedbackDelayParam();
            yield return new NessyFE.Edm.Parameters.NfedmFeedbackBouncingParam();
}
#endregion
#region UI-Parameters
protected override IEnumerable<IFEUIParameter> GetUIParameters()
{
            yield break;
}
#endregion 
#region Diagspace       
public new NessyFE.Edm.Diagspace.NfedmDiagspace Diagspace       
{
    get { return (NessyFE.Edm.Diagspace.NfedmDiagspace)base.Diagspace; }
}
protected override IFEDiagspace GetDiagspace()
{
    return new NessyFE.Edm.Diagspace.NfedmDiagspace();
}
#endregion

#region ProtectionAreas

protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
{
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(Control);
            yield return new FEInputProtectionArea(Feedback);
            yield return new FEParamProtectionArea("EdmMode", EdmMode, () => EdmMode);
            yield return new FEParamProtectionArea("MaxFeedbackDelay", MaxFeedbackDelay, () => MaxFeedbackDelay);
            yield return new FEParamProtectionArea("FeedbackBouncing", FeedbackBouncing, () => FeedbackBouncing);
}
    #endregion
    }
}
