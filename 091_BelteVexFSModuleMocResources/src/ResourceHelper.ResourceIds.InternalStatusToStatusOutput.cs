/*
 * Supplies a fixed set of string identifiers through static get-only properties, each of which
 * returns a literal spelled exactly like the property's own name. Nothing is computed, cached or
 * stored: there are no fields, so no state is shared and the properties can be read in any order
 * and any number of times. The names fall into families that differ only by a number, by an On/Off
 * ending or by a Line/Opt index, so adding a member to one family usually means adding the
 * matching member to its siblings. A caller that needs an identifier reads a property instead of
 * typing the literal, so spelling mistakes are caught at compile time.
 */
namespace BelteVex.FSModule.Moc.Resources
{
	public static partial class ResourceHelper
	{
		
		public static partial class ResourceIds
		{
			
			/// <summary>
			/// Every property in this class follows this shape: static, get-only, and a getter that
			/// returns a string literal equal to the property name. Because the literal is written
			/// out rather than derived from the member, renaming the property in code does not
			/// change the string it returns, and editing the string does not rename the property.
			/// Keep the two identical when renaming, or callers that compare the returned text with
			/// stored keys will stop matching.
			/// </summary>
			public static string cl0InternalStatusOn
			{
				get
				{
					// String literals in C# are interned, so every call returns the same string
					// instance. Comparing the result with == compares by value in any case, so
					// callers get the same outcome whether or not they hold this exact reference.
					return "cl0InternalStatusOn";
				}
			}
			
			/// <summary>
			/// The getter has no branches and reads no input, so it cannot return null or an empty
			/// string. The same holds for every other property here, each of which returns a
			/// non-empty literal.
			/// </summary>
			public static string cl0LoadApplicationDialog
			{
				get
				{
					return "cl0LoadApplicationDialog";
				}
			}
			
			/// <summary>
			/// Forms a pair with the LocalOutputs entry that follows; the two names differ only in
			/// the Inputs/Outputs word.
			/// </summary>
			public static string cl0LocalInputsPIGroupTitle
			{
				get
				{
					return "cl0LocalInputsPIGroupTitle";
				}
			}
			
			public static string cl0LocalOutputsPIGroupTitle
			{
				get
				{
					return "cl0LocalOutputsPIGroupTitle";
				}
			}
			
			/// <summary>
			/// Three identifiers share the LogicStatus stem: the bare one and two with ByteTitle
			/// and PIGroupTitle endings. Each is a separate key, so a lookup of one never falls
			/// back to the others.
			/// </summary>
			public static string cl0LogicStatus
			{
				get
				{
					return "cl0LogicStatus";
				}
			}
			
			public static string cl0LogicStatusByteTitle
			{
				get
				{
					return "cl0LogicStatusByteTitle";
				}
			}
			
			public static string cl0LogicStatusPIGroupTitle
			{
				get
				{
					return "cl0LogicStatusPIGroupTitle";
				}
			}

            /// <summary>
            /// Indented differently from its neighbours, but it follows the same pattern and has no
            /// different behaviour.
            /// </summary>
            public static string cl0Milliseconds
            {
                get
                {
                    return "cl0Milliseconds";
                }
            }

            /// <summary>
            /// The underscore is part of both the member name and the returned text, so a key built
            /// from this identifier keeps it.
            /// </summary>
            public static string cl0Moc_EncoderUIConfigPageTitle
            {
                get
                {
                    return "cl0Moc_EncoderUIConfigPageTitle";
                }
            }
			
			/// <summary>
			/// Opens the Moc0 family of eight identifiers: three bomInfo fields,
			/// ModulesSoftwareModuleTitle, Title, TypeCode and two UIInfo fields. The Moc1 family
			/// further down has the same eight suffixes in the same order, so a caller that selects
			/// by index 0 or 1 finds a counterpart for each member.
			/// </summary>
			public static string cl0Moc0bomInfoDescription
			{
				get
				{
					return "cl0Moc0bomInfoDescription";
				}
			}
			
			public static string cl0Moc0bomInfoManufacturer
			{
				get
				{
					return "cl0Moc0bomInfoManufacturer";
				}
			}
			
			public static string cl0Moc0bomInfoPartNumber
			{
				get
				{
					return "cl0Moc0bomInfoPartNumber";
				}
			}
			
			public static string cl0Moc0ModulesSoftwareModuleTitle
			{
				get
				{
					return "cl0Moc0ModulesSoftwareModuleTitle";
				}
			}
			
			public static string cl0Moc0Title
			{
				get
				{
					return "cl0Moc0Title";
				}
			}
			
			public static string cl0Moc0TypeCode
			{
				get
				{
					return "cl0Moc0TypeCode";
				}
			}
			
			public static string cl0Moc0UIInfoDescription
			{
				get
				{
					return "cl0Moc0UIInfoDescription";
				}
			}
			
			public static string cl0Moc0UIInfoTitle
			{
				get
				{
					return "cl0Moc0UIInfoTitle";
				}
			}
			
			/// <summary>
			/// Mirror of the Moc0 family: each of these eight identifiers differs from its Moc0
			/// counterpart only in the digit after "Moc". For example, cl0Moc1Title corresponds to
			/// cl0Moc0Title.
			/// </summary>
			public static string cl0Moc1bomInfoDescription
			{
				get
				{
					return "cl0Moc1bomInfoDescription";
				}
			}
			
