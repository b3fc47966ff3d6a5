/*
 * Defines an array parameter type whose elements are unsigned 32-bit numeric values, each built by
 * the element factory handed to the base constructor.
 */
#pragma warning disable 1591,1573

namespace NessyFE.PositionCrossCheck.Parameters {
    
    
    /// <summary>
    /// Position Tolerance Level
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NFpccPositionToleranceLevelType : global::Dorreren.FE.Types.FEArrayType<global::Dorreren.FE.Types.FENumericType<uint> > {
        
        /// <summary>
        /// Data type - Identification number of data type.
        /// </summary>
        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
        
        /// <summary>
        /// Creates a new instance of the data type.
        /// </summary>
        public NFpccPositionToleranceLevelType() : 
                base(3, new global::System.Func<uint, global::Dorreren.FE.Types.FENumericType<uint> >(CreateElement), false) {
            // Set after the base constructor has already run with the factory.
            this.Name = "PositionToleranceLevel";
            this.Description = "Position Tolerance Level";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// Ignores index, so every element is alike: named Entry, with an empty description,
        /// starting at zero and capped at 1073741823, that is 2^30 − 1; each call returns a new
        /// instance.
        /// </summary>
        private static global::Dorreren.FE.Types.FENumericType<uint> CreateElement(uint index) {
            return new global::Dorreren.FE.Types.FENumericType<uint>(0, 0, 0, 1073741823, 32) {
                    Name = "Entry", 
                    Description = "", 
                    TypeId = global::Dorreren.FE.Interfaces.FETypeId.SubType};
        }
    }
}
#pragma warning restore 1591,1573
