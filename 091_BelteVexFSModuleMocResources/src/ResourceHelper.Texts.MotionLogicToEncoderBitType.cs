using Dorreren.ResourceManagement;
using System.Runtime.CompilerServices;
using System;
using System.Reflection;

namespace BelteVex.FSModule.Moc.Resources
{
	/// <summary>
	/// Static class which contains all resource texts.
	/// </summary>
	public static partial class ResourceHelper
	{
		#region Resource texts
		#region cl0
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic16MotionOn
		{
			// Every property in this class repeats the lookup on each read and stores nothing, so
			// the text comes from the resource package as it stands at that moment. Renaming a
			// property or its ResourceIds member breaks callers, because the two names are kept
			// identical.
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic16MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic1MotionOff
		{
			// The numbered motion-logic entries repeat the same two texts. Each still has its own
			// id, so one entry can be translated or changed without touching the others.
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic1MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic1MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic1MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic2MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic2MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic2MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic2MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic3MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic3MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic3MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic3MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic4MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic4MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic4MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic4MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic5MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic5MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic5MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic5MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic6MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic6MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic6MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic6MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic7MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic7MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic7MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic7MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic8MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic8MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic8MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic8MotionOn); } 
		}
		