			public static string cl0Moc1bomInfoManufacturer
			{
				get
				{
					return "cl0Moc1bomInfoManufacturer";
				}
			}
			
			public static string cl0Moc1bomInfoPartNumber
			{
				get
				{
					return "cl0Moc1bomInfoPartNumber";
				}
			}
			
			public static string cl0Moc1ModulesSoftwareModuleTitle
			{
				get
				{
					return "cl0Moc1ModulesSoftwareModuleTitle";
				}
			}
			
			public static string cl0Moc1Title
			{
				get
				{
					return "cl0Moc1Title";
				}
			}
			
			public static string cl0Moc1TypeCode
			{
				get
				{
					return "cl0Moc1TypeCode";
				}
			}
			
			public static string cl0Moc1UIInfoDescription
			{
				get
				{
					return "cl0Moc1UIInfoDescription";
				}
			}
			
			public static string cl0Moc1UIInfoTitle
			{
				get
				{
					return "cl0Moc1UIInfoTitle";
				}
			}
			
			/// <summary>
			/// Four identifiers combine two verbs (Load, Save) with two causes
			/// (IncompatibleNessyFEHeader, SerializationError). Each of the four combinations has
			/// its own key, so there is no shared fallback between load and save.
			/// </summary>
			public static string cl0MocCouldntLoadBecauseOfIncompatibleNessyFEHeader
			{
				get
				{
					return "cl0MocCouldntLoadBecauseOfIncompatibleNessyFEHeader";
				}
			}
			
			public static string cl0MocCouldntLoadBecauseOfSerializationError
			{
				get
				{
					return "cl0MocCouldntLoadBecauseOfSerializationError";
				}
			}
			
			public static string cl0MocCouldntSaveBecauseOfIncompatibleNessyFEHeader
			{
				get
				{
					return "cl0MocCouldntSaveBecauseOfIncompatibleNessyFEHeader";
				}
			}
			
			public static string cl0MocCouldntSaveBecauseOfSerializationError
			{
				get
				{
					return "cl0MocCouldntSaveBecauseOfSerializationError";
				}
			}
			
			public static string cl0MocCRCOfEncoderWasChanged
			{
				get
				{
					return "cl0MocCRCOfEncoderWasChanged";
				}
			}
			
			/// <summary>
			/// Drive1 through Drive4 each have a MotionOff and a MotionOn identifier, giving eight
			/// in total. Code that picks one by drive number and state can build the name from both
			/// parts, for example drive 3 with state on gives cl0MocDrive3MotionOn. That works only
			/// while all eight stay present and spelled this way.
			/// </summary>
			public static string cl0MocDrive1MotionOff
			{
				get
				{
					return "cl0MocDrive1MotionOff";
				}
			}
			
			public static string cl0MocDrive1MotionOn
			{
				get
				{
					return "cl0MocDrive1MotionOn";
				}
			}
			
			public static string cl0MocDrive2MotionOff
			{
				get
				{
					return "cl0MocDrive2MotionOff";
				}
			}
			
			public static string cl0MocDrive2MotionOn
			{
				get
				{
					return "cl0MocDrive2MotionOn";
				}
			}
			
			public static string cl0MocDrive3MotionOff
			{
				get
				{
					return "cl0MocDrive3MotionOff";
				}
			}
			
			public static string cl0MocDrive3MotionOn
			{
				get
				{
					return "cl0MocDrive3MotionOn";
				}
			}
			
			public static string cl0MocDrive4MotionOff
			{
				get
				{
					return "cl0MocDrive4MotionOff";
				}
			}
			
			public static string cl0MocDrive4MotionOn
			{
				get
				{
					return "cl0MocDrive4MotionOn";
				}
			}
			
			/// <summary>
			/// Encoder1 has nine identifiers: ByteTagName plus four Off/On pairs (the bare encoder,
			/// PositionInfo, PositionOffset and SpeedInfo). Encoder2 below repeats the same nine
			/// suffixes, so any change to one encoder's set needs the same change to the other.
			/// </summary>
			public static string cl0MocEncoder1ByteTagName
			{
				get
				{
					return "cl0MocEncoder1ByteTagName";
				}
			}
			
			public static string cl0MocEncoder1Off
			{
				get
				{
					return "cl0MocEncoder1Off";
				}
			}
			
			public static string cl0MocEncoder1On
			{
				get
				{
					return "cl0MocEncoder1On";
				}
			}
			
			public static string cl0MocEncoder1PositionInfoOff
			{
				get
				{
					return "cl0MocEncoder1PositionInfoOff";
				}
			}
			
			public static string cl0MocEncoder1PositionInfoOn
			{
				get
				{
					return "cl0MocEncoder1PositionInfoOn";
				}
			}
			
			public static string cl0MocEncoder1PositionOffsetOff
			{
				get
				{
					return "cl0MocEncoder1PositionOffsetOff";
				}
			}
			
			public static string cl0MocEncoder1PositionOffsetOn
			{
				get
				{
					return "cl0MocEncoder1PositionOffsetOn";
				}
			}
			
			public static string cl0MocEncoder1SpeedInfoOff
			{
				get
				{
					return "cl0MocEncoder1SpeedInfoOff";
				}
			}
			
