/*
 * Describes the diagnostic Info bit field as an FEBitFieldType with two enum members, State and
 * Error. The constructor passes the GetMembers sequence to the base, then sets the field's name,
 * description and type id. The State and Error properties fetch those members back by name.
 */
namespace NessyFE.SsiEncoder.Diagspace
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using System.Collections.Generic;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiDiagspaceInfoType : FEBitFieldType
    {
        /// <summary>
        /// Type id value.
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiDiagspaceInfoType" /> class.
        /// </summary>
        public SsiDiagspaceInfoType()
            : base(GetMembers())
        {
            this.Name = "Info";
            this.Description = "Diagnostic Information";
            this.TypeId = TypeIdValue;
        }

        /// <summary>
        /// Iterator method, so each constructor call builds new member objects that no other
        /// instance shares; the members are yielded State first, then Error.
        /// </summary>
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<SsiDiagspaceInfoStateValues>(7) { DefaultValue = SsiDiagspaceInfoStateValues.Operating, Value = SsiDiagspaceInfoStateValues.Operating, Name = "State", Description = "Statemachine Status" };
            yield return new FEEnumType<SsiDiagspaceInfoErrorValues>(1) { DefaultValue = SsiDiagspaceInfoErrorValues.False, Value = SsiDiagspaceInfoErrorValues.False, Name = "Error", Description = "Error Bit" };
        }

        /// <summary>
        /// Gets member State.<br/>
        /// Statemachine Status
        /// </summary>
        public FEEnumType<SsiDiagspaceInfoStateValues> State
        {
            get
            {
                // The lookup string must match the Name given in GetMembers; renaming one without
                // the other breaks this getter.
                return Get<FEEnumType<SsiDiagspaceInfoStateValues>>("State");
            }
        }

        /// <summary>
        /// Gets member Error.<br/>
        /// Error Bit
        /// </summary>
        public FEEnumType<SsiDiagspaceInfoErrorValues> Error
        {
            get
            {
                return Get<FEEnumType<SsiDiagspaceInfoErrorValues>>("Error");
            }
        }
    }
}
