#region ===== USING DIRECTIVES ===============================================
using System;
using System.Collections.Generic;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using NessyFE.SBusOutputs.Inputs;
using NessyFETypes.Bool8Type;
#endregion

namespace NessyFE.SBusOutputs
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SboFE : FEBase, IDataRecorderValueProvider
    {
        public static readonly FEInfo Info = new FEInfo("SBusOutputs", (ushort)13003, new FEVersion(1, 0, 7), true, false);
        #region ===== CONSTRUCTOR =======================================================
        public SboFE() :
            base(Info)
        {
			Description = @"This elements routes NESSY engine data to the SBUS PDO area
";

            Init();
        }
        #endregion
        
        #region ===== PROPERTIES =============================================
        public SboPdoBit0Input PdoBit0
        {
            get { return (SboPdoBit0Input)Inputs.ByName("PDOBit0"); }
        }
        
        public SboPdoBit1Input PdoBit1
        {
            get { return (SboPdoBit1Input)Inputs.ByName("PDOBit1"); }
        }
        
        public SboPdoBit2Input PdoBit2
        {
            get { return (SboPdoBit2Input)Inputs.ByName("PDOBit2"); }
        }
        
        public SboPdoBit3Input PdoBit3
        {
            get { return (SboPdoBit3Input)Inputs.ByName("PDOBit3"); }
        }
        
        public SboPdoBit4Input PdoBit4
        {
            get { return (SboPdoBit4Input)Inputs.ByName("PDOBit4"); }
        }
        
        public SboPdoBit5Input PdoBit5
        {
            get { return (SboPdoBit5Input)Inputs.ByName("PDOBit5"); }
        }
        
        public SboPdoBit6Input PdoBit6
        {
            get { return (SboPdoBit6Input)Inputs.ByName("PDOBit6"); }
        }
        
        public SboPdoBit7Input PdoBit7
        {
            get { return (SboPdoBit7Input)Inputs.ByName("PDOBit7"); }
        }
        
        public SboPdoBit8Input PdoBit8
        {
            get { return (SboPdoBit8Input)Inputs.ByName("PDOBit8"); }
        }
        
        public SboPdoBit9Input PdoBit9
        {
            get { return (SboPdoBit9Input)Inputs.ByName("PDOBit9"); }
        }
        
        public SboPdoBit10Input PdoBit10
        {
            get { return (SboPdoBit10Input)Inputs.ByName("PDOBit10"); }
        }
        
        public SboPdoBit11Input PdoBit11
        {
            get { return (SboPdoBit11Input)Inputs.ByName("PDOBit11"); }
        }
        
        public SboPdoBit12Input PdoBit12
        {
            get { return (SboPdoBit12Input)Inputs.ByName("PDOBit12"); }
        }
        
        public SboPdoBit13Input PdoBit13
        {
            get { return (SboPdoBit13Input)Inputs.ByName("PDOBit13"); }
        }
        
        public SboPdoBit14Input PdoBit14
        {
            get { return (SboPdoBit14Input)Inputs.ByName("PDOBit14"); }
        }
        
        public SboPdoBit15Input PdoBit15
        {
            get { return (SboPdoBit15Input)Inputs.ByName("PDOBit15"); }
        }
        
        public SboLogicStatus1Input LogicStatus1
        {
            get { return (SboLogicStatus1Input)Inputs.ByName("LogicStatus1"); }
        }
        
        public SboLogicStatus2Input LogicStatus2
        {
            get { return (SboLogicStatus2Input)Inputs.ByName("LogicStatus2"); }
        }
        
        public SboLogicStatus3Input LogicStatus3
        {
            get { return (SboLogicStatus3Input)Inputs.ByName("LogicStatus3"); }
        }
        
        public SboLogicStatus4Input LogicStatus4
        {
            get { return (SboLogicStatus4Input)Inputs.ByName("LogicStatus4"); }
        }
        
        #endregion
        
        #region ===== METHODS ==============================================
        protected override IEnumerable<Dorreren.FE.Interfaces.IFEInput> GetInputs()
        {
			yield return new SboPdoBit0Input();
            yield return new SboPdoBit1Input();
            yield return new SboPdoBit2Input();
            yield return new SboPdoBit3Input();
            yield return new SboPdoBit4Input();
            yield return new SboPdoBit5Input();
            yield return new SboPdoBit6Input();
            yield return new SboPdoBit7Input();
            yield return new SboPdoBit8Input();
            yield return new SboPdoBit9Input();
            yield return new SboPdoBit10Input();
            yield return new SboPdoBit11Input();
            yield return new SboPdoBit12Input();
            yield return new SboPdoBit13Input();
            yield return new SboPdoBit14Input();
            yield return new SboPdoBit15Input();
            yield return new SboLogicStatus1Input();
            yield return new SboLogicStatus2Input();
            yield return new SboLogicStatus3Input();
            yield return new SboLogicStatus4Input();
        }
        
        protected override IEnumerable<Dorreren.FE.Interfaces.IFEOutput> GetOutputs()
        {
            yield break;
        }
        
        protected override IEnumerable<Dorreren.FE.Interfaces.IFEParameter> GetParameters()
        {
            yield break;
        }
        
        protected override IEnumerable<Dorreren.FE.Interfaces.IFEUIParameter> GetUIParameters()
        {
			yield break;
        }
        
        protected override IEnumerable<Dorreren.FE.Interfaces.IFEProtectionArea> GetProtectionAreas()
        {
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
            yield return new FEInputProtectionArea(LogicStatus1);
            yield return new FEInputProtectionArea(LogicStatus2);
            yield return new FEInputProtectionArea(LogicStatus3);
            yield return new FEInputProtectionArea(LogicStatus4);
        }
        
        protected override Dorreren.FE.Interfaces.IFEDiagspace GetDiagspace()
        {
            return null;
        }
        
        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var group = new DataRecorderGroup(this);
                var result = new List<IDataRecorderValue>();
  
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
        private void AttachOutputDataRecorderValue(GlbBool8Type pdoBit, string index, IDataRecorderGroup dataRecorderGroup, List<IDataRecorderValue> result)
        {
            var dataRecorderValue = new DataRecorderValue(
                     DataRecorderValueType.Input,
                     this,
                     pdoBit,
                     FeResourcePackage.Resources.Bin.OutputOnlineElementImage,
                     string.Format(FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsDataRecorderOutputTitle, index),
                     string.Empty,
                     dataRecorderGroup);
            result.Add(dataRecorderValue);
        }

        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add {}
            remove {}
        }
        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream < new FEVersion(1, 0, 7))
            {
                reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
                return;
            }
            base.ReadUIConfigFromCore(reader, feVersionInStream);
        }
        #endregion
    }
}
