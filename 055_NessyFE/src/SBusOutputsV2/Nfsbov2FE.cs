#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0472
#pragma warning disable 0729
#pragma warning disable 1591

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.LogicEditor.Interfaces;
using NessyFETypes.Bool8Type;

namespace NessyFE.SBusOutputsV2 {
    /// <summary>
    ///    This elements routes NESSY engine data to the SBUS PDO area
    /// 
    ///    Version: 2.0.0
    /// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsbov2FE : FEBase, IDataRecorderValueProvider {

        public Nfsbov2FE() : base(Info) {
            Description = "This elements routes NESSY engine data to the SBUS PDO area\n";
            Init();
        }

        public new static readonly FEInfo Info = new FEInfo("SBusOutputsV2", 13003, new FEVersion (2,0,0), true, false);

        #region Input Properties

        public Inputs.Nfsbov2PdoBit0Input PdoBit0 { get { return (Inputs.Nfsbov2PdoBit0Input)Inputs.ByName("PDOBit0"); } }
        public Inputs.Nfsbov2PdoBit1Input PdoBit1 { get { return (Inputs.Nfsbov2PdoBit1Input)Inputs.ByName("PDOBit1"); } }
        public Inputs.Nfsbov2PdoBit2Input PdoBit2 { get { return (Inputs.Nfsbov2PdoBit2Input)Inputs.ByName("PDOBit2"); } }
        public Inputs.Nfsbov2PdoBit3Input PdoBit3 { get { return (Inputs.Nfsbov2PdoBit3Input)Inputs.ByName("PDOBit3"); } }
        public Inputs.Nfsbov2PdoBit4Input PdoBit4 { get { return (Inputs.Nfsbov2PdoBit4Input)Inputs.ByName("PDOBit4"); } }
        public Inputs.Nfsbov2PdoBit5Input PdoBit5 { get { return (Inputs.Nfsbov2PdoBit5Input)Inputs.ByName("PDOBit5"); } }
        public Inputs.Nfsbov2PdoBit6Input PdoBit6 { get { return (Inputs.Nfsbov2PdoBit6Input)Inputs.ByName("PDOBit6"); } }
        public Inputs.Nfsbov2PdoBit7Input PdoBit7 { get { return (Inputs.Nfsbov2PdoBit7Input)Inputs.ByName("PDOBit7"); } }
        public Inputs.Nfsbov2PdoBit8Input PdoBit8 { get { return (Inputs.Nfsbov2PdoBit8Input)Inputs.ByName("PDOBit8"); } }
        public Inputs.Nfsbov2PdoBit9Input PdoBit9 { get { return (Inputs.Nfsbov2PdoBit9Input)Inputs.ByName("PDOBit9"); } }
        public Inputs.Nfsbov2PdoBit10Input PdoBit10 { get { return (Inputs.Nfsbov2PdoBit10Input)Inputs.ByName("PDOBit10"); } }
        public Inputs.Nfsbov2PdoBit11Input PdoBit11 { get { return (Inputs.Nfsbov2PdoBit11Input)Inputs.ByName("PDOBit11"); } }
        public Inputs.Nfsbov2PdoBit12Input PdoBit12 { get { return (Inputs.Nfsbov2PdoBit12Input)Inputs.ByName("PDOBit12"); } }
        public Inputs.Nfsbov2PdoBit13Input PdoBit13 { get { return (Inputs.Nfsbov2PdoBit13Input)Inputs.ByName("PDOBit13"); } }
        public Inputs.Nfsbov2PdoBit14Input PdoBit14 { get { return (Inputs.Nfsbov2PdoBit14Input)Inputs.ByName("PDOBit14"); } }
        public Inputs.Nfsbov2PdoBit15Input PdoBit15 { get { return (Inputs.Nfsbov2PdoBit15Input)Inputs.ByName("PDOBit15"); } }
        public Inputs.Nfsbov2SdoLogicAlarm1Input SdoLogicAlarm1 { get { return (Inputs.Nfsbov2SdoLogicAlarm1Input)Inputs.ByName("SdoLogicAlarm1"); } }
        public Inputs.Nfsbov2SdoLogicAlarm2Input SdoLogicAlarm2 { get { return (Inputs.Nfsbov2SdoLogicAlarm2Input)Inputs.ByName("SdoLogicAlarm2"); } }
        public Inputs.Nfsbov2SdoLogicAlarm3Input SdoLogicAlarm3 { get { return (Inputs.Nfsbov2SdoLogicAlarm3Input)Inputs.ByName("SdoLogicAlarm3"); } }
        public Inputs.Nfsbov2SdoLogicAlarm4Input SdoLogicAlarm4 { get { return (Inputs.Nfsbov2SdoLogicAlarm4Input)Inputs.ByName("SdoLogicAlarm4"); } }
        public Inputs.Nfsbov2SdoLogicStatus1Input SdoLogicStatus1 { get { return (Inputs.Nfsbov2SdoLogicStatus1Input)Inputs.ByName("SdoLogicStatus1"); } }
        public Inputs.Nfsbov2SdoLogicStatus2Input SdoLogicStatus2 { get { return (Inputs.Nfsbov2SdoLogicStatus2Input)Inputs.ByName("SdoLogicStatus2"); } }
        public Inputs.Nfsbov2SdoLogicStatus3Input SdoLogicStatus3 { get { return (Inputs.Nfsbov2SdoLogicStatus3Input)Inputs.ByName("SdoLogicStatus3"); } }
        public Inputs.Nfsbov2SdoLogicStatus4Input SdoLogicStatus4 { get { return (Inputs.Nfsbov2SdoLogicStatus4Input)Inputs.ByName("SdoLogicStatus4"); } }
        public Inputs.Nfsbov2SdoLogicStatus5Input SdoLogicStatus5 { get { return (Inputs.Nfsbov2SdoLogicStatus5Input)Inputs.ByName("SdoLogicStatus5"); } }
        public Inputs.Nfsbov2SdoLogicStatus6Input SdoLogicStatus6 { get { return (Inputs.Nfsbov2SdoLogicStatus6Input)Inputs.ByName("SdoLogicStatus6"); } }
        public Inputs.Nfsbov2SdoLogicStatus7Input SdoLogicStatus7 { get { return (Inputs.Nfsbov2SdoLogicStatus7Input)Inputs.ByName("SdoLogicStatus7"); } }
        public Inputs.Nfsbov2SdoLogicStatus8Input SdoLogicStatus8 { get { return (Inputs.Nfsbov2SdoLogicStatus8Input)Inputs.ByName("SdoLogicStatus8"); } }
        public Inputs.Nfsbov2SdoLogicStatus9Input SdoLogicStatus9 { get { return (Inputs.Nfsbov2SdoLogicStatus9Input)Inputs.ByName("SdoLogicStatus9"); } }
        public Inputs.Nfsbov2SdoLogicStatus10Input SdoLogicStatus10 { get { return (Inputs.Nfsbov2SdoLogicStatus10Input)Inputs.ByName("SdoLogicStatus10"); } }
        public Inputs.Nfsbov2SdoLogicStatus11Input SdoLogicStatus11 { get { return (Inputs.Nfsbov2SdoLogicStatus11Input)Inputs.ByName("SdoLogicStatus11"); } }
        public Inputs.Nfsbov2SdoLogicStatus12Input SdoLogicStatus12 { get { return (Inputs.Nfsbov2SdoLogicStatus12Input)Inputs.ByName("SdoLogicStatus12"); } }
        public Inputs.Nfsbov2SdoLogicStatus13Input SdoLogicStatus13 { get { return (Inputs.Nfsbov2SdoLogicStatus13Input)Inputs.ByName("SdoLogicStatus13"); } }
        public Inputs.Nfsbov2SdoLogicStatus14Input SdoLogicStatus14 { get { return (Inputs.Nfsbov2SdoLogicStatus14Input)Inputs.ByName("SdoLogicStatus14"); } }
        public Inputs.Nfsbov2SdoLogicStatus15Input SdoLogicStatus15 { get { return (Inputs.Nfsbov2SdoLogicStatus15Input)Inputs.ByName("SdoLogicStatus15"); } }
        public Inputs.Nfsbov2SdoLogicStatus16Input SdoLogicStatus16 { get { return (Inputs.Nfsbov2SdoLogicStatus16Input)Inputs.ByName("SdoLogicStatus16"); } }

