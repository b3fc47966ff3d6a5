using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using Dorreren.FE.Common;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.SBusInputs.Outputs;

namespace NessyFE.SBusInputs
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsbiFE: FEBase, IDataRecorderValueProvider
    {
      public static readonly FEInfo Info = new FEInfo("SBusInputs", 13002, new FEVersion(1, 1, 0), true, false);

      public NfsbiFE()
        : base(Info)
      {
        Description = "This elements routes SBUS PDO Data to the NESSY engine\n";
        Init();
      }

      public NfsbiPdoBit0Output PdoBit0 { get { return (NfsbiPdoBit0Output) Outputs.ByName("PDOBit0"); } }
      public NfsbiPdoBit1Output PdoBit1 { get { return (NfsbiPdoBit1Output) Outputs.ByName("PDOBit1"); } }
      public NfsbiPdoBit2Output PdoBit2 { get { return (NfsbiPdoBit2Output) Outputs.ByName("PDOBit2"); } }
      public NfsbiPdoBit3Output PdoBit3 { get { return (NfsbiPdoBit3Output) Outputs.ByName("PDOBit3"); } }
      public NfsbiPdoBit4Output PdoBit4 { get { return (NfsbiPdoBit4Output) Outputs.ByName("PDOBit4"); } }
      public NfsbiPdoBit5Output PdoBit5 { get { return (NfsbiPdoBit5Output) Outputs.ByName("PDOBit5"); } }
      public NfsbiPdoBit6Output PdoBit6 { get { return (NfsbiPdoBit6Output) Outputs.ByName("PDOBit6"); } }
      public NfsbiPdoBit7Output PdoBit7 { get { return (NfsbiPdoBit7Output) Outputs.ByName("PDOBit7"); } }
      public NfsbiPdoBit8Output PdoBit8 { get { return (NfsbiPdoBit8Output) Outputs.ByName("PDOBit8"); } }
      public NfsbiPdoBit9Output PdoBit9 { get { return (NfsbiPdoBit9Output) Outputs.ByName("PDOBit9"); } }
      public NfsbiPdoBit10Output PdoBit10 { get { return (NfsbiPdoBit10Output) Outputs.ByName("PDOBit10"); } }
      public NfsbiPdoBit11Output PdoBit11 { get { return (NfsbiPdoBit11Output) Outputs.ByName("PDOBit11"); } }
      public NfsbiPdoBit12Output PdoBit12 { get { return (NfsbiPdoBit12Output) Outputs.ByName("PDOBit12"); } }
      public NfsbiPdoBit13Output PdoBit13 { get { return (NfsbiPdoBit13Output) Outputs.ByName("PDOBit13"); } }
      public NfsbiPdoBit14Output PdoBit14 { get { return (NfsbiPdoBit14Output) Outputs.ByName("PDOBit14"); } }
      public NfsbiPdoBit15Output PdoBit15 { get { return (NfsbiPdoBit15Output) Outputs.ByName("PDOBit15"); } }
      public NfsbiAuxiliaryBit0Output AuxiliaryBit0 { get { return (NfsbiAuxiliaryBit0Output) Outputs.ByName("AuxiliaryBit0"); } }
      public NfsbiAuxiliaryBit1Output AuxiliaryBit1 { get { return (NfsbiAuxiliaryBit1Output) Outputs.ByName("AuxiliaryBit1"); } }

      protected override IEnumerable<IFEInput> GetInputs()
      {
        yield break;
      }

      protected override IEnumerable<IFEOutput> GetOutputs()
      {
        yield return new NfsbiPdoBit0Output();
        yield return new NfsbiPdoBit1Output();
        yield return new NfsbiPdoBit2Output();
        yield return new NfsbiPdoBit3Output();
        yield return new NfsbiPdoBit4Output();
        yield return new NfsbiPdoBit5Output();
        yield return new NfsbiPdoBit6Output();
        yield return new NfsbiPdoBit7Output();
        yield return new NfsbiPdoBit8Output();
        yield return new NfsbiPdoBit9Output();
        yield return new NfsbiPdoBit10Output();
        yield return new NfsbiPdoBit11Output();
        yield return new NfsbiPdoBit12Output();
        yield return new NfsbiPdoBit13Output();
        yield return new NfsbiPdoBit14Output();
        yield return new NfsbiPdoBit15Output();
        yield return new NfsbiAuxiliaryBit0Output();
        yield return new NfsbiAuxiliaryBit1Output();
      }

      protected override System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEParameter> GetParameters()
      {
        yield break;
      }


      protected override IEnumerable<IFEUIParameter> GetUIParameters()
      {
        yield break;
      }

      protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
      {
          yield return new FEFunctionIdProtectionArea();
          yield return new FERevisionProtectionArea();
      }

        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
      {
        get
        {
          IDataRecorderGroup dataRecorderGrp = new DataRecorderGroup(this);
          yield return GetInputDataRecorderValue(PdoBit0, " 0", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit1, " 1", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit2, " 2", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit3, " 3", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit4, " 4", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit5, " 5", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit6, " 6", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit7, " 7", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit8, " 8", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit9, " 9", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit10, "10", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit11, "11", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit12, "12", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit13, "13", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit14, "14", dataRecorderGrp);
          yield return GetInputDataRecorderValue(PdoBit15, "15", dataRecorderGrp);
        }
      }

      IDataRecorderValue GetInputDataRecorderValue(NessyFETypes.Bool8Type.GlbBool8Type pdoBit, string index, IDataRecorderGroup dataRecorderGroup)
      {
          return
              new DataRecorderValue(DataRecorderValueType.Output, this, pdoBit, Bin.InputOnlineElementImage,
                  string.Format(Strings.cl0DorrerenFunctionElementsDataRecorderInputTitle, index), string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Boolean, null, null, null);
      }

      event System.Action IDataRecorderValueProvider.ValuesChanged
      {
        add { }
        remove { }
      }

      protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
      {
        if (feVersionInStream < new FEVersion(1,0,3       ))
        {
          reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
          return;
        }
        base.ReadUIConfigFromCore(reader, feVersionInStream);
      }

    }
}