		/// <summary>
		/// Motion off
		/// </summary>
		public static string cl0MocMotionLogic9MotionOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic9MotionOff); } 
		}
		
		/// <summary>
		/// Motion on
		/// </summary>
		public static string cl0MocMotionLogic9MotionOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocMotionLogic9MotionOn); } 
		}
		
		/// <summary>
		/// Error: The maximum length of the configuration file is too large (too many bytes).
		/// </summary>
		public static string cl0MocNessyConfigStreamIsTooLarge
		{
			// The id names a stream size error. Keep it separate from the generic error texts so
			// it can be worded on its own.
			get { return ResourcePackage.GetString(ResourceIds.cl0MocNessyConfigStreamIsTooLarge); } 
		}
		
		/// <summary>
		/// Offline values are by default
		/// </summary>
		public static string cl0MocOffline
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocOffline); } 
		}
		
		/// <summary>
		/// The Module Online Configuration Update process ended successfully.
		/// </summary>
		public static string cl0MocOnline
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocOnline); } 
		}
		
		/// <summary>
		/// Parking Area Settings
		/// </summary>
		public static string cl0MocParkingAreaPIGroup
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocParkingAreaPIGroup); } 
		}
		
		/// <summary>
		/// 0 Bit
		/// </summary>
		public static string cl0MocStatic0BitTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocStatic0BitTagName); } 
		}
		
		/// <summary>
		/// 1 Bit
		/// </summary>
		public static string cl0MocStatic1BitTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocStatic1BitTagName); } 
		}
		
		/// <summary>
		/// Byte
		/// </summary>
		public static string cl0MocStaticByteTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocStaticByteTagName); } 
		}
		
		/// <summary>
		/// Input/Output Status Byte
		/// </summary>
		public static string cl0MocStatusInOutByteTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocStatusInOutByteTagName); } 
		}
		
		/// <summary>
		/// No
		/// </summary>
		public static string cl0MocStatusOutputPowerSupplyMonitorOff
		{
			// "No" and "Yes" show up under several status ids in this class. They are separate
			// entries so each status can be worded differently in each language. Do not merge them
			// into one id.
			get { return ResourcePackage.GetString(ResourceIds.cl0MocStatusOutputPowerSupplyMonitorOff); } 
		}
		
		/// <summary>
		/// Yes
		/// </summary>
		public static string cl0MocStatusOutputPowerSupplyMonitorOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocStatusOutputPowerSupplyMonitorOn); } 
		}
		
		/// <summary>
		/// Test conflict
		/// </summary>
		public static string cl0MocTestConflictHeader
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocTestConflictHeader); } 
		}
		
		/// <summary>
		/// Test output occupied
		/// </summary>
		public static string cl0MocTestOutputOccupiedHeader
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocTestOutputOccupiedHeader); } 
		}
		
		/// <summary>
		/// Unknown data recorder value
		/// </summary>
		public static string cl0MocUnknownDataRecorderValue
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocUnknownDataRecorderValue); } 
		}
		
		/// <summary>
		/// Unknown error
		/// </summary>
		public static string cl0MocUnknownError
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0MocUnknownError); } 
		}
		
		/// <summary>
		/// Moc
		/// </summary>
		public static string cl0NessyApplicationDialogTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0NessyApplicationDialogTitle); } 
		}
		
		/// <summary>
		/// Error:
		/// </summary>
		public static string cl0NessyErrorMessageEncoder1
		{
			// This text ends in a colon, so it serves as a prefix with the detail appended after
			// it. Dropping the colon changes every message built from it.
			get { return ResourcePackage.GetString(ResourceIds.cl0NessyErrorMessageEncoder1); } 
		}
		
		/// <summary>
		/// Error at position:
		/// </summary>
		public static string cl0NessyErrorMessageEncoder2
		{
			// This is the position-bearing counterpart of the error prefix. The position value
			// follows the colon.
			get { return ResourcePackage.GetString(ResourceIds.cl0NessyErrorMessageEncoder2); } 
		}
		
		/// <summary>
		/// No application (reserved input)
		/// </summary>
		public static string cl0NoApplication
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0NoApplication); } 
		}
		
		/// <summary>
		/// No test possible
		/// </summary>
		public static string cl0NormalTestMode
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0NormalTestMode); } 
		}
		
		/// <summary>
		/// Full
		/// </summary>
		public static string cl0NoTestModeConflict
		{
			// The id says "conflict" but the text reads "Full". The id names the entry and the
			// text is only what is shown.
			get { return ResourcePackage.GetString(ResourceIds.cl0NoTestModeConflict); } 
		}
		
		/// <summary>
		/// Ok
		/// </summary>
		public static string cl0OkButton
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0OkButton); } 
		}
		
		/// <summary>
		/// Clamp on module
		/// </summary>
		public static string cl0OnModulClamp
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0OnModulClamp); } 
		}
		
		/// <summary>
		/// orange
		/// </summary>
		public static string cl0Orange
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Orange); } 
		}
		
		/// <summary>
		/// pink
		/// </summary>
		public static string cl0Pink
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Pink); } 
		}
		
		/// <summary>
		/// Position
		/// </summary>
		public static string cl0Position
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Position); } 
		}
		
		/// <summary>
		/// Red
		/// </summary>
		public static string cl0Red
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Red); } 
		}
		
		/// <summary>
		/// red & blue
		/// </summary>
		public static string cl0RedBlue
		{
			// Two-colour entries join the colours with "&". These name single wire colours as one
			// label, so do not split them into two lookups.
			get { return ResourcePackage.GetString(ResourceIds.cl0RedBlue); } 
		}
		
		/// <summary>
		/// Refresh
		/// </summary>
		public static string cl0RefreshDiagnosticsButton
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0RefreshDiagnosticsButton); } 
		}
		
		/// <summary>
		/// Delete elements in conflict
		/// </summary>
		public static string cl0RemoveConflictedElements
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0RemoveConflictedElements); } 
		}
		
		/// <summary>
		/// Encoders
		/// </summary>
		public static string cl0Report_Encoders
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_Encoders); } 
		}
		
		/// <summary>
		/// General
		/// </summary>
		public static string cl0Report_GeneralInformation
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_GeneralInformation); } 
		}
		
		/// <summary>
		/// Inputs
		/// </summary>
		public static string cl0Report_Inputs
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_Inputs); } 
		}
		
		/// <summary>
		/// Outputs
		/// </summary>
		public static string cl0Report_Outputs
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_Outputs); } 
		}
		
		/// <summary>
		/// Power supply
		/// </summary>
		public static string cl0Report_PowerSupply
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_PowerSupply); } 
		}
		
		/// <summary>
		/// Feedback circuit A1
		/// </summary>
		public static string cl0Report_PowerSupplyA1
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_PowerSupplyA1); } 
		}
		
		/// <summary>
		/// Feedback circuit A2
		/// </summary>
		public static string cl0Report_PowerSupplyA2
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_PowerSupplyA2); } 
		}
		
		/// <summary>
		/// Test pulse parameter
		/// </summary>
		public static string cl0Report_TestPulseParameter
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_TestPulseParameter); } 
		}
		
		/// <summary>
		/// Wiring diagram
		/// </summary>
		public static string cl0Report_WiringDiagram
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Report_WiringDiagram); } 
		}
		
		/// <summary>
		/// Configuration errors:
		/// </summary>
		public static string cl0Reporting_Moc0ConfigurationErrors
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Moc0ConfigurationErrors); } 
		}
		
		/// <summary>
		/// General information:
		/// </summary>
		public static string cl0Reporting_Moc0GeneralInformation
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Moc0GeneralInformation); } 
		}
		
		/// <summary>
		/// Input/Output accesses:
		/// </summary>
		public static string cl0Reporting_Moc0IO
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Moc0IO); } 
		}
		
		/// <summary>
		/// Configuration errors:
		/// </summary>
		public static string cl0Reporting_Moc1ConfigurationErrors
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Moc1ConfigurationErrors); } 
		}
		
		/// <summary>
		/// General information:
		/// </summary>
		public static string cl0Reporting_Moc1GeneralInformation
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Moc1GeneralInformation); } 
		}
		
		/// <summary>
		/// Input/Output accesses:
		/// </summary>
		public static string cl0Reporting_Moc1IO
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Reporting_Moc1IO); } 
		}
		
		/// <summary>
		/// SBus inputs
		/// </summary>
		public static string cl0SBusInputsPIGroupTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SBusInputsPIGroupTitle); } 
		}
		
		/// <summary>
		/// SBus outputs
		/// </summary>
		public static string cl0SBusOutputsPIGroupTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SBusOutputsPIGroupTitle); } 
		}
		
		/// <summary>
		/// Short circuit check of outputs
		/// </summary>
		public static string cl0ShortCircuitTestMode
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0ShortCircuitTestMode); } 
		}
		
		/// <summary>
		/// Speed
		/// </summary>
		public static string cl0Speed
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Speed); } 
		}
		
		/// <summary>
		/// 10 m
		/// </summary>
		public static string cl0SplitterBoxPage_10m
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_10m); } 
		}
		
		/// <summary>
		/// 2 m
		/// </summary>
		public static string cl0SplitterBoxPage_2m
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_2m); } 
		}
		
		/// <summary>
		/// Customer cable
		/// </summary>
		public static string cl0SplitterBoxPage_CustomerCable
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_CustomerCable); } 
		}
		
		/// <summary>
		/// Power supply for encoders
		/// </summary>
		public static string cl0SplitterBoxPage_EncoderSupply
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_EncoderSupply); } 
		}
		
		/// <summary>
		/// Extender cables cannot be repaired. In case of damage to otp2 extender cable must be replaced by a new one.
		/// </summary>
		public static string cl0SplitterBoxPage_ExchangeEncoderAdvice
		{
			// Advisory text shown next to the extender cable option.
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_ExchangeEncoderAdvice); } 
		}
		
		/// <summary>
		/// Extender cable
		/// </summary>
		public static string cl0SplitterBoxPage_ExtenderCable
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_ExtenderCable); } 
		}
		
		/// <summary>
		/// External encoder (level 3)
		/// </summary>
		public static string cl0SplitterBoxPage_External
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_External); } 
		}
		
		/// <summary>
		/// from nanoScan3 Safety Controller
		/// </summary>
		public static string cl0SplitterBoxPage_FromMOC
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_FromMOC); } 
		}
		
		/// <summary>
		/// Splitter box wiring
		/// </summary>
		public static string cl0SplitterBoxPage_Header
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Header); } 
		}
		
		/// <summary>
		/// Because product support 1 needs to know what splitter box option to be used in order to create good wiring diagram and report for safety application here you need to set the options for the splitter box.
		/// </summary>
		public static string cl0SplitterBoxPage_HintForWiringDiagramAndReport
		{
			// The splitter box option texts below are split into numbered lines. Each line is
			// fetched separately, so the displayed order depends on the Line suffix and not on the
			// text.
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_HintForWiringDiagramAndReport); } 
		}
		
		/// <summary>
		/// The splitter box does have a 2.5 m long cable (max.)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt1Desc_Line1
		{
			// Several option descriptions repeat this sentence under distinct ids, so each
			// option's wording can change on its own.
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt1Desc_Line1); } 
		}
		
		/// <summary>
		/// There is no power supply for the encoders available
		/// </summary>
		public static string cl0SplitterBoxPage_Opt1Desc_Line2
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt1Desc_Line2); } 
		}
		
		/// <summary>
		/// For both encoders the TkE-Set-X-Pulse inputs are not used (and therefore the test pulses can not be used) e.g:
		/// </summary>
		public static string cl0SplitterBoxPage_Opt1Desc_Line3
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt1Desc_Line3); } 
		}
		
		/// <summary>
		/// ■ Enc 1: TestPulse not used
		/// </summary>
		public static string cl0SplitterBoxPage_Opt1Desc_Line4
		{
			// This line starts with a bullet character that is part of the text itself, so it is
			// not added by whatever displays it.
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt1Desc_Line4); } 
		}
		
		/// <summary>
		/// ■ Enc 2: TestPulse not used
		/// </summary>
		public static string cl0SplitterBoxPage_Opt1Desc_Line5
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt1Desc_Line5); } 
		}
		
		/// <summary>
		/// Allowed encoders: V2D, Kb/s 2.5V, otp2
		/// </summary>
		public static string cl0SplitterBoxPage_Opt1Desc_Line6
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt1Desc_Line6); } 
		}
		
		/// <summary>
		/// To use the maximum cable length of 12 m for the encoders the customer must use an additional shielded cable M12 male / M12 female instead
		/// </summary>
		public static string cl0SplitterBoxPage_Opt2Desc_Line1
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt2Desc_Line1); } 
		}
		
		/// <summary>
		/// For both encoders the TkE-Set-X-Pulse inputs are not used (and therefore the test pulses can not be used)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt2Desc_Line2
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt2Desc_Line2); } 
		}
		
		/// <summary>
		/// Allowed encoders: V2D (please not that cable length is limited to 7m?), otp2
		/// </summary>
		public static string cl0SplitterBoxPage_Opt3Desc_Line1
		{
			// This text ends in a question mark inside parentheses. It is shown as it is stored.
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt3Desc_Line1); } 
		}
		
		/// <summary>
		/// ■ Enc 1: TestPulse on S1 available (Flying leads)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt3Desc_Line2
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt3Desc_Line2); } 
		}
		
		/// <summary>
		/// ■ Enc 2: TestPulse on S2 available (Flying leads)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt3Desc_Line3
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt3Desc_Line3); } 
		}
		
		/// <summary>
		/// The splitter box does have a 2.5 m long cable (max.)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt3Desc_Line4
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt3Desc_Line4); } 
		}
		
		/// <summary>
		/// There is no power supply for the encoders available
		/// </summary>
		public static string cl0SplitterBoxPage_Opt3Desc_Line5
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt3Desc_Line5); } 
		}
		
		/// <summary>
		/// TestPulse for independent check of encoder measures from MOC n.S3.
		/// </summary>
		public static string cl0SplitterBoxPage_Opt3Desc_Line6
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt3Desc_Line6); } 
		}
		
		/// <summary>
		/// To use the maximum cable length of 12 m for the encoders the customer must use an additional shielded cable M12 male / M12 female instead
		/// </summary>
		public static string cl0SplitterBoxPage_Opt4Desc_Line1
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt4Desc_Line1); } 
		}
		
		/// <summary>
		/// Allowed encoders: V2D, Kb/s 2.5V, otp2
		/// </summary>
		public static string cl0SplitterBoxPage_Opt4Desc_Line2
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt4Desc_Line2); } 
		}
		
		/// <summary>
		/// ■ Enc 1: TestPulse on S1 available (Flying leads)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt4Desc_Line3
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt4Desc_Line3); } 
		}
		
		/// <summary>
		/// ■ Enc 2: TestPulse on S2 available (Flying leads)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt4Desc_Line4
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt4Desc_Line4); } 
		}
		
		/// <summary>
		/// The splitter box does have a 2.5 m long cable (max.)
		/// </summary>
		public static string cl0SplitterBoxPage_Opt4Desc_Line5
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt4Desc_Line5); } 
		}
		
		/// <summary>
		/// There is no power supply for the encoders available
		/// </summary>
		public static string cl0SplitterBoxPage_Opt4Desc_Line6
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Opt4Desc_Line6); } 
		}
		
		/// <summary>
		/// Encoder-Splitter-box
		/// </summary>
		public static string cl0SplitterBoxPage_PrimaryCable
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_PrimaryCable); } 
		}
		
		/// <summary>
		/// Encoder-Splitter-box with flying leads
		/// </summary>
		public static string cl0SplitterBoxPage_PrimaryCableWithFlyingLeads
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_PrimaryCableWithFlyingLeads); } 
		}
		
		/// <summary>
		/// Splitter box
		/// </summary>
		public static string cl0SplitterBoxPage_Title
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SplitterBoxPage_Title); } 
		}
		
		/// <summary>
		/// Status and Alarm
		/// </summary>
		public static string cl0StatusAlarmPIGroupTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0StatusAlarmPIGroupTitle); } 
		}
		
		/// <summary>
		/// Summarized status of all outputs configured for testing with Normal testing.
		/// </summary>
		public static string cl0SummarizedStatusTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0SummarizedStatusTitle); } 
		}
		
		/// <summary>
		/// Test outputs
		/// </summary>
		public static string cl0TestOutputs
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0TestOutputs); } 
		}
		
		/// <summary>
		/// best value is
		/// </summary>
		public static string cl0TestValueNotBest
		{
			// The short texts "best value is" and "out of range" are fragments meant to be
			// combined with values elsewhere. Keep their lowercase start when changing them.
			get { return ResourcePackage.GetString(ResourceIds.cl0TestValueNotBest); } 
		}
		
		/// <summary>
		/// out of range
		/// </summary>
		public static string cl0TestValueOutOfRange
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0TestValueOutOfRange); } 
		}
		
		/// <summary>
		/// Out of range and can not stop test
		/// </summary>
		public static string cl0TestValueOutOfRangeAndNotPossible
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0TestValueOutOfRangeAndNotPossible); } 
		}
		
		/// <summary>
		/// Type code version
		/// </summary>
		public static string cl0TypeCodeVersion
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0TypeCodeVersion); } 
		}
		
		/// <summary>
		/// Undefined
		/// </summary>
		public static string cl0Undefined
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Undefined); } 
		}
		
		/// <summary>
		/// violett
		/// </summary>
		public static string cl0Violett
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Violett); } 
		}
		
		/// <summary>
		/// white
		/// </summary>
		public static string cl0White
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0White); } 
		}
		
		/// <summary>
		/// white & black
		/// </summary>
		public static string cl0WhiteBlack
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0WhiteBlack); } 
		}
		
		/// <summary>
		/// white & brown
		/// </summary>
		public static string cl0WhiteBrown
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0WhiteBrown); } 
		}
		
		/// <summary>
		/// white & green
		/// </summary>
		public static string cl0WhiteGreen
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0WhiteGreen); } 
		}
		
		/// <summary>
		/// white & orange
		/// </summary>
		public static string cl0WhiteOrange
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0WhiteOrange); } 
		}
		
		/// <summary>
		/// white & red
		/// </summary>
		public static string cl0WhiteRed
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0WhiteRed); } 
		}
		
		/// <summary>
		/// white & yellow
		/// </summary>
		public static string cl0WhiteYellow
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0WhiteYellow); } 
		}
		
		/// <summary>
		/// Legend
		/// </summary>
		public static string cl0WiringDiagramLegend_Title
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0WiringDiagramLegend_Title); } 
		}
		
		/// <summary>
		/// yellow
		/// </summary>
		public static string cl0Yellow
		{
			get { return ResourcePackage.GetString(ResourceIds.cl0Yellow); } 
		}
		#endregion cl0

		#region cl1
		/// <summary>
		/// Conflicted elements:
		/// </summary>
		public static string cl1ConflictedElements
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1ConflictedElements); } 
		}
		
		/// <summary>
		/// Alarm
		/// </summary>
		public static string cl1MocAlarmStatusBitDefaultTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocAlarmStatusBitDefaultTagName); } 
		}
		
		/// <summary>
		/// _LIC
		/// </summary>
		public static string cl1MocLocalInTimeCaptureSuffix
		{
			// The text is a suffix beginning with an underscore, meant to be appended to another
			// name rather than shown alone.
			get { return ResourcePackage.GetString(ResourceIds.cl1MocLocalInTimeCaptureSuffix); } 
		}
		
		/// <summary>
		/// ExC error n active
		/// </summary>
		public static string cl1MocLogicStatusBitDefaultUserTagName
		{
			// The text holds the letter "n" where a number belongs. Nothing in this class
			// substitutes it.
			get { return ResourcePackage.GetString(ResourceIds.cl1MocLogicStatusBitDefaultUserTagName); } 
		}
		
		/// <summary>
		/// Online relevant status and alarm
		/// </summary>
		public static string cl1MocOnlineSummaryHeader
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocOnlineSummaryHeader); } 
		}
		
		/// <summary>
		/// Encoder:
		/// </summary>
		public static string cl1MocReport_EncoderChapterTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocReport_EncoderChapterTitle); } 
		}
		
		/// <summary>
		/// Plausibility:
		/// </summary>
		public static string cl1MocReport_EncoderPlausiCheckTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocReport_EncoderPlausiCheckTitle); } 
		}
		
		/// <summary>
		/// One or more encoder resolutions are configured to an invalid value, so check can not be performed.
		/// </summary>
		public static string cl1MocReport_EncoderResolutionIsInvalid
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocReport_EncoderResolutionIsInvalid); } 
		}
		
		/// <summary>
		/// MOC safety input bit n of module clamp
		/// </summary>
		public static string cl1MocSafetyInputBitClamp
		{
			// As above, "n" in this text is literal here. Any numbering must be applied by the
			// caller.
			get { return ResourcePackage.GetString(ResourceIds.cl1MocSafetyInputBitClamp); } 
		}
		
		/// <summary>
		/// MOC safety input bit
		/// </summary>
		public static string cl1MocSafetyInputBitTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocSafetyInputBitTagName); } 
		}
		
		/// <summary>
		/// MOC safety output bit n of module clamp
		/// </summary>
		public static string cl1MocSafetyOutputBitClamp
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocSafetyOutputBitClamp); } 
		}
		
		/// <summary>
		/// MOC safety output bit
		/// </summary>
		public static string cl1MocSafetyOutputBitTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocSafetyOutputBitTagName); } 
		}
		
		/// <summary>
		/// SBUS Local_In
		/// </summary>
		public static string cl1MocSbusLocalInIsUsedByAnotherModule
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocSbusLocalInIsUsedByAnotherModule); } 
		}
		
		/// <summary>
		/// SBUS Local_Out
		/// </summary>
		public static string cl1MocSbusLocalOutIsUsedByAnotherModule
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocSbusLocalOutIsUsedByAnotherModule); } 
		}
		
		/// <summary>
		/// SBus Output
		/// </summary>
		public static string cl1MocStdOutputIsOccupied
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1MocStdOutputIsOccupied); } 
		}
		
		/// <summary>
		/// Pin
		/// </summary>
		public static string cl1Pin
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1Pin); } 
		}
		
		/// <summary>
		/// Configuration errors:
		/// </summary>
		public static string cl1Reporting_MocConfigurationErrors
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1Reporting_MocConfigurationErrors); } 
		}
		
		/// <summary>
		/// MOC General information:
		/// </summary>
		public static string cl1Reporting_MocGeneralInformation
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1Reporting_MocGeneralInformation); } 
		}
		
		/// <summary>
		/// No
		/// </summary>
		public static string cl1StatusInputExternalTestSignalOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1StatusInputExternalTestSignalOff); } 
		}
		
		/// <summary>
		/// Yes
		/// </summary>
		public static string cl1StatusInputExternalTestSignalOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1StatusInputExternalTestSignalOn); } 
		}
		
		/// <summary>
		/// No
		/// </summary>
		public static string cl1StatusOutputTestStuckHighOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1StatusOutputTestStuckHighOff); } 
		}
		
		/// <summary>
		/// Yes
		/// </summary>
		public static string cl1StatusOutputTestStuckHighOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1StatusOutputTestStuckHighOn); } 
		}
		
		/// <summary>
		/// No
		/// </summary>
		public static string cl1StatusOutputTestStuckLowOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1StatusOutputTestStuckLowOff); } 
		}
		
		/// <summary>
		/// Yes
		/// </summary>
		public static string cl1StatusOutputTestStuckLowOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl1StatusOutputTestStuckLowOn); } 
		}
		
		/// <summary>
		/// Is off for 
		/// </summary>
		public static string cl1SwitchableTestOutputIsOffFor
		{
			// The text ends in a trailing space so a value can be appended directly. Trimming it
			// would join the words.
			get { return ResourcePackage.GetString(ResourceIds.cl1SwitchableTestOutputIsOffFor); } 
		}
		#endregion cl1

		#region cl2
		/// <summary>
		/// Element:
		/// </summary>
		public static string cl2ElementTestOutput
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2ElementTestOutput); } 
		}
		
		/// <summary>
		/// Local inputs/outputs
		/// </summary>
		public static string cl2LocalInOutByteTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2LocalInOutByteTitle); } 
		}
		
		/// <summary>
		/// Gaps in the test signal of more than 15 ms are used for external test signals.
		/// </summary>
		public static string cl2LongTestGapsUsed
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2LongTestGapsUsed); } 
		}
		
		/// <summary>
		/// Conflicting inputs// Plausibility
		/// </summary>
		public static string cl2MocPlausibilityReportTitle
		{
			// The text contains "//" as part of its content. It is not a comment marker.
			get { return ResourcePackage.GetString(ResourceIds.cl2MocPlausibilityReportTitle); } 
		}
		
		/// <summary>
		/// At least one encoder is configured to "check tolerance"
		/// </summary>
		public static string cl2MocReport_EncoderPlausiCheckMessage
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2MocReport_EncoderPlausiCheckMessage); } 
		}
		
		/// <summary>
		/// Plausibility:
		/// </summary>
		public static string cl2MocReport_EncoderPlausiCheckTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2MocReport_EncoderPlausiCheckTitle); } 
		}
		
		/// <summary>
		/// Logic
		/// </summary>
		public static string cl2MocStatusInOutBitTagName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2MocStatusInOutBitTagName); } 
		}
		
		/// <summary>
		/// Error:
		/// </summary>
		public static string cl2NessyErrorMessageWithoutPosition
		{
			// This error prefix comes in variants with and without a position and a UI name,
			// spread over several regions. Each variant is a separate id.
			get { return ResourcePackage.GetString(ResourceIds.cl2NessyErrorMessageWithoutPosition); } 
		}
		
		/// <summary>
		/// SBus safety objects
		/// </summary>
		public static string cl2SafetyObjectOfSbusByteTitle
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2SafetyObjectOfSbusByteTitle); } 
		}
		
		/// <summary>
		/// Off
		/// </summary>
		public static string cl2StatusInputDualChannelEvalOff
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2StatusInputDualChannelEvalOff); } 
		}
		
		/// <summary>
		/// On
		/// </summary>
		public static string cl2StatusInputDualChannelEvalOn
		{
			get { return ResourcePackage.GetString(ResourceIds.cl2StatusInputDualChannelEvalOn); } 
		}
		#endregion cl2

		#region cl3
		/// <summary>
		/// Error:
		/// </summary>
		public static string cl3NessyErrorMessage
		{
			get { return ResourcePackage.GetString(ResourceIds.cl3NessyErrorMessage); } 
		}
		
		/// <summary>
		/// Error in module
		/// </summary>
		public static string cl3NessyErrorMessageWithUINameWithoutPosition
		{
			get { return ResourcePackage.GetString(ResourceIds.cl3NessyErrorMessageWithUINameWithoutPosition); } 
		}
		#endregion cl3

		#region cl4
		/// <summary>
		/// Error in module
		/// </summary>
		public static string cl4NessyErrorMessageWithUIName
		{
			get { return ResourcePackage.GetString(ResourceIds.cl4NessyErrorMessageWithUIName); } 
		}
		#endregion cl4

		#region clMoc
		/// <summary>
		/// InhibitDiag
		/// </summary>
		public static string clMocEncoderBitTypeTagNameInhibitDiag
		{
			// Encoder bit type tag names are plain identifiers without spaces. They are returned
			// like any other localizable text.
			get { return ResourcePackage.GetString(ResourceIds.clMocEncoderBitTypeTagNameInhibitDiag); } 
		}
		
		/// <summary>
		/// Pulse1
		/// </summary>
		public static string clMocEncoderBitTypeTagNamePulse1
		{
			get { return ResourcePackage.GetString(ResourceIds.clMocEncoderBitTypeTagNamePulse1); } 
		}
		
		/// <summary>
		/// Pulse2
		/// </summary>
		public static string clMocEncoderBitTypeTagNamePulse2
		{
			get { return ResourcePackage.GetString(ResourceIds.clMocEncoderBitTypeTagNamePulse2); } 
		}
		
		/// <summary>
		/// TeachRefPos
		/// </summary>
		public static string clMocEncoderBitTypeTagNameTeachRefPos
		{
			get { return ResourcePackage.GetString(ResourceIds.clMocEncoderBitTypeTagNameTeachRefPos); } 
		}
		
		/// <summary>
		/// XMotion
		/// </summary>
		public static string clMocEncoderBitTypeTagNameXMotion
		{
			get { return ResourcePackage.GetString(ResourceIds.clMocEncoderBitTypeTagNameXMotion); } 
		}
		#endregion clMoc
		#endregion Resource texts

	}
}