        protected override IEnumerable<IFEInput> GetInputs( ) {
            yield return new Inputs.Nfsbov2PdoBit0Input();
            yield return new Inputs.Nfsbov2PdoBit1Input();
            yield return new Inputs.Nfsbov2PdoBit2Input();
            yield return new Inputs.Nfsbov2PdoBit3Input();
            yield return new Inputs.Nfsbov2PdoBit4Input();
            yield return new Inputs.Nfsbov2PdoBit5Input();
            yield return new Inputs.Nfsbov2PdoBit6Input();
            yield return new Inputs.Nfsbov2PdoBit7Input();
            yield return new Inputs.Nfsbov2PdoBit8Input();
            yield return new Inputs.Nfsbov2PdoBit9Input();
            yield return new Inputs.Nfsbov2PdoBit10Input();
            yield return new Inputs.Nfsbov2PdoBit11Input();
            yield return new Inputs.Nfsbov2PdoBit12Input();
            yield return new Inputs.Nfsbov2PdoBit13Input();
            yield return new Inputs.Nfsbov2PdoBit14Input();
            yield return new Inputs.Nfsbov2PdoBit15Input();
            yield return new Inputs.Nfsbov2SdoLogicAlarm1Input();
            yield return new Inputs.Nfsbov2SdoLogicAlarm2Input();
            yield return new Inputs.Nfsbov2SdoLogicAlarm3Input();
            yield return new Inputs.Nfsbov2SdoLogicAlarm4Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus1Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus2Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus3Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus4Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus5Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus6Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus7Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus8Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus9Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus10Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus11Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus12Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus13Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus14Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus15Input();
            yield return new Inputs.Nfsbov2SdoLogicStatus16Input();
        }

        #endregion Input Properties

