using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using System.CodeDom.Compiler;
namespace NessyFE.Edm.Parameters
{
    /// <summary>
    /// BitField type for feedbackBouncing
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfedmFeedbackBouncingType : FEBitFieldType
    {
        /// <summary>
        /// The constructor
        /// </summary>
        public NfedmFeedbackBouncingType()
            :base(GetMembers())
        {
            Name = "FeedbackBouncing";
            Description = "Monitoring of the bouncing input feedback after Max. EDM Feedback delay time has elapsed.";
             TypeId = TypeIdValue; 
        }

        /// <summary>
        /// The purpose of this methode is to support linqs yield return so one can easier iterate
        /// on the different elements.
        /// </summary>
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<NfedmFeedbackBouncingMonitorValues>(1) {DefaultValue = NfedmFeedbackBouncingMonitorValues.Inactive, Value = NfedmFeedbackBouncingMonitorValues.Inactive, Name="Monitor", Description="Choices for parameter FeedbackBouncing" } ;
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7) {Name="Reserved01", Description="Reserved01" } ;
        }
        /// <summary>
        /// The member Monitor of this BitField type
        /// </summary>
        public FEEnumType<NfedmFeedbackBouncingMonitorValues> Monitor
        {
            get
            {
                 return base.Get<FEEnumType<NfedmFeedbackBouncingMonitorValues>>("Monitor");
            }
        }
        /// <summary>
        /// The member Reserved01 of this BitField type
        /// </summary>
        public FENumericType<ulong> Reserved01
        {
            get
            {
                 return base.Get<FENumericType<ulong>>("Reserved01");
            }
        }

        /// <summary>
        /// The TypeIdValue of this Type
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
