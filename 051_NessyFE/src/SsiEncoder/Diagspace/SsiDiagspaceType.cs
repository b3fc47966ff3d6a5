/*
 * Defines the Diagspace structure as an FEStructType holding a UInt32 RawPos member followed by a
 * nested Info bit field. The constructor hands the member sequence to the base, then sets the
 * name, an empty description and the SubType id. RawPos and Info read those members back by name.
 */
namespace NessyFE.SsiEncoder.Diagspace
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using System;
    using System.Collections.Generic;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiDiagspaceType : FEStructType
    {
        /// <summary>
        /// Type id value.
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiDiagspaceType" /> class.
        /// </summary>
        public SsiDiagspaceType() : base(GetMembers())
        {
            this.Name = "Diagspace";
            this.Description = "";
            this.TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<System.UInt32>(0U, 0U, 0U, System.UInt32.MaxValue, 32) { Name = "RawPos", Description = "Raw position information, received raw position data", TypeId = FETypeId.SubType };
            // This initializer runs after the SsiDiagspaceInfoType constructor, so it overwrites
            // the Name and Description set there, here with the same values; the Info getter
            // depends on this Name.
            yield return new SsiDiagspaceInfoType() { Name = "Info", Description = "Diagnostic Information" };
        }

        /// <summary>
        /// Gets member RawPos.
        /// </summary>
        public FENumericType<System.UInt32> RawPos
        {
            get
            {
                // Must match the Name given to the RawPos member in GetMembers.
                return Get<FENumericType<System.UInt32>>("RawPos");
            }
        }

        /// <summary>
        /// Gets member Info.<br/>
        /// Diagnostic Information
        /// </summary>
        public SsiDiagspaceInfoType Info
        {
            get
            {
                return Get<SsiDiagspaceInfoType>("Info");
            }
        }
    }
}