			public static string cl0MocEncoder1SpeedInfoOn
			{
				get
				{
					return "cl0MocEncoder1SpeedInfoOn";
				}
			}
			
			/// <summary>
			/// Encoder2 counterpart of the Encoder1 block; the members differ from those above only
			/// in the digit after "Encoder".
			/// </summary>
			public static string cl0MocEncoder2ByteTagName
			{
				get
				{
					return "cl0MocEncoder2ByteTagName";
				}
			}
			
			public static string cl0MocEncoder2Off
			{
				get
				{
					return "cl0MocEncoder2Off";
				}
			}
			
			public static string cl0MocEncoder2On
			{
				get
				{
					return "cl0MocEncoder2On";
				}
			}
			
			public static string cl0MocEncoder2PositionInfoOff
			{
				get
				{
					return "cl0MocEncoder2PositionInfoOff";
				}
			}
			
			public static string cl0MocEncoder2PositionInfoOn
			{
				get
				{
					return "cl0MocEncoder2PositionInfoOn";
				}
			}
			
			public static string cl0MocEncoder2PositionOffsetOff
			{
				get
				{
					return "cl0MocEncoder2PositionOffsetOff";
				}
			}
			
			public static string cl0MocEncoder2PositionOffsetOn
			{
				get
				{
					return "cl0MocEncoder2PositionOffsetOn";
				}
			}
			
			public static string cl0MocEncoder2SpeedInfoOff
			{
				get
				{
					return "cl0MocEncoder2SpeedInfoOff";
				}
			}
			
			public static string cl0MocEncoder2SpeedInfoOn
			{
				get
				{
					return "cl0MocEncoder2SpeedInfoOn";
				}
			}
			
			/// <summary>
			/// Like most entries in this file, this one comes as an Off/On pair. The Off member is
			/// listed first because the names are in text order and "Off" comes before "On".
			/// </summary>
			public static string cl0MocErrorHistoryEntryExistsOff
			{
				get
				{
					return "cl0MocErrorHistoryEntryExistsOff";
				}
			}
			
			public static string cl0MocErrorHistoryEntryExistsOn
			{
				get
				{
					return "cl0MocErrorHistoryEntryExistsOn";
				}
			}
			
			/// <summary>
			/// Export and Import each have a ConfigurationDialog, a File and a PleaseChooseFileName
			/// identifier. Export also has PleaseChooseTitle, which Import lacks, so the two sets
			/// are not fully symmetric.
			/// </summary>
			public static string cl0MocExportConfigurationDialog
			{
				get
				{
					return "cl0MocExportConfigurationDialog";
				}
			}
			
			public static string cl0MocExportFile
			{
				get
				{
					return "cl0MocExportFile";
				}
			}
			
			public static string cl0MocExportPleaseChooseFileName
			{
				get
				{
					return "cl0MocExportPleaseChooseFileName";
				}
			}
			
			public static string cl0MocExportPleaseChooseTitle
			{
				get
				{
					return "cl0MocExportPleaseChooseTitle";
				}
			}
			
			public static string cl0MocImportConfigurationDialog
			{
				get
				{
					return "cl0MocImportConfigurationDialog";
				}
			}
			
			public static string cl0MocImportFile
			{
				get
				{
					return "cl0MocImportFile";
				}
			}
			
			public static string cl0MocImportPleaseChooseFileName
			{
				get
				{
					return "cl0MocImportPleaseChooseFileName";
				}
			}
			
			/// <summary>
			/// The DataRecorderValue stem appears in three identifiers: InvalidChannelFor...,
			/// MaximumNumberOf...HasBeenReached and Unknown.... Each is a distinct key; none of
			/// them is derived from another.
			/// </summary>
			public static string cl0MocInvalidChannelForDataRecorderValue
			{
				get
				{
					return "cl0MocInvalidChannelForDataRecorderValue";
				}
			}
			
			public static string cl0MocLocalInStatBitTagNameSuffix
			{
				get
				{
					return "cl0MocLocalInStatBitTagNameSuffix";
				}
			}
			
			public static string cl0MocLocalInValBitTagNameSuffix
			{
				get
				{
					return "cl0MocLocalInValBitTagNameSuffix";
				}
			}
			
			public static string cl0MocLogicFirstCycleBitTagName
			{
				get
				{
					return "cl0MocLogicFirstCycleBitTagName";
				}
			}
			
			public static string cl0MocMaximumNumberOfDataRecorderValuesHasBeenReached
			{
				get
				{
					return "cl0MocMaximumNumberOfDataRecorderValuesHasBeenReached";
				}
			}
			
			/// <summary>
			/// Pairs with the LocalOut entry below; they differ only in In/Out, matching the cl1
			/// SbusLocalIn/LocalOut "IsUsedByAnotherModule" pair further down.
			/// </summary>
			public static string cl0MocMaxNumberOfSbusLocalInReached
			{
				get
				{
					return "cl0MocMaxNumberOfSbusLocalInReached";
				}
			}
			
			public static string cl0MocMaxNumberOfSbusLocalOutReached
			{
				get
				{
					return "cl0MocMaxNumberOfSbusLocalOutReached";
				}
			}
			
			public static string cl0MocModuleOperatingStatusOff
			{
				get
				{
					return "cl0MocModuleOperatingStatusOff";
				}
			}
			
			public static string cl0MocModuleOperatingStatusOn
			{
				get
				{
					return "cl0MocModuleOperatingStatusOn";
				}
			}
			
