namespace NessyFE.BasicEncoder.Parameters
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    /// <summary>
    /// Generated type wrapper class for BitField structure "Type".<br />
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BETypeType : FEBitFieldType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BETypeType" /> class.
        /// </summary>
        public BETypeType()
            : base(GetMembers())
        {
            Name = "Type";
            Description = "Encoder Type";
            TypeId = TypeIdValue;

            LenValue = 20; 
        }

        /// <summary>
        /// Get Members of the BitField.
        /// </summary>
        /// <returns>The bitfield members.</returns>
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BETypeTypeMotionTypeValues>(0x30000) { DefaultValue = BETypeTypeMotionTypeValues.Rotary, Value = BETypeTypeMotionTypeValues.Rotary, Name = "MotionType", Description = "Encoder Motion Type:<br />ROTARY - Rotatory encoder without limitations. The position range is infinite.<br />ROTARY2PI - Rotatory encoder without limitations. The position range is 0 .. 2^32-1 (ie. 1 revolution).<br />LINEAR - Linear encoder" };
            yield return new FEEnumType<BETypeTypeMovementTypeValues>(0xC0000) { DefaultValue = BETypeTypeMovementTypeValues.Linear, Value = BETypeTypeMovementTypeValues.Linear, Name = "MovementType", Description = "Encoder Movement Type:<br />DUMMY - No encoder actually connected<br />ROTATORY - Rotataory encoder connected<br />LINEAR - Linear encoder connected" };
            yield return new FEEnumType<BETypeTypeReferenceValues>(0x100000, 20) { DefaultValue = BETypeTypeReferenceValues.False, Value = BETypeTypeReferenceValues.False, Name = "Reference", Description = "Support Reference Functions:<br />FALSE - Reference functions are disabled<br />TRUE - Reference functions are enabled" };
            yield return new FEEnumType<BETypeTypeSafetyValues>(0x200000, 21) { DefaultValue = BETypeTypeSafetyValues.False, Value = BETypeTypeSafetyValues.False, Name = "Safety", Description = "Support Safety Functions:<br />False - Safety Functions are disabled<br />TRUE - Safety Functions are enabled" };
        }

        /// <summary>
        /// Gets member "MotionType".
        /// </summary>
        /// <value>The member "MotionType".</value>
        public FEEnumType<BETypeTypeMotionTypeValues> MotionType
        {
            get { return Get<FEEnumType<BETypeTypeMotionTypeValues>>("MotionType"); }
        }

        /// <summary>
        /// Gets member "MovementType".
        /// </summary>
        /// <value>The member "MovementType".</value>
        public FEEnumType<BETypeTypeMovementTypeValues> MovementType
        {
            get { return Get<FEEnumType<BETypeTypeMovementTypeValues>>("MovementType"); }
        }

        /// <summary>
        /// Gets member "Reference".
        /// </summary>
        /// <value>The member "Reference".</value>
        public FEEnumType<BETypeTypeReferenceValues> Reference
        {
            get { return Get<FEEnumType<BETypeTypeReferenceValues>>("Reference"); }
        }

        /// <summary>
        /// Gets member "Safety".
        /// </summary>
        /// <value>The member "Safety".</value>
        public FEEnumType<BETypeTypeSafetyValues> Safety
        {
            get { return Get<FEEnumType<BETypeTypeSafetyValues>>("Safety"); }
        }
    }
}