        #region Output Properties
        protected override IEnumerable<IFEOutput> GetOutputs( ) {
            yield break;
        }
        #endregion Output Properties
        #region Parameter Properties
        protected override IEnumerable<IFEParameter> GetParameters( ) {
            yield break;
        }
        #endregion Parameter Properties

        #region UI Parameter Properties
        protected override IEnumerable<IFEUIParameter> GetUIParameters( ) {
            yield break;
        }
        #endregion UI Parameter Properties

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas( ) {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(PdoBit0);
            yield return new FEInputProtectionArea(PdoBit1);
            yield return new FEInputProtectionArea(PdoBit2);
            yield return new FEInputProtectionArea(PdoBit3);
            yield return new FEInputProtectionArea(PdoBit4);
            yield return new FEInputProtectionArea(PdoBit5);
            yield return new FEInputProtectionArea(PdoBit6);
            yield return new FEInputProtectionArea(PdoBit7);
            yield return new FEInputProtectionArea(PdoBit8);
            yield return new FEInputProtectionArea(PdoBit9);
            yield return new FEInputProtectionArea(PdoBit10);
            yield return new FEInputProtectionArea(PdoBit11);
            yield return new FEInputProtectionArea(PdoBit12);
            yield return new FEInputProtectionArea(PdoBit13);
            yield return new FEInputProtectionArea(PdoBit14);
            yield return new FEInputProtectionArea(PdoBit15);
            yield return new FEInputProtectionArea(SdoLogicAlarm1);
            yield return new FEInputProtectionArea(SdoLogicAlarm2);
            yield return new FEInputProtectionArea(SdoLogicAlarm3);
            yield return new FEInputProtectionArea(SdoLogicAlarm4);
            yield return new FEInputProtectionArea(SdoLogicStatus1);
            yield return new FEInputProtectionArea(SdoLogicStatus2);
            yield return new FEInputProtectionArea(SdoLogicStatus3);
            yield return new FEInputProtectionArea(SdoLogicStatus4);
            yield return new FEInputProtectionArea(SdoLogicStatus5);
            yield return new FEInputProtectionArea(SdoLogicStatus6);
            yield return new FEInputProtectionArea(SdoLogicStatus7);
            yield return new FEInputProtectionArea(SdoLogicStatus8);
            yield return new FEInputProtectionArea(SdoLogicStatus9);
            yield return new FEInputProtectionArea(SdoLogicStatus10);
            yield return new FEInputProtectionArea(SdoLogicStatus11);
            yield return new FEInputProtectionArea(SdoLogicStatus12);
            yield return new FEInputProtectionArea(SdoLogicStatus13);
            yield return new FEInputProtectionArea(SdoLogicStatus14);
            yield return new FEInputProtectionArea(SdoLogicStatus15);
            yield return new FEInputProtectionArea(SdoLogicStatus16);
        }

        protected override IFEDiagspace GetDiagspace( ) {
            return null;
        }

        #region IDataRecorderValues

        private void AttachOutputDataRecorderValue(GlbBool8Type pdoBit, string index, IDataRecorderGroup dataRecorderGroup, List<IDataRecorderValue> result) {
            DataRecorderValue dataRecorderValue = new DataRecorderValue(
                DataRecorderValueType.Input,
                this,
                pdoBit,
                Dorreren.FE.Common.FeResourcePackage.Resources.Bin.OutputOnlineElementImage,
                string.Format(Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsDataRecorderOutputTitle, index),
                string.Empty,
                dataRecorderGroup
            );
            result.Add(dataRecorderValue);
        }

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values {
            get {
                IDataRecorderGroup group = new DataRecorderGroup(this);

                List<IDataRecorderValue> result = new List<IDataRecorderValue>( );

                AttachOutputDataRecorderValue(PdoBit0, " 0", group, result);
                AttachOutputDataRecorderValue(PdoBit1, " 1", group, result);
                AttachOutputDataRecorderValue(PdoBit2, " 2", group, result);
                AttachOutputDataRecorderValue(PdoBit3, " 3", group, result);
                AttachOutputDataRecorderValue(PdoBit4, " 4", group, result);
                AttachOutputDataRecorderValue(PdoBit5, " 5", group, result);
                AttachOutputDataRecorderValue(PdoBit6, " 6", group, result);
                AttachOutputDataRecorderValue(PdoBit7, " 7", group, result);
                AttachOutputDataRecorderValue(PdoBit8, " 8", group, result);
                AttachOutputDataRecorderValue(PdoBit9, " 9", group, result);
                AttachOutputDataRecorderValue(PdoBit10, "10", group, result);
                AttachOutputDataRecorderValue(PdoBit11, "11", group, result);
                AttachOutputDataRecorderValue(PdoBit12, "12", group, result);
                AttachOutputDataRecorderValue(PdoBit13, "13", group, result);
                AttachOutputDataRecorderValue(PdoBit14, "14", group, result);
                AttachOutputDataRecorderValue(PdoBit15, "15", group, result);
                return result;
            }
        }

        event Action IDataRecorderValueProvider.ValuesChanged { add { } remove { } }

        #endregion IDataRecorderValues
    }
}