			/// <summary>
			/// MotionAlarmLogic1 through 4 each have an Off and an On identifier, eight in all. The
			/// numbering matches the four drives above, but the two families are separate keys.
			/// </summary>
			public static string cl0MocMotionAlarmLogic1Off
			{
				get
				{
					return "cl0MocMotionAlarmLogic1Off";
				}
			}
			
			public static string cl0MocMotionAlarmLogic1On
			{
				get
				{
					return "cl0MocMotionAlarmLogic1On";
				}
			}
			
			public static string cl0MocMotionAlarmLogic2Off
			{
				get
				{
					return "cl0MocMotionAlarmLogic2Off";
				}
			}
			
			public static string cl0MocMotionAlarmLogic2On
			{
				get
				{
					return "cl0MocMotionAlarmLogic2On";
				}
			}
			
			public static string cl0MocMotionAlarmLogic3Off
			{
				get
				{
					return "cl0MocMotionAlarmLogic3Off";
				}
			}
			
			public static string cl0MocMotionAlarmLogic3On
			{
				get
				{
					return "cl0MocMotionAlarmLogic3On";
				}
			}
			
			public static string cl0MocMotionAlarmLogic4Off
			{
				get
				{
					return "cl0MocMotionAlarmLogic4Off";
				}
			}
			
			public static string cl0MocMotionAlarmLogic4On
			{
				get
				{
					return "cl0MocMotionAlarmLogic4On";
				}
			}
			
