namespace NessyFE.BasicEncoder.Diagspace
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    /// <summary>
    /// Generated type wrapper class for BitField structure "Info<br />Diagnostic Information".
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEDiagspaceInfoType : FEBitFieldType
    {
        /// <summary>
        /// The type id of this type.
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        /// <summary>
        /// Initializes a new instance of the <see cref="BEDiagspaceInfoType" /> class.
        /// </summary>
        public BEDiagspaceInfoType()
            : base(GetMembers())
        {
            Name = "Info";
            Description = "Diagnostic Information";
            TypeId = TypeIdValue;
        }

        /// <summary>
        /// Get Members of the BitField.
        /// </summary>
        /// <returns>The bitfield members.</returns>
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BEDiagspaceInfoStateValues>(0x7) { DefaultValue = BEDiagspaceInfoStateValues.Operating, Value = BEDiagspaceInfoStateValues.Operating, Name = "State", Description = "Statemachine Status" };
            yield return new FEEnumType<BEDiagspaceInfoErrorValues>(0x1) { DefaultValue = BEDiagspaceInfoErrorValues.False, Value = BEDiagspaceInfoErrorValues.False, Name = "Error", Description = "Error Bit" };
        }

        /// <summary>
        /// Gets member "State".
        /// </summary>
        /// <value>The member "State".</value>
        public FEEnumType<BEDiagspaceInfoStateValues> State
        {
            get { return Get<FEEnumType<BEDiagspaceInfoStateValues>>("State"); }
        }

        /// <summary>
        /// Gets member "Error".
        /// </summary>
        /// <value>The member "Error".</value>
        public FEEnumType<BEDiagspaceInfoErrorValues> Error
        {
            get { return Get<FEEnumType<BEDiagspaceInfoErrorValues>>("Error"); }
        }
    }
}
