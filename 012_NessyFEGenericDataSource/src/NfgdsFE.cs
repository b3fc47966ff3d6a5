using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using NessyFE.GenericDataSource.Outputs;

namespace NessyFE.GenericDataSource
{
    [GeneratedCode( "Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0" )]
    public class NfgdsFE : FEBase
    {
        public static readonly FEInfo Info = new FEInfo( "GenericDataSource",
                                                          13,
                                                          new FEVersion( 1, 1, 0 ),
                                                          true,
                                                          false );

        protected override void ReadUIConfigFromCore( NessyStreamReader reader, FEVersion feVersionInStream )
        {
            if ( feVersionInStream < new FEVersion( 1, 0, 3 ) )
            {
                reader.ReadIntoDeprecated( new IFEUIParameter[] { NameUIParam } );
            }
            else
            {
                base.ReadUIConfigFromCore(reader, feVersionInStream);
            }
        }

        public NfgdsFE()
            : base( Info )
        {
            Description = "This function element outputs following values, static 0, static 1 and the Nessy first cycle flag.\n";
            Init();
        }

        public NfgdsFalseOutput False => (NfgdsFalseOutput) Outputs.ByName("False");
        public NfgdsTrueOutput True => (NfgdsTrueOutput) Outputs.ByName("True");
        public NfgdsFirstCycOutput FirstCyc => (NfgdsFirstCycOutput) Outputs.ByName("FirstCyc");

        protected override IEnumerable<IFEInput> GetInputs() { yield break; }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfgdsFalseOutput {  };
            yield return new NfgdsTrueOutput {  };
            yield return new NfgdsFirstCycOutput {  };
        }

        protected override IEnumerable<IFEParameter> GetParameters() { yield break; }

        protected override IEnumerable<IFEUIParameter> GetUIParameters() { yield break; }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
        }

        protected override IFEDiagspace GetDiagspace() { return null; }
    }
}