			/// <summary>
			/// The MotionLogic family runs from 1 to 16, each number with MotionOff and MotionOn,
			/// 32 identifiers in all. The numbers are ordered as text, so 10 through 16 come before
			/// 1. After the shared "cl0MocMotionLogic1", the next character is '0' for
			/// MotionLogic10 but 'M' for MotionLogic1MotionOff, and '0' sorts first.
			/// </summary>
			public static string cl0MocMotionLogic10MotionOff
			{
				get
				{
					return "cl0MocMotionLogic10MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic10MotionOn
			{
				get
				{
					return "cl0MocMotionLogic10MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic11MotionOff
			{
				get
				{
					return "cl0MocMotionLogic11MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic11MotionOn
			{
				get
				{
					return "cl0MocMotionLogic11MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic12MotionOff
			{
				get
				{
					return "cl0MocMotionLogic12MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic12MotionOn
			{
				get
				{
					return "cl0MocMotionLogic12MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic13MotionOff
			{
				get
				{
					return "cl0MocMotionLogic13MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic13MotionOn
			{
				get
				{
					return "cl0MocMotionLogic13MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic14MotionOff
			{
				get
				{
					return "cl0MocMotionLogic14MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic14MotionOn
			{
				get
				{
					return "cl0MocMotionLogic14MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic15MotionOff
			{
				get
				{
					return "cl0MocMotionLogic15MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic15MotionOn
			{
				get
				{
					return "cl0MocMotionLogic15MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic16MotionOff
			{
				get
				{
					return "cl0MocMotionLogic16MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic16MotionOn
			{
				get
				{
					return "cl0MocMotionLogic16MotionOn";
				}
			}
			
			/// <summary>
			/// Start of the single-digit members 1 to 9 of the MotionLogic family. They come after
			/// 10 through 16 because of the text ordering described above.
			/// </summary>
			public static string cl0MocMotionLogic1MotionOff
			{
				get
				{
					return "cl0MocMotionLogic1MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic1MotionOn
			{
				get
				{
					return "cl0MocMotionLogic1MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic2MotionOff
			{
				get
				{
					return "cl0MocMotionLogic2MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic2MotionOn
			{
				get
				{
					return "cl0MocMotionLogic2MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic3MotionOff
			{
				get
				{
					return "cl0MocMotionLogic3MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic3MotionOn
			{
				get
				{
					return "cl0MocMotionLogic3MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic4MotionOff
			{
				get
				{
					return "cl0MocMotionLogic4MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic4MotionOn
			{
				get
				{
					return "cl0MocMotionLogic4MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic5MotionOff
			{
				get
				{
					return "cl0MocMotionLogic5MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic5MotionOn
			{
				get
				{
					return "cl0MocMotionLogic5MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic6MotionOff
			{
				get
				{
					return "cl0MocMotionLogic6MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic6MotionOn
			{
				get
				{
					return "cl0MocMotionLogic6MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic7MotionOff
			{
				get
				{
					return "cl0MocMotionLogic7MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic7MotionOn
			{
				get
				{
					return "cl0MocMotionLogic7MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic8MotionOff
			{
				get
				{
					return "cl0MocMotionLogic8MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic8MotionOn
			{
				get
				{
					return "cl0MocMotionLogic8MotionOn";
				}
			}
			
			public static string cl0MocMotionLogic9MotionOff
			{
				get
				{
					return "cl0MocMotionLogic9MotionOff";
				}
			}
			
			public static string cl0MocMotionLogic9MotionOn
			{
				get
				{
					return "cl0MocMotionLogic9MotionOn";
				}
			}
			
			/// <summary>
			/// A standalone message identifier; unlike the neighbouring state names it has no
			/// Off/On partner.
			/// </summary>
			public static string cl0MocNessyConfigStreamIsTooLarge
			{
				get
				{
					return "cl0MocNessyConfigStreamIsTooLarge";
				}
			}
			
			/// <summary>
			/// Offline and Online form a pair without the Off/On ending pattern; the state word is
			/// the whole suffix.
			/// </summary>
			public static string cl0MocOffline
			{
				get
				{
					return "cl0MocOffline";
				}
			}
			
			public static string cl0MocOnline
			{
				get
				{
					return "cl0MocOnline";
				}
			}
			
			public static string cl0MocParkingAreaPIGroup
			{
				get
				{
					return "cl0MocParkingAreaPIGroup";
				}
			}
			
			/// <summary>
			/// Static0 and Static1 are bit-level tag names, and StaticByteTagName below is the
			/// byte-level name in the same family. Each is looked up on its own.
			/// </summary>
			public static string cl0MocStatic0BitTagName
			{
				get
				{
					return "cl0MocStatic0BitTagName";
				}
			}
			
			public static string cl0MocStatic1BitTagName
			{
				get
				{
					return "cl0MocStatic1BitTagName";
				}
			}
			
			public static string cl0MocStaticByteTagName
			{
				get
				{
					return "cl0MocStaticByteTagName";
				}
			}
			
			public static string cl0MocStatusInOutByteTagName
			{
				get
				{
					return "cl0MocStatusInOutByteTagName";
				}
			}
			
			/// <summary>
			/// The PowerSupplyMonitor status comes as an Off/On pair, following the same convention
			/// as the other status names.
			/// </summary>
			public static string cl0MocStatusOutputPowerSupplyMonitorOff
			{
				get
				{
					return "cl0MocStatusOutputPowerSupplyMonitorOff";
				}
			}
			
			public static string cl0MocStatusOutputPowerSupplyMonitorOn
			{
				get
				{
					return "cl0MocStatusOutputPowerSupplyMonitorOn";
				}
			}
			
			/// <summary>
			/// The two test headers pair with cl0NoTestModeConflict, cl0RemoveConflictedElements
			/// and cl1ConflictedElements further down; they are all separate keys.
			/// </summary>
			public static string cl0MocTestConflictHeader
			{
				get
				{
					return "cl0MocTestConflictHeader";
				}
			}
			
			public static string cl0MocTestOutputOccupiedHeader
			{
				get
				{
					return "cl0MocTestOutputOccupiedHeader";
				}
			}
			
			public static string cl0MocUnknownDataRecorderValue
			{
				get
				{
					return "cl0MocUnknownDataRecorderValue";
				}
			}
			
			public static string cl0MocUnknownError
			{
				get
				{
					return "cl0MocUnknownError";
				}
			}
			
			public static string cl0NessyApplicationDialogTitle
			{
				get
				{
					return "cl0NessyApplicationDialogTitle";
				}
			}
			
			/// <summary>
			/// Encoder1 and Encoder2 each have an error-message identifier, following the same
			/// numbering as the encoder families above.
			/// </summary>
			public static string cl0NessyErrorMessageEncoder1
			{
				get
				{
					return "cl0NessyErrorMessageEncoder1";
				}
			}
			
			public static string cl0NessyErrorMessageEncoder2
			{
				get
				{
					return "cl0NessyErrorMessageEncoder2";
				}
			}
			
			public static string cl0NoApplication
			{
				get
				{
					return "cl0NoApplication";
				}
			}
			
			/// <summary>
			/// NormalTestMode and ShortCircuitTestMode further down are the two TestMode names in
			/// this file.
			/// </summary>
			public static string cl0NormalTestMode
			{
				get
				{
					return "cl0NormalTestMode";
				}
			}
			
			public static string cl0NoTestModeConflict
			{
				get
				{
					return "cl0NoTestModeConflict";
				}
			}
			
			public static string cl0OkButton
			{
				get
				{
					return "cl0OkButton";
				}
			}
			
			public static string cl0OnModulClamp
			{
				get
				{
					return "cl0OnModulClamp";
				}
			}
			
			/// <summary>
			/// The plain and compound names from cl0Orange to cl0Yellow, including WhiteBlack and
			/// RedBlue, are each returned verbatim. Their spelling, such as "Violett", is part of
			/// the key and must not be corrected in only one place.
			/// </summary>
			public static string cl0Orange
			{
				get
				{
					return "cl0Orange";
				}
			}
			
			public static string cl0Pink
			{
				get
				{
					return "cl0Pink";
				}
			}
			
			public static string cl0Position
			{
				get
				{
					return "cl0Position";
				}
			}
			
			public static string cl0Red
			{
				get
				{
					return "cl0Red";
				}
			}
			
			public static string cl0RedBlue
			{
				get
				{
					return "cl0RedBlue";
				}
			}
			
			public static string cl0RefreshDiagnosticsButton
			{
				get
				{
					return "cl0RefreshDiagnosticsButton";
				}
			}
			
			public static string cl0RemoveConflictedElements
			{
				get
				{
					return "cl0RemoveConflictedElements";
				}
			}
			
			/// <summary>
			/// The Report_ identifiers share one prefix; PowerSupply has a bare form and two
			/// variants, A1 and A2, which are three separate keys.
			/// </summary>
			public static string cl0Report_Encoders
			{
				get
				{
					return "cl0Report_Encoders";
				}
			}
			
			public static string cl0Report_GeneralInformation
			{
				get
				{
					return "cl0Report_GeneralInformation";
				}
			}
			
			public static string cl0Report_Inputs
			{
				get
				{
					return "cl0Report_Inputs";
				}
			}
			
			public static string cl0Report_Outputs
			{
				get
				{
					return "cl0Report_Outputs";
				}
			}
			
			public static string cl0Report_PowerSupply
			{
				get
				{
					return "cl0Report_PowerSupply";
				}
			}
			
			public static string cl0Report_PowerSupplyA1
			{
				get
				{
					return "cl0Report_PowerSupplyA1";
				}
			}
			
			public static string cl0Report_PowerSupplyA2
			{
				get
				{
					return "cl0Report_PowerSupplyA2";
				}
			}
			
			public static string cl0Report_TestPulseParameter
			{
				get
				{
					return "cl0Report_TestPulseParameter";
				}
			}
			
			public static string cl0Report_WiringDiagram
			{
				get
				{
					return "cl0Report_WiringDiagram";
				}
			}
			
			/// <summary>
			/// Reporting_ identifiers carry a Moc0 or Moc1 index with three suffixes each:
			/// ConfigurationErrors, GeneralInformation and IO. The cl1 Reporting entries near the
			/// end have no index digit and only the first two suffixes.
			/// </summary>
			public static string cl0Reporting_Moc0ConfigurationErrors
			{
				get
				{
					return "cl0Reporting_Moc0ConfigurationErrors";
				}
			}
			
			public static string cl0Reporting_Moc0GeneralInformation
			{
				get
				{
					return "cl0Reporting_Moc0GeneralInformation";
				}
			}
			
			public static string cl0Reporting_Moc0IO
			{
				get
				{
					return "cl0Reporting_Moc0IO";
				}
			}
			
			public static string cl0Reporting_Moc1ConfigurationErrors
			{
				get
				{
					return "cl0Reporting_Moc1ConfigurationErrors";
				}
			}
			
			public static string cl0Reporting_Moc1GeneralInformation
			{
				get
				{
					return "cl0Reporting_Moc1GeneralInformation";
				}
			}
			
			public static string cl0Reporting_Moc1IO
			{
				get
				{
					return "cl0Reporting_Moc1IO";
				}
			}
			
			/// <summary>
			/// The SBus input and output group titles pair the same way as the Local input and
			/// output titles near the top.
			/// </summary>
			public static string cl0SBusInputsPIGroupTitle
			{
				get
				{
					return "cl0SBusInputsPIGroupTitle";
				}
			}
			
			public static string cl0SBusOutputsPIGroupTitle
			{
				get
				{
					return "cl0SBusOutputsPIGroupTitle";
				}
			}
			
			public static string cl0ShortCircuitTestMode
			{
				get
				{
					return "cl0ShortCircuitTestMode";
				}
			}
			
			public static string cl0Speed
			{
				get
				{
					return "cl0Speed";
				}
			}
			
			/// <summary>
			/// The SplitterBoxPage_ family is the largest block with a shared prefix. Besides
			/// single entries such as Header, Title and the cable names, it holds numbered
			/// description lines per option, read below.
			/// </summary>
			public static string cl0SplitterBoxPage_10m
			{
				get
				{
					return "cl0SplitterBoxPage_10m";
				}
			}
			
			public static string cl0SplitterBoxPage_2m
			{
				get
				{
					return "cl0SplitterBoxPage_2m";
				}
			}
			
			public static string cl0SplitterBoxPage_CustomerCable
			{
				get
				{
					return "cl0SplitterBoxPage_CustomerCable";
				}
			}
			
			public static string cl0SplitterBoxPage_EncoderSupply
			{
				get
				{
					return "cl0SplitterBoxPage_EncoderSupply";
				}
			}
			
			public static string cl0SplitterBoxPage_ExchangeEncoderAdvice
			{
				get
				{
					return "cl0SplitterBoxPage_ExchangeEncoderAdvice";
				}
			}
			
			public static string cl0SplitterBoxPage_ExtenderCable
			{
				get
				{
					return "cl0SplitterBoxPage_ExtenderCable";
				}
			}
			
			public static string cl0SplitterBoxPage_External
			{
				get
				{
					return "cl0SplitterBoxPage_External";
				}
			}
			
			public static string cl0SplitterBoxPage_FromMOC
			{
				get
				{
					return "cl0SplitterBoxPage_FromMOC";
				}
			}
			
			public static string cl0SplitterBoxPage_Header
			{
				get
				{
					return "cl0SplitterBoxPage_Header";
				}
			}
			
			public static string cl0SplitterBoxPage_HintForWiringDiagramAndReport
			{
				get
				{
					return "cl0SplitterBoxPage_HintForWiringDiagramAndReport";
				}
			}
			
			/// <summary>
			/// Opt1Desc has Line1 through Line6. Code that builds these names from an option number
			/// and a line number must respect the per-option counts: Opt1, Opt3 and Opt4 have six
			/// lines each, while Opt2 has only two.
			/// </summary>
			public static string cl0SplitterBoxPage_Opt1Desc_Line1
			{
				get
				{
					return "cl0SplitterBoxPage_Opt1Desc_Line1";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt1Desc_Line2
			{
				get
				{
					return "cl0SplitterBoxPage_Opt1Desc_Line2";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt1Desc_Line3
			{
				get
				{
					return "cl0SplitterBoxPage_Opt1Desc_Line3";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt1Desc_Line4
			{
				get
				{
					return "cl0SplitterBoxPage_Opt1Desc_Line4";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt1Desc_Line5
			{
				get
				{
					return "cl0SplitterBoxPage_Opt1Desc_Line5";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt1Desc_Line6
			{
				get
				{
					return "cl0SplitterBoxPage_Opt1Desc_Line6";
				}
			}
			
			/// <summary>
			/// Opt2Desc stops at Line2; a name such as cl0SplitterBoxPage_Opt2Desc_Line3 has no
			/// member here.
			/// </summary>
			public static string cl0SplitterBoxPage_Opt2Desc_Line1
			{
				get
				{
					return "cl0SplitterBoxPage_Opt2Desc_Line1";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt2Desc_Line2
			{
				get
				{
					return "cl0SplitterBoxPage_Opt2Desc_Line2";
				}
			}
			
			/// <summary>
			/// Opt3Desc has six lines again, Line1 through Line6, like Opt1.
			/// </summary>
			public static string cl0SplitterBoxPage_Opt3Desc_Line1
			{
				get
				{
					return "cl0SplitterBoxPage_Opt3Desc_Line1";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt3Desc_Line2
			{
				get
				{
					return "cl0SplitterBoxPage_Opt3Desc_Line2";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt3Desc_Line3
			{
				get
				{
					return "cl0SplitterBoxPage_Opt3Desc_Line3";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt3Desc_Line4
			{
				get
				{
					return "cl0SplitterBoxPage_Opt3Desc_Line4";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt3Desc_Line5
			{
				get
				{
					return "cl0SplitterBoxPage_Opt3Desc_Line5";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt3Desc_Line6
			{
				get
				{
					return "cl0SplitterBoxPage_Opt3Desc_Line6";
				}
			}
			
			/// <summary>
			/// Opt4Desc also has six lines; it is the last numbered option in this family.
			/// </summary>
			public static string cl0SplitterBoxPage_Opt4Desc_Line1
			{
				get
				{
					return "cl0SplitterBoxPage_Opt4Desc_Line1";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt4Desc_Line2
			{
				get
				{
					return "cl0SplitterBoxPage_Opt4Desc_Line2";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt4Desc_Line3
			{
				get
				{
					return "cl0SplitterBoxPage_Opt4Desc_Line3";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt4Desc_Line4
			{
				get
				{
					return "cl0SplitterBoxPage_Opt4Desc_Line4";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt4Desc_Line5
			{
				get
				{
					return "cl0SplitterBoxPage_Opt4Desc_Line5";
				}
			}
			
			public static string cl0SplitterBoxPage_Opt4Desc_Line6
			{
				get
				{
					return "cl0SplitterBoxPage_Opt4Desc_Line6";
				}
			}
			
			public static string cl0SplitterBoxPage_PrimaryCable
			{
				get
				{
					return "cl0SplitterBoxPage_PrimaryCable";
				}
			}
			
			public static string cl0SplitterBoxPage_PrimaryCableWithFlyingLeads
			{
				get
				{
					return "cl0SplitterBoxPage_PrimaryCableWithFlyingLeads";
				}
			}
			
			public static string cl0SplitterBoxPage_Title
			{
				get
				{
					return "cl0SplitterBoxPage_Title";
				}
			}
			
			public static string cl0StatusAlarmPIGroupTitle
			{
				get
				{
					return "cl0StatusAlarmPIGroupTitle";
				}
			}
			
			public static string cl0SummarizedStatusTitle
			{
				get
				{
					return "cl0SummarizedStatusTitle";
				}
			}
			
			public static string cl0TestOutputs
			{
				get
				{
					return "cl0TestOutputs";
				}
			}
			
			/// <summary>
			/// Three TestValue identifiers are distinct keys: NotBest, OutOfRange, and
			/// OutOfRangeAndNotPossible. The third is not made by joining the first two.
			/// </summary>
			public static string cl0TestValueNotBest
			{
				get
				{
					return "cl0TestValueNotBest";
				}
			}
			
			public static string cl0TestValueOutOfRange
			{
				get
				{
					return "cl0TestValueOutOfRange";
				}
			}
			
			public static string cl0TestValueOutOfRangeAndNotPossible
			{
				get
				{
					return "cl0TestValueOutOfRangeAndNotPossible";
				}
			}
			
			public static string cl0TypeCodeVersion
			{
				get
				{
					return "cl0TypeCodeVersion";
				}
			}
			
			public static string cl0Undefined
			{
				get
				{
					return "cl0Undefined";
				}
			}
			
			public static string cl0Violett
			{
				get
				{
					return "cl0Violett";
				}
			}
			
			public static string cl0White
			{
				get
				{
					return "cl0White";
				}
			}
			
			public static string cl0WhiteBlack
			{
				get
				{
					return "cl0WhiteBlack";
				}
			}
			
			public static string cl0WhiteBrown
			{
				get
				{
					return "cl0WhiteBrown";
				}
			}
			
			public static string cl0WhiteGreen
			{
				get
				{
					return "cl0WhiteGreen";
				}
			}
			
			public static string cl0WhiteOrange
			{
				get
				{
					return "cl0WhiteOrange";
				}
			}
			
			public static string cl0WhiteRed
			{
				get
				{
					return "cl0WhiteRed";
				}
			}
			
			public static string cl0WhiteYellow
			{
				get
				{
					return "cl0WhiteYellow";
				}
			}
			
			public static string cl0WiringDiagramLegend_Title
			{
				get
				{
					return "cl0WiringDiagramLegend_Title";
				}
			}
			
			public static string cl0Yellow
			{
				get
				{
					return "cl0Yellow";
				}
			}
			
			/// <summary>
			/// From here on the names and returned strings start with "cl1" instead of "cl0". The
			/// prefix is part of each key, so a cl0 and a cl1 identifier with the same remaining
			/// text would still be different strings.
			/// </summary>
			public static string cl1ConflictedElements
			{
				get
				{
					return "cl1ConflictedElements";
				}
			}
			
			/// <summary>
			/// Together with the LogicStatusBit entry below, this is one of the two DefaultTagName
			/// identifiers in the cl1 block.
			/// </summary>
			public static string cl1MocAlarmStatusBitDefaultTagName
			{
				get
				{
					return "cl1MocAlarmStatusBitDefaultTagName";
				}
			}
			
			public static string cl1MocLocalInTimeCaptureSuffix
			{
				get
				{
					return "cl1MocLocalInTimeCaptureSuffix";
				}
			}
			
			public static string cl1MocLogicStatusBitDefaultUserTagName
			{
				get
				{
					return "cl1MocLogicStatusBitDefaultUserTagName";
				}
			}
			
			public static string cl1MocOnlineSummaryHeader
			{
				get
				{
					return "cl1MocOnlineSummaryHeader";
				}
			}
			
			/// <summary>
			/// Three MocReport_Encoder identifiers share this stem: ChapterTitle, PlausiCheckTitle
			/// and ResolutionIsInvalid.
			/// </summary>
			public static string cl1MocReport_EncoderChapterTitle
			{
				get
				{
					return "cl1MocReport_EncoderChapterTitle";
				}
			}
			
			public static string cl1MocReport_EncoderPlausiCheckTitle
			{
				get
				{
					return "cl1MocReport_EncoderPlausiCheckTitle";
				}
			}
			
			public static string cl1MocReport_EncoderResolutionIsInvalid
			{
				get
				{
					return "cl1MocReport_EncoderResolutionIsInvalid";
				}
			}
			
			/// <summary>
			/// Safety input and output each have a Clamp and a TagName identifier, four in total,
			/// arranged so that Input/Output and Clamp/TagName vary independently.
			/// </summary>
			public static string cl1MocSafetyInputBitClamp
			{
				get
				{
					return "cl1MocSafetyInputBitClamp";
				}
			}
			
			public static string cl1MocSafetyInputBitTagName
			{
				get
				{
					return "cl1MocSafetyInputBitTagName";
				}
			}
			
			public static string cl1MocSafetyOutputBitClamp
			{
				get
				{
					return "cl1MocSafetyOutputBitClamp";
				}
			}
			
			public static string cl1MocSafetyOutputBitTagName
			{
				get
				{
					return "cl1MocSafetyOutputBitTagName";
				}
			}
			
			public static string cl1MocSbusLocalInIsUsedByAnotherModule
			{
				get
				{
					return "cl1MocSbusLocalInIsUsedByAnotherModule";
				}
			}
			
			public static string cl1MocSbusLocalOutIsUsedByAnotherModule
			{
				get
				{
					return "cl1MocSbusLocalOutIsUsedByAnotherModule";
				}
			}
			
			public static string cl1MocStdOutputIsOccupied
			{
				get
				{
					return "cl1MocStdOutputIsOccupied";
				}
			}
			
			public static string cl1Pin
			{
				get
				{
					return "cl1Pin";
				}
			}
			
			public static string cl1Reporting_MocConfigurationErrors
			{
				get
				{
					return "cl1Reporting_MocConfigurationErrors";
				}
			}
			
			public static string cl1Reporting_MocGeneralInformation
			{
				get
				{
					return "cl1Reporting_MocGeneralInformation";
				}
			}
			
			/// <summary>
			/// The ExternalTestSignal status input is an Off/On pair, like the two StuckHigh and
			/// StuckLow output pairs after it.
			/// </summary>
			public static string cl1StatusInputExternalTestSignalOff
			{
				get
				{
					return "cl1StatusInputExternalTestSignalOff";
				}
			}
			
			public static string cl1StatusInputExternalTestSignalOn
			{
				get
				{
					return "cl1StatusInputExternalTestSignalOn";
				}
			}
			
			public static string cl1StatusOutputTestStuckHighOff
			{
				get
				{
					return "cl1StatusOutputTestStuckHighOff";
				}
			}
			
			public static string cl1StatusOutputTestStuckHighOn
			{
				get
				{
					return "cl1StatusOutputTestStuckHighOn";
				}
			}
			
			public static string cl1StatusOutputTestStuckLowOff
			{
				get
				{
					return "cl1StatusOutputTestStuckLowOff";
				}
			}
			
			/// <summary>
			/// Last member of the class. It completes the StuckLow Off/On pair, and like every
			/// other getter here it returns its own name.
			/// </summary>
			public static string cl1StatusOutputTestStuckLowOn
			{
				get
				{
					return "cl1StatusOutputTestStuckLowOn";
				}
			}
		}
	}
}
