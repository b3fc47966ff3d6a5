namespace NessyFE.BasicEncoder.Diagspace
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    /// <summary>
    /// Generated type wrapper class for Diagspace structure "Diagspace<br />".
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEDiagspaceType : FEStructType
    {
        /// <summary>
        /// The type id of this type.
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        /// <summary>
        /// Initializes a new instance of the <see cref="BEDiagspaceType" /> class.
        /// </summary>
        public BEDiagspaceType()
            : base(GetMembers())
        {
            Name = "Diagspace";
            Description = "";
            TypeId = TypeIdValue;
        }

        /// <summary>
        /// Get members of the structure.
        /// </summary>
        /// <returns>The structure members.</returns>
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<UInt16>((UInt16) 0, (UInt16) 0, (UInt16) 0, (UInt16) 0xFFFF, 16) { Name = "RawPos", Description = "Raw Position Information (Quad counter of leading channel)", TypeId = FETypeId.SubType };
            yield return new BEDiagspaceInfoType() { Name = "Info", Description = "Diagnostic Information" };
        }

        /// <summary>
        /// Gets the member "RawPos".
        /// </summary>
        /// <value>The member "RawPos".</value>
        public FENumericType<UInt16> RawPos
        {
            get { return Get<FENumericType<UInt16>>("RawPos"); }
        }

        /// <summary>
        /// Gets the member "Info".
        /// </summary>
        /// <value>The member "Info".</value>
        public BEDiagspaceInfoType Info
        {
            get { return Get<BEDiagspaceInfoType>("Info"); }
        }
    }
}
