using System;
using FSInterfaces.V1.PI;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    ///     Represents a source type in the PI (process image)
    ///     of the technological safety controller.
    ///     This type can be used to distinguish source types which are not distinguished
    ///     by the FSPI.
    /// </summary>
    public struct UnifiedSourceType : IEquatable<UnifiedSourceType>
    {
        #region static unified source types with singleton behavior
        #region 0x00

        /// <summary>
        ///     Represents the source type of a PI byte which is not used.
        /// </summary>
        public static readonly UnifiedSourceType NotUsed = new UnifiedSourceType(SourceType.NotUsed);

        #endregion
        #region 0x01 to 0x04

        /// <summary>
        ///     Gets the source type of the local application data area safety control section 1
        /// </summary>
        public static readonly UnifiedSourceType LocalApplicationDataAreaSection1 = new UnifiedSourceType(SourceType.LocalApplicationDataAreaSection1);

        /// <summary>
        ///     Gets the source type of the local application data area safety control section 2
        /// </summary>
        public static readonly UnifiedSourceType LocalApplicationDataAreaSection2 = new UnifiedSourceType(SourceType.LocalApplicationDataAreaSection2);

        /// <summary>
        ///     Gets the source type of the local application data area safety control section 3
        /// </summary>
        public static readonly UnifiedSourceType LocalApplicationDataAreaSection3 = new UnifiedSourceType(SourceType.LocalApplicationDataAreaSection3);

        /// <summary>
        ///     Gets the source type of the local application data area safety control section 4
        /// </summary>
        public static readonly UnifiedSourceType LocalApplicationDataAreaSection4 = new UnifiedSourceType(SourceType.LocalApplicationDataAreaSection4);

        #endregion
        #region 0x05

        /// <summary>
        ///     Gets the source type of the location status bits PI.
        /// </summary>
        public static readonly UnifiedSourceType LocationStatusBits = new UnifiedSourceType(SourceType.LocationStatusBits);

        #endregion
        #region 0x06 to 0x07

        /// <summary>
        ///     Gets the source type of the visualization input RI block.
        /// </summary>
        public static readonly UnifiedSourceType VisualizationInputRIBlock = new UnifiedSourceType(SourceType.VisualizationInputRIBlock);

        /// <summary>
        /// Gets the source type of the module status.
        /// </summary>
        public static readonly UnifiedSourceType ModStatus = new UnifiedSourceType(SourceType.ModStatus);
        #endregion 
        #region 0x08 to 0x0B

        /// <summary>
        ///     Gets the source type of the SDL1 input status message.
        /// </summary>
        public static readonly UnifiedSourceType Sdl1InputStatusMessage = new UnifiedSourceType(SourceType.FlexiLinkEfi1PI);

        /// <summary>
        /// Gets the source type of the SDL1 output status message.
        /// </summary>
        public static readonly UnifiedSourceType Sdl1OutputStatusMessage = new UnifiedSourceType(SourceType.Sdl1OutputStatusMessagePI);

        /// <summary>
        ///     Gets the source type of the SDL2 input status message.
        /// </summary>
        public static readonly UnifiedSourceType Sdl2InputStatusMessage = new UnifiedSourceType(SourceType.FlexiLinkEfi2PI);

        /// <summary>
        /// Gets the source type of the SDL2 output status message.
        /// </summary>
        public static readonly UnifiedSourceType Sdl2OutputStatusMessage = new UnifiedSourceType(SourceType.Sdl2OutputStatusMessagePI);

        #endregion
        #region 0x0C to 0x16

        /// <summary>
        ///     Gets the source type of the emergency and status input bits of SBus 1
        /// </summary>
        public static readonly UnifiedSourceType EmergencyAndStatusInputBitsOfSbus1 = new UnifiedSourceType(SourceType.EmergencyAndStatusInputBitsOfSbus1);

        /// <summary>
        /// Gets the source type of the emergency and status input bits of SBus 2
        /// </summary>
        public static readonly UnifiedSourceType EmergencyAndStatusInputBitsOfSbus2 = new UnifiedSourceType(SourceType.EmergencyAndStatusInputBitsOfSbus2);

        /// <summary>
        ///     Gets the source type of the safety input objects of SBus
        /// </summary>
        public static readonly UnifiedSourceType SafetyInputObjectsOfSbus = new UnifiedSourceType(SourceType.SafetyInputObjectsOfSbus);

        /// <summary>
        /// Gets the source type of the safety output objects of SBus
        /// </summary>
        public static readonly UnifiedSourceType SafetyOutputObjectsOfSbus = new UnifiedSourceType(SourceType.SafetyOutputObjectsOfSbus);

        /// <summary>
        ///     Gets the source type of the standard input objects of SBus
        /// </summary>
        public static readonly UnifiedSourceType StandardInputObjectsOfSbus = new UnifiedSourceType(SourceType.StandardInputObjectsOfSbus);

        /// <summary>
        /// Gets the source type of the standard output objects of SBus
        /// </summary>
        public static readonly UnifiedSourceType StandardOutputObjectsOfSbus = new UnifiedSourceType(SourceType.StandardOutputObjectsOfSbus);

        /// <summary>
        ///     Gets the source type of the input objects of gateway 1 on SBus / SBus+
        /// </summary>
        public static readonly UnifiedSourceType InputObjectOfGateway1OnSbusPlus = new UnifiedSourceType(SourceType.InputObjectOfGateway1OnSbusPlus);

        /// <summary>
        ///     Gets the source type of the output objects of gateway 1 on SBus / SBus+
        /// </summary>
        public static readonly UnifiedSourceType OutputObjectOfGateway1OnSbusPlus = new UnifiedSourceType(SourceType.OutputObjectOfGateway1OnSbusPlus);

        /// <summary>
        ///     Gets the source type of the input objects of gateway 2 on SBus / SBus+
        /// </summary>
        public static readonly UnifiedSourceType InputObjectOfGateway2OnSbusPlus = new UnifiedSourceType(SourceType.InputObjectOfGateway2OnSbusPlus);

        /// <summary>
        ///     Gets the source type of the output objects of gateway 2 on SBus / SBus+
        /// </summary>
        public static readonly UnifiedSourceType OutputObjectOfGateway2OnSbusPlus = new UnifiedSourceType(SourceType.OutputObjectOfGateway2OnSbusPlus);

        #endregion
        #region 0x18, 0x19

        /// <summary>
        ///     Gets the source type of the safety logic status PI
        /// </summary>
        public static readonly UnifiedSourceType SystemStatus = new UnifiedSourceType(SourceType.SystemStatus);

        /// <summary>
        ///     Gets the source type of the safety logic interconnection PI (=SRAM area RYS/CRC) as well as of the direct out indicator states
        /// </summary>
        public static readonly UnifiedSourceType LogicIntermediateOutputs = new UnifiedSourceType(SourceType.LogicIntermediateOutputs);

        #endregion
        #region 0x1A to 0x1F

        /// <summary>
        ///     Gets the source type of the constant range in the safety logic.
        /// </summary>
        public static readonly UnifiedSourceType Constant = new UnifiedSourceType(SourceType.Constant);

        /// <summary>
        ///     Gets the source type of the summarized status bits PI.
        /// </summary>
        public static readonly UnifiedSourceType SummarizedStatusBit = new UnifiedSourceType(SourceType.SummarizedStatusBit);

        /// <summary>
        /// Gets the source type of the status in/out PI.
        /// </summary>
        public static readonly UnifiedSourceType StatusInOut = new UnifiedSourceType(SourceType.SbusCommandPort);

        /// <summary>
        /// Gets the source type of the FlexiLink EFI Application Programming Interface (API) PI.
        /// </summary>
        public static readonly UnifiedSourceType EfiApi = new UnifiedSourceType(SourceType.FlexiLinkPI);

        /// <summary>
        ///     Gets the source type of the CPU marker PI.
        /// </summary>
        public static readonly UnifiedSourceType CpuMarker = new UnifiedSourceType(SourceType.CpuMarkerPI);

        /// <summary>
        /// Gets the source type of the teaching process PI.
        /// </summary>
        public static readonly UnifiedSourceType TeachingProcess = new UnifiedSourceType(SourceType.TeachingProcessPI);

        #endregion
        #region unified/virtual source types used by FSPiCore

        /// <summary>
        ///     Gets the "virtual" or unified source type for all 50 direct outs of the first gateway.
        ///     Even if directly accessed PI data uses
        ///     SourceType <see cref="SourceType.LogicIntermediateOutputs" />
        ///     for these direct outs, a value is needed to distinguish the first and
        ///     the second set of direct outs.
        /// </summary>
        public static readonly UnifiedSourceType DirectOutOfGW1 = new UnifiedSourceType(60000, SourceType.LogicIntermediateOutputs);

        /// <summary>
        ///     Gets the "virtual" or unified source type for all 50 direct outs of the second gateway.
        ///     Even if directly accessed PI data uses
        ///     SourceType <see cref="SourceType.LogicIntermediateOutputs" />
        ///     for these direct outs, a value is needed to distinguish the first and
        ///     the second set of direct outs.
        /// </summary>
        public static readonly UnifiedSourceType DirectOutOfGW2 = new UnifiedSourceType(60001, SourceType.LogicIntermediateOutputs);

        #endregion
        #endregion

        /// <summary>
        /// Several unified types can share this value; only _value tells them apart.
        /// </summary>
        private readonly SourceType _realSourceType;

        /// <summary>
        ///     The value which uniquely represents this UnifiedSourceType. Every UnifiedSourceType object
        ///     with a different value indicates a different SourceType.
        ///     The returned value can be used as a dictionary key for example.
        /// </summary>
        private readonly int _value;

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the UnifiedSourceType class.
        /// </summary>
        /// <param name="realSourceType">The accoring real SourceType (of the FSPI).</param>
        internal UnifiedSourceType(SourceType realSourceType)
        {
            // Unified types built from a real source type use its numeric value, so their values
            // are the enum values.
            _value = (int) realSourceType;
            _realSourceType = realSourceType;
        }

        /// <summary>
        ///     Initializes a new instance of the UnifiedSourceType class.
        /// </summary>
        /// <param name="value">The value (which "uniquely" defines this SourceType).</param>
        /// <param name="realSourceType">The accoring real SourceType (of the FSPI).</param>
        internal UnifiedSourceType(int value, SourceType realSourceType)
        {
            // The two direct out types use 60000 and 60001 so that they differ from the logic
            // intermediate outputs type that shares their real source type.
            _value = value;
            _realSourceType = realSourceType;
        }

        #endregion

        /// <summary>
        ///     Gets the original source type (constants used in FSPI).
        /// </summary>
        /// <value>
        ///     The original source type.
        /// </value>
        public SourceType RealSourceType
        {
            // Two unequal unified types can return the same real source type, e.g. the two direct
            // out types.
            get { return _realSourceType; }
        }

        /// <summary>
        ///     Gets the value which uniquely represents this unified source type.
        /// </summary>
        /// <value>
        ///     The unique value.
        /// </value>
        public int Value
        {
            // Used for equality and hashing; the real source type plays no part.
            get { return _value; }
        }

        #region IEquatable<UnifiedSourceType> Members

        /// <summary>Determines whether the specified instances are equal.</summary>
        /// <returns>true if the specified instances are equal; otherwise, false.</returns>
        /// <param name="other">The other instance to compare.</param>
        public bool Equals(UnifiedSourceType other)
        {
            //We just compare our values...

            return other._value == _value;
        }

        #endregion

        /// <summary>Determines whether the specified instance is equal to the object.</summary>
        /// <returns>true if the specified instance is equal to the object; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        public override bool Equals(object obj)
        {
            // A boxed null, or an object of any other type, is never equal.
            if (obj == null)
            {
                return false;
            }
            // Only an exact UnifiedSourceType is accepted; a SourceType of the same numeric value
            // is not equal.
            if (obj.GetType() != typeof (UnifiedSourceType))
            {
                return false;
            }

            // Unboxes and compares values only.
            return Equals((UnifiedSourceType) obj);
        }

        /// <summary>Serves as a hash function for a particular type. </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // The value itself is the hash, so equal values always produce equal hashes.
            return _value;
        }

        #region override operator == != (and implicitly Equals, which was overriden before)

        /// <summary>Determines whether the specified instances are equal.</summary>
        /// <returns>true if the specified instances are equal; otherwise, false.</returns>
        /// <param name="left">The left instance to compare.</param>
        /// <param name="right">The right instance to compare.</param>
        public static bool operator ==(UnifiedSourceType left, UnifiedSourceType right)
        {
            // Because this is a struct, neither side can be null.
            return left.Equals(right);
        }

        /// <summary>Determines whether the specified instances are different.</summary>
        /// <returns>true if the specified instances are equal; otherwise, false.</returns>
        /// <param name="left">The left instance to compare.</param>
        /// <param name="right">The right instance to compare.</param>
        public static bool operator !=(UnifiedSourceType left, UnifiedSourceType right)
        {
            // Defined as the negation of Equals so the two operators can never disagree.
            return !left.Equals(right);
        }

        #endregion

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Shows both the real source type and the unified value, which differ for the direct
            // out types.
            return StringHelper.Format("{0} (unified: {1})", RealSourceType, Value);
        }

        #region class PI image helper

        /// <summary>
        ///     Gets the UnifiedSourceType of the passed piBasedLocation.
        /// </summary>
        /// <param name="piBasedLocation">The PI based location.</param>
        /// <returns>
        ///     The UnifiedSourceType of the passed (ByteLocation) PI based location.
        /// </returns>
        /// <remarks>
        ///     Unifies the source type for the Btp's direct outs and their gateway based offsets. All of them will be represented as
        ///     UnifiedSourceType.DirectOutOfGW1 or .. DirectOutOfGW2
        /// </remarks>
        public static UnifiedSourceType Unify(ByteLocation piBasedLocation)
        {
            // Only logic intermediate output bytes are split into finer types; every other source
            // type maps one to one.
            if (piBasedLocation.SourceType == SourceType.LogicIntermediateOutputs)
            {
                // The direct out checks come first, but the three ranges do not overlap, so the
                // order does not change the result.
                if (DirectOutPI.IsDirectOutOfGW1(piBasedLocation))
                {
                    return DirectOutOfGW1;
                }
                if (DirectOutPI.IsDirectOutOfGW2(piBasedLocation))
                {
                    return DirectOutOfGW2;
                }
                // Offsets 0 to 19 give the static logic results instance.
                if (LogicResultsPI.IsLogicResult(piBasedLocation))
                {
                    return LogicIntermediateOutputs;
                }
            }
            // Logic intermediate output bytes outside all three ranges also end up here, with the
            // plain source type value.
            return new UnifiedSourceType(piBasedLocation.SourceType);
        }

        #endregion
    }
}
