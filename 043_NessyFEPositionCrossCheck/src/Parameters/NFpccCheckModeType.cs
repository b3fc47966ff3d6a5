/*
 * Describes a parameter type made of four named members: an enumerated check mode, two boolean
 * flags for history use and interpolation, and a reserved unsigned field. These members are passed
 * to the bit-field base at construction. The static iterator yields the members, and the
 * constructor then sets the type's own name, description and type id. Each typed property fetches
 * one member back by the same name string it was given in the iterator.
 */
#pragma warning disable 1591,1573

namespace NessyFE.PositionCrossCheck.Parameters {
    
    
    /// <summary>
    /// 0 = Disabled
    /// 1 = Relative Position only
    /// 2 = Delta Absolute Position
    /// 3 = Sum Absolute Position 
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NFpccCheckModeType : global::Dorreren.FE.Types.FEBitFieldType {
        
        /// <summary>
        /// Data type - Identification number of data type.
        /// </summary>
        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
        
        /// <summary>
        /// Creates a new instance of the data type.
        /// </summary>
        public NFpccCheckModeType() : 
                base(GetMembers()) {
            this.Name = "CheckMode";
            this.Description = "0 = Disabled 1 = Relative Position only 2 = Delta Absolute Position 3 = Sum Absolute P" +
                "osition ";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// An iterator, so members are built lazily and each enumeration yields new instances; the
        /// base receives them in yield order: CheckMode, DelayMode, InterpolationMode, Reserved01.
        /// </summary>
        private static global::System.Collections.Generic.IEnumerable<global::Dorreren.FE.Interfaces.IFEType> GetMembers() {
            yield return new global::Dorreren.FE.Types.FEEnumType<NFpccCheckModeCheckModeValues>(3) {
                    // Default and starting value are both DeltaAbsolutePosition, so a fresh
                    // instance already equals its default.
                    DefaultValue = NFpccCheckModeCheckModeValues.DeltaAbsolutePosition, 
                    Value = NFpccCheckModeCheckModeValues.DeltaAbsolutePosition, 
                    Name = "CheckMode", 
                    Description = "0 = Disabled 1 = Relative Position only 2 = Delta Absolute Position 3 = Sum Abs" +
                        "olute Position"};
            // Both flags start true with default true, so history and interpolation are on unless
            // a loaded or edited value changes them.
            global::Dorreren.FE.Types.FEBoolType by = new global::Dorreren.FE.Types.FEBoolType();
            by.DefaultValue = true;
            by.Value = true;
            by.Name = "DelayMode";
            by.Description = "History is used";
            yield return by;
            global::Dorreren.FE.Types.FEBoolType fe = new global::Dorreren.FE.Types.FEBoolType();
            fe.DefaultValue = true;
            fe.Value = true;
            fe.Name = "InterpolationMode";
            fe.Description = "Interpolation is used";
            yield return fe;
            // Reserved01 starts at zero, and its upper bound equals ulong.MaxValue.
            yield return new global::Dorreren.FE.Types.FENumericType<ulong>(0UL, 0UL, 0UL, 18446744073709551615U, 3) {
                    Name = "Reserved01", 
                    Description = "Reserved01"};
        }
        
        public global::Dorreren.FE.Types.FEEnumType<NFpccCheckModeCheckModeValues> CheckMode {
            get {
                // The key string matches the Name set for this member in GetMembers; renaming it
                // there alone would break this lookup.
                return base.Get<global::Dorreren.FE.Types.FEEnumType<NFpccCheckModeCheckModeValues>>("CheckMode");
            }
        }
        
        public global::Dorreren.FE.Types.FEBoolType DelayMode {
            get {
                return base.Get<global::Dorreren.FE.Types.FEBoolType>("DelayMode");
            }
        }
        
        public global::Dorreren.FE.Types.FEBoolType InterpolationMode {
            get {
                return base.Get<global::Dorreren.FE.Types.FEBoolType>("InterpolationMode");
            }
        }
        
        public global::Dorreren.FE.Types.FENumericType<ulong> Reserved01 {
            get {
                return base.Get<global::Dorreren.FE.Types.FENumericType<ulong>>("Reserved01");
            }
        }
    }
}
#pragma warning restore 1591,1573
