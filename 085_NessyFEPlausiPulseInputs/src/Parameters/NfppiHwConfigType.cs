namespace NessyFE.PlausiPulseInputs.Parameters
{
    using System.Collections.Generic;
    using Dorreren.FE.Types;
    using Dorreren.FE.Interfaces;

    /// <summary>
    /// Hardware configuration
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfppiHwConfigType : FEBitFieldType
    {
       public static readonly FETypeId TypeIdValue = FETypeId.SubType;

       

       /// <summary>
       /// Initializes a new instance of the <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiHwConfigType"/> class.
       /// </summary>
       public NfppiHwConfigType()
          : base(GetMembers())
       {
            Name = "HwConfig";
            Description = "Hardware configuration";
            TypeId = TypeIdValue;
           
       }
        
        private static IEnumerable<IFEType> GetMembers()
        {

            yield return  new FEEnumType<NfppiHwConfigInterfaceValues>(1)
            {
                DefaultValue = NfppiHwConfigInterfaceValues.Interface1,
                Value = NfppiHwConfigInterfaceValues.Interface1,
                Name = "Interface",
                Description = "Connected to this Interface "
            };
            

            yield return  new FEEnumType<NfppiHwConfigPlusiPulse1Values>(1)
            {
                DefaultValue = NfppiHwConfigPlusiPulse1Values.NotUsed,
                Value = NfppiHwConfigPlusiPulse1Values.NotUsed,
                Name = "PlusiPulse1",
                Description = "Plausipulse Track A from this Interface "
            };
            

            yield return  new FEEnumType<NfppiHwConfigPlusiPulse2Values>(1)
            {
                DefaultValue = NfppiHwConfigPlusiPulse2Values.NotUsed,
                Value = NfppiHwConfigPlusiPulse2Values.NotUsed,
                Name = "PlusiPulse2",
                Description = "Plausipulse Track B from this Interface "
            };
            

            yield return  new FEEnumType<NfppiHwConfigSinCosLoadResValues>(1)
            {
                DefaultValue = NfppiHwConfigSinCosLoadResValues.Off,
                Value = NfppiHwConfigSinCosLoadResValues.Off,
                Name = "SinCosLoadRes",
                Description = "Pull down ternmination"
            };
            

            yield return  new FEEnumType<NfppiHwConfigSplitIdValues>(3)
            {
                DefaultValue = NfppiHwConfigSplitIdValues.NoSplitterbox,
                Value = NfppiHwConfigSplitIdValues.NoSplitterbox,
                Name = "SplitId",
                Description = "Allowed Split ID  "
            };
            

            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 1) { Name = "Reserved01", Description = "Reserved01" };
            
        }
        
       /// <summary> Gets  Interface </summary>
       public FEEnumType<NfppiHwConfigInterfaceValues> Interface { get { return Get<FEEnumType<NfppiHwConfigInterfaceValues>>("Interface"); } }
       /// <summary> Gets  PlusiPulse1 </summary>
       public FEEnumType<NfppiHwConfigPlusiPulse1Values> PlusiPulse1 { get { return Get<FEEnumType<NfppiHwConfigPlusiPulse1Values>>("PlusiPulse1"); } }
       /// <summary> Gets  PlusiPulse2 </summary>
       public FEEnumType<NfppiHwConfigPlusiPulse2Values> PlusiPulse2 { get { return Get<FEEnumType<NfppiHwConfigPlusiPulse2Values>>("PlusiPulse2"); } }
       /// <summary> Gets  SinCosLoadRes </summary>
       public FEEnumType<NfppiHwConfigSinCosLoadResValues> SinCosLoadRes { get { return Get<FEEnumType<NfppiHwConfigSinCosLoadResValues>>("SinCosLoadRes"); } }
       /// <summary> Gets  SplitId </summary>
       public FEEnumType<NfppiHwConfigSplitIdValues> SplitId { get { return Get<FEEnumType<NfppiHwConfigSplitIdValues>>("SplitId"); } }
       /// <summary> Gets  Reserved01 </summary>
       public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); } }


    }

}
