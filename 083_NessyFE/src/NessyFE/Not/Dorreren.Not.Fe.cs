using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Interfaces;
using Category = System.ComponentModel.CategoryAttribute;
using DefaultValue = System.ComponentModel.DefaultValueAttribute;
using Description = System.ComponentModel.DescriptionAttribute;
using DesignerSerializationVisibility = System.ComponentModel.DesignerSerializationVisibility;
using TypeConverter = System.ComponentModel.TypeConverterAttribute;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Dorreren.FE.Data;
using Dorreren.FE.TypedObjects;
using NessyFE.Not.Inputs;
using NessyFE.Not.Outputs;
using FEBase = Dorreren.FE.FE.FEBase;
using FEInfo = Dorreren.FE.FE.FEInfo;
using ProtectionAreas_FEFunctionIdProtectionArea = Dorreren.FE.FE.ProtectionAreas.FEFunctionIdProtectionArea;
using ProtectionAreas_FERevisionProtectionArea = Dorreren.FE.FE.ProtectionAreas.FERevisionProtectionArea;
using ProtectionAreas_FEInputProtectionArea = Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea;
using System.CodeDom.Compiler;

namespace NessyFE.Not
{
   /// <summary>
   /// NOT function element
   /// </summary>
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public class NfnotFE : FEBase
   {
      public static readonly FEInfo Info = new FEInfo("Not",
                                              1,
                                              new FEVersion(1, 3, 0),
                                              true,
                                              false);

      public NfnotInput1Input Input1 { get { return (NfnotInput1Input)Inputs.ByName("Input1"); } }
      public NfnotOutput1Output Output1 { get { return (NfnotOutput1Output)Outputs.ByName("Output1"); } }

      protected override IEnumerable<IFEInput> GetInputs()
      {
         yield return new NfnotInput1Input();
      }

      protected override IEnumerable<IFEOutput> GetOutputs()
      {
         yield return new NfnotOutput1Output();
      }

      protected override IEnumerable<IFEParameter> GetParameters()
      {
         yield break;
      }

      protected override IEnumerable<IFEUIParameter> GetUIParameters()
      {
         yield break;
      }

      protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
      {
         yield return new ProtectionAreas_FEFunctionIdProtectionArea();
         yield return new ProtectionAreas_FERevisionProtectionArea();
         yield return new ProtectionAreas_FEInputProtectionArea(Input1);
      }

      protected override IFEDiagspace GetDiagspace()
      {
         return null;
      }

      protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
      {
         if (feVersionInStream < new FEVersion(1, 0, 2))
         {
            reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
            return;
         }
         base.ReadUIConfigFromCore(reader, feVersionInStream);
      }

      public NfnotFE()
         : base(Info)
      {
         Description = "Logical element: NOT-Gate, logical inverter ";
         Init();
      }
   }
}
