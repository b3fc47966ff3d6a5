using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using Dorreren.ResourceManagement;
using IO = System.IO;


namespace BelteVex.FSModule.Moc.Resources
{
	/// <summary>
	/// This code was generated. If you modify this file, your changes may be overwritten at any time.
	/// Provides access to binary icon and image resources defined in the corresponding
	/// FS resources package.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ImageResourceCodeGen.CodeGenerator", "1.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public partial class ImageResourceHelper : System.ComponentModel.Component
	{
		/// <summary>
		/// Expects resources to be in a Resources folder next to this assembly.
		/// </summary>
		private static readonly string _resourcesPath =
			IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
			@"\Resources";

		private static readonly string _resourcesBaseName = "MocModule";

		private static readonly FSResourcePackage _resourcePackage =
			FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

		/// <summary>
		/// Provides access to the resource package
		/// </summary>
		public static FSResourcePackage ResourcePackage
		{
			get { return _resourcePackage; }
		}

		/// <summary>
		/// List of all the resource IDs available
		/// </summary>
		public static class ResourceIds
		{
			public static IEnumerable<string> AvailableResourceIds
			{
				get
				{
					yield return ResourceIds.AppGeneratorPage;
					yield return ResourceIds.ApplicationPageFallbackImage;
					yield return ResourceIds.CompactUntestedOutput;
					yield return ResourceIds.DiagnosticsGray;
					yield return ResourceIds.DiagnosticsGreen;
					yield return ResourceIds.DiagnosticsRed;
					yield return ResourceIds.EmptyInputChannel;
					yield return ResourceIds.EmptyOutputChannel;
					yield return ResourceIds.ExpandedUntestedOutput;
					yield return ResourceIds.Info;
					yield return ResourceIds.InputCompactBright;
					yield return ResourceIds.InputCompactPlaceHere;
					yield return ResourceIds.InputExpandedBright;
					yield return ResourceIds.InputExpandedPlaceHere;
					yield return ResourceIds.InputModeDualChannelComplementary;
					yield return ResourceIds.InputModeDualChannelComplementaryTested;
					yield return ResourceIds.InputModeDualChannelEquivChainNC;
					yield return ResourceIds.InputModeDualChannelEquivChainNCTested;
					yield return ResourceIds.InputModeDualChannelEquivChainNO;
					yield return ResourceIds.InputModeDualChannelEquivChainNOTested;
					yield return ResourceIds.InputModeDualChannelEquivShortCircuit;
					yield return ResourceIds.InputModeDualChannelEquivShortCircuitMulti;
					yield return ResourceIds.InputModeDualChannelEquivShortCircuitMultiTested;
					yield return ResourceIds.InputModeDualChannelEquivShortCircuitTested;
					yield return ResourceIds.InputModeSingleChannelNC;
					yield return ResourceIds.InputModeSingleChannelNCTested;
					yield return ResourceIds.InputModeSingleChannelNO;
					yield return ResourceIds.InputModeSingleChannelNOTested;
					yield return ResourceIds.InvalidConfig;
					yield return ResourceIds.LedCompactGreen;
					yield return ResourceIds.LedCompactOrange;
					yield return ResourceIds.LedCompactRed;
					yield return ResourceIds.LedExpandedGreen;
					yield return ResourceIds.LedExpandedOrange;
					yield return ResourceIds.LedExpandedRed;
					yield return ResourceIds.NotBestConfig;
					yield return ResourceIds.OutputCompactBright;
					yield return ResourceIds.OutputCompactPlaceHere;
					yield return ResourceIds.OutputExpandedBright;
					yield return ResourceIds.OutputExpandedPlaceHere;
					yield return ResourceIds.OutputModeDualChannelEquiv;
					yield return ResourceIds.OutputModeSingleChannel;
					yield return ResourceIds.PowerSupply;
					yield return ResourceIds.SwitchableTestOutputNotTested;
					yield return ResourceIds.SwitchableTestOutputOff;
					yield return ResourceIds.SwitchableTestOutputTested;
					yield return ResourceIds.Tested;
					yield return ResourceIds.TestedChannelCompact;
					yield return ResourceIds.TestedChannelExpanded;
					yield return ResourceIds.TestedRed;
					yield return ResourceIds.TestGap;
					yield return ResourceIds.UpdateDiagnostics;
					yield return ResourceIds.Moc1ProcessImage;
					yield return ResourceIds.EncoderCompactBright;
					yield return ResourceIds.EncoderCompactPlaceHere;
					yield return ResourceIds.EncoderExpandedBright;
					yield return ResourceIds.EncoderExpandedPlaceHere;
					yield return ResourceIds.EncoderPIBit;
					yield return ResourceIds.StdOutCompactBright;
					yield return ResourceIds.StdOutCompactPlaceHere;
					yield return ResourceIds.StdOutExpandedBright;
					yield return ResourceIds.StdOutExpandedPlaceHere;
					yield return ResourceIds.OutputModeBipolar;
					yield return ResourceIds.LogicStatusPIBit;
					yield return ResourceIds.EmptyEncoderChannel;
					yield return ResourceIds.TimeCaptureModeTested;
					yield return ResourceIds.TimeCaptureModeUntested;
					yield return ResourceIds.Splitterbox;
					yield return ResourceIds.Moc0ProcessImage;
					yield return ResourceIds.Moc0CompactOffline;
					yield return ResourceIds.Moc0CompactOnline;
					yield return ResourceIds.Moc0ExpandedOffline;
					yield return ResourceIds.Moc0ExpandedOnline;
					yield return ResourceIds.Moc0PmlViewer;
					yield return ResourceIds.Moc0Disabled;
					yield return ResourceIds.Moc0DragDrop;
					yield return ResourceIds.Moc0Enabled;
					yield return ResourceIds.SplitterBoxPage_1;
					yield return ResourceIds.SplitterBoxPage_2;
					yield return ResourceIds.EncoderCompactNormal;
					yield return ResourceIds.EncoderExpandedNormal;
					yield return ResourceIds.EncOnlineStateBothSet;
					yield return ResourceIds.EncOnlineStateNoneSet;
					yield return ResourceIds.EncOnlineStateFirstTrackSet;
					yield return ResourceIds.EncOnlineStateSecondTrackSet;
					yield return ResourceIds.LogicStatusGroup;
					yield return ResourceIds.Encoder1FE;
					yield return ResourceIds.Encoder2FE;
					yield return ResourceIds.GenericDataSourceFE;
					yield return ResourceIds.SbusInFE;
					yield return ResourceIds.SbusOutFE;
					yield return ResourceIds.EncOnlineStateBothSetExpanded;
					yield return ResourceIds.EncOnlineStateFirstTrackSetExpanded;
					yield return ResourceIds.EncOnlineStateNoneSetExpanded;
					yield return ResourceIds.EncOnlineStateSecondTrackSetExpanded;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_FX3_MOC0;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt1_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt1_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt1_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt1_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt2_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt2_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt2_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt2_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt3_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt3_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt3_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt3_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt4_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt4_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt4_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_None_Opt4_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E2_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E1_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E1_Moc;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E2_Ext;
					yield return ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E2_Moc;
					yield return ResourceIds.LogicState;
					yield return ResourceIds.ParkingAreaPI;
					yield return ResourceIds.SplitterBox_NoPpi_Overlay;
					yield return ResourceIds.SplitterBox_Opt1_Ext_Ext;
					yield return ResourceIds.SplitterBox_Opt1_Ext_Moc;
					yield return ResourceIds.SplitterBox_Opt1_Moc_Ext;
					yield return ResourceIds.SplitterBox_Opt1_Moc_Moc;
					yield return ResourceIds.SplitterBox_Opt2_Ext_Ext;
					yield return ResourceIds.SplitterBox_Opt2_Ext_Moc;
					yield return ResourceIds.SplitterBox_Opt2_Moc_Ext;
					yield return ResourceIds.SplitterBox_Opt2_Moc_Moc;
					yield return ResourceIds.SplitterBox_Opt3_Ext_Ext;
					yield return ResourceIds.SplitterBox_Opt3_Ext_Moc;
					yield return ResourceIds.SplitterBox_Opt3_Moc_Ext;
					yield return ResourceIds.SplitterBox_Opt3_Moc_Moc;
					yield return ResourceIds.SplitterBox_Opt4;
					yield return ResourceIds.SplitterBox_Ppi1Output_Overlay;
					yield return ResourceIds.SplitterBox_Ppi2Outputs_Overlay;
					yield return ResourceIds.Moc1CompactOffline;
					yield return ResourceIds.Moc1CompactOnline;
					yield return ResourceIds.Moc1ExpandedOffline;
					yield return ResourceIds.Moc1ExpandedOnline;
					yield return ResourceIds.Moc1PmlViewer;
					yield return ResourceIds.Moc1Disabled;
					yield return ResourceIds.Moc1DragDrop;
					yield return ResourceIds.Moc1Enabled;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI;
					yield return ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI;
				}
			}

			/// <summary><img src="AppGeneratorPage.png" align="left" alt="AppGeneratorPage" /></summary>
			public static string AppGeneratorPage
			{
				get { return "AppGeneratorPage"; }
			}

			/// <summary><img src="ApplicationPageFallbackImage.png" align="left" alt="ApplicationPageFallbackImage" /></summary>
			public static string ApplicationPageFallbackImage
			{
				get { return "ApplicationPageFallbackImage"; }
			}

			/// <summary><img src="CompactUntestedOutput.png" align="left" alt="CompactUntestedOutput" /></summary>
			public static string CompactUntestedOutput
			{
				get { return "CompactUntestedOutput"; }
			}

			/// <summary><img src="DiagnosticsGray.png" align="left" alt="DiagnosticsGray" /></summary>
			public static string DiagnosticsGray
			{
				get { return "DiagnosticsGray"; }
			}

			/// <summary><img src="DiagnosticsGreen.png" align="left" alt="DiagnosticsGreen" /></summary>
			public static string DiagnosticsGreen
			{
				get { return "DiagnosticsGreen"; }
			}

			/// <summary><img src="DiagnosticsRed.png" align="left" alt="DiagnosticsRed" /></summary>
			public static string DiagnosticsRed
			{
				get { return "DiagnosticsRed"; }
			}

			/// <summary><img src="EmptyInputChannel.png" align="left" alt="EmptyInputChannel" /></summary>
			public static string EmptyInputChannel
			{
				get { return "EmptyInputChannel"; }
			}

			/// <summary><img src="EmptyOutputChannel.png" align="left" alt="EmptyOutputChannel" /></summary>
			public static string EmptyOutputChannel
			{
				get { return "EmptyOutputChannel"; }
			}

			/// <summary><img src="ExpandedUntestedOutput.png" align="left" alt="ExpandedUntestedOutput" /></summary>
			public static string ExpandedUntestedOutput
			{
				get { return "ExpandedUntestedOutput"; }
			}

			/// <summary><img src="Info.png" align="left" alt="Info" /></summary>
			public static string Info
			{
				get { return "Info"; }
			}

			/// <summary><img src="InputCompactBright.png" align="left" alt="InputCompactBright" /></summary>
			public static string InputCompactBright
			{
				get { return "InputCompactBright"; }
			}

			/// <summary><img src="InputCompactPlaceHere.png" align="left" alt="InputCompactPlaceHere" /></summary>
			public static string InputCompactPlaceHere
			{
				get { return "InputCompactPlaceHere"; }
			}

			/// <summary><img src="InputExpandedBright.png" align="left" alt="InputExpandedBright" /></summary>
			public static string InputExpandedBright
			{
				get { return "InputExpandedBright"; }
			}

			/// <summary><img src="InputExpandedPlaceHere.png" align="left" alt="InputExpandedPlaceHere" /></summary>
			public static string InputExpandedPlaceHere
			{
				get { return "InputExpandedPlaceHere"; }
			}

			/// <summary><img src="InputModeDualChannelComplementary.png" align="left" alt="InputModeDualChannelComplementary" /></summary>
			public static string InputModeDualChannelComplementary
			{
				get { return "InputModeDualChannelComplementary"; }
			}

			/// <summary><img src="InputModeDualChannelComplementaryTested.png" align="left" alt="InputModeDualChannelComplementaryTested" /></summary>
			public static string InputModeDualChannelComplementaryTested
			{
				get { return "InputModeDualChannelComplementaryTested"; }
			}

			/// <summary><img src="InputModeDualChannelEquivChainNC.png" align="left" alt="InputModeDualChannelEquivChainNC" /></summary>
			public static string InputModeDualChannelEquivChainNC
			{
				get { return "InputModeDualChannelEquivChainNC"; }
			}

			/// <summary><img src="InputModeDualChannelEquivChainNCTested.png" align="left" alt="InputModeDualChannelEquivChainNCTested" /></summary>
			public static string InputModeDualChannelEquivChainNCTested
			{
				get { return "InputModeDualChannelEquivChainNCTested"; }
			}

			/// <summary><img src="InputModeDualChannelEquivChainNO.png" align="left" alt="InputModeDualChannelEquivChainNO" /></summary>
			public static string InputModeDualChannelEquivChainNO
			{
				get { return "InputModeDualChannelEquivChainNO"; }
			}

			/// <summary><img src="InputModeDualChannelEquivChainNOTested.png" align="left" alt="InputModeDualChannelEquivChainNOTested" /></summary>
			public static string InputModeDualChannelEquivChainNOTested
			{
				get { return "InputModeDualChannelEquivChainNOTested"; }
			}

			/// <summary><img src="InputModeDualChannelEquivShortCircuit.png" align="left" alt="InputModeDualChannelEquivShortCircuit" /></summary>
			public static string InputModeDualChannelEquivShortCircuit
			{
				get { return "InputModeDualChannelEquivShortCircuit"; }
			}

			/// <summary><img src="InputModeDualChannelEquivShortCircuitMulti.png" align="left" alt="InputModeDualChannelEquivShortCircuitMulti" /></summary>
			public static string InputModeDualChannelEquivShortCircuitMulti
			{
				get { return "InputModeDualChannelEquivShortCircuitMulti"; }
			}

			/// <summary><img src="InputModeDualChannelEquivShortCircuitMultiTested.png" align="left" alt="InputModeDualChannelEquivShortCircuitMultiTested" /></summary>
			public static string InputModeDualChannelEquivShortCircuitMultiTested
			{
				get { return "InputModeDualChannelEquivShortCircuitMultiTested"; }
			}

			/// <summary><img src="InputModeDualChannelEquivShortCircuitTested.png" align="left" alt="InputModeDualChannelEquivShortCircuitTested" /></summary>
			public static string InputModeDualChannelEquivShortCircuitTested
			{
				get { return "InputModeDualChannelEquivShortCircuitTested"; }
			}

			/// <summary><img src="InputModeSingleChannelNC.png" align="left" alt="InputModeSingleChannelNC" /></summary>
			public static string InputModeSingleChannelNC
			{
				get { return "InputModeSingleChannelNC"; }
			}

			/// <summary><img src="InputModeSingleChannelNCTested.png" align="left" alt="InputModeSingleChannelNCTested" /></summary>
			public static string InputModeSingleChannelNCTested
			{
				get { return "InputModeSingleChannelNCTested"; }
			}

			/// <summary><img src="InputModeSingleChannelNO.png" align="left" alt="InputModeSingleChannelNO" /></summary>
			public static string InputModeSingleChannelNO
			{
				get { return "InputModeSingleChannelNO"; }
			}

			/// <summary><img src="InputModeSingleChannelNOTested.png" align="left" alt="InputModeSingleChannelNOTested" /></summary>
			public static string InputModeSingleChannelNOTested
			{
				get { return "InputModeSingleChannelNOTested"; }
			}

			/// <summary><img src="InvalidConfig.png" align="left" alt="InvalidConfig" /></summary>
			public static string InvalidConfig
			{
				get { return "InvalidConfig"; }
			}

			/// <summary><img src="LedCompactGreen.png" align="left" alt="LedCompactGreen" /></summary>
			public static string LedCompactGreen
			{
				get { return "LedCompactGreen"; }
			}

			/// <summary><img src="LedCompactOrange.png" align="left" alt="LedCompactOrange" /></summary>
			public static string LedCompactOrange
			{
				get { return "LedCompactOrange"; }
			}

			/// <summary><img src="LedCompactRed.png" align="left" alt="LedCompactRed" /></summary>
			public static string LedCompactRed
			{
				get { return "LedCompactRed"; }
			}

			/// <summary><img src="LedExpandedGreen.png" align="left" alt="LedExpandedGreen" /></summary>
			public static string LedExpandedGreen
			{
				get { return "LedExpandedGreen"; }
			}

			/// <summary><img src="LedExpandedOrange.png" align="left" alt="LedExpandedOrange" /></summary>
			public static string LedExpandedOrange
			{
				get { return "LedExpandedOrange"; }
			}

			/// <summary><img src="LedExpandedRed.png" align="left" alt="LedExpandedRed" /></summary>
			public static string LedExpandedRed
			{
				get { return "LedExpandedRed"; }
			}

			/// <summary><img src="NotBestConfig.png" align="left" alt="NotBestConfig" /></summary>
			public static string NotBestConfig
			{
				get { return "NotBestConfig"; }
			}

			/// <summary><img src="OutputCompactBright.png" align="left" alt="OutputCompactBright" /></summary>
			public static string OutputCompactBright
			{
				get { return "OutputCompactBright"; }
			}

			/// <summary><img src="OutputCompactPlaceHere.png" align="left" alt="OutputCompactPlaceHere" /></summary>
			public static string OutputCompactPlaceHere
			{
				get { return "OutputCompactPlaceHere"; }
			}

			/// <summary><img src="OutputExpandedBright.png" align="left" alt="OutputExpandedBright" /></summary>
			public static string OutputExpandedBright
			{
				get { return "OutputExpandedBright"; }
			}

			/// <summary><img src="OutputExpandedPlaceHere.png" align="left" alt="OutputExpandedPlaceHere" /></summary>
			public static string OutputExpandedPlaceHere
			{
				get { return "OutputExpandedPlaceHere"; }
			}

			/// <summary><img src="OutputModeDualChannelEquiv.png" align="left" alt="OutputModeDualChannelEquiv" /></summary>
			public static string OutputModeDualChannelEquiv
			{
				get { return "OutputModeDualChannelEquiv"; }
			}

			/// <summary><img src="OutputModeSingleChannel.png" align="left" alt="OutputModeSingleChannel" /></summary>
			public static string OutputModeSingleChannel
			{
				get { return "OutputModeSingleChannel"; }
			}

			/// <summary><img src="PowerSupply.png" align="left" alt="PowerSupply" /></summary>
			public static string PowerSupply
			{
				get { return "PowerSupply"; }
			}

			/// <summary><img src="SwitchableTestOutputNotTested.png" align="left" alt="SwitchableTestOutputNotTested" /></summary>
			public static string SwitchableTestOutputNotTested
			{
				get { return "SwitchableTestOutputNotTested"; }
			}

			/// <summary><img src="SwitchableTestOutputOff.png" align="left" alt="SwitchableTestOutputOff" /></summary>
			public static string SwitchableTestOutputOff
			{
				get { return "SwitchableTestOutputOff"; }
			}

			/// <summary><img src="SwitchableTestOutputTested.png" align="left" alt="SwitchableTestOutputTested" /></summary>
			public static string SwitchableTestOutputTested
			{
				get { return "SwitchableTestOutputTested"; }
			}

			/// <summary><img src="Tested.png" align="left" alt="Tested" /></summary>
			public static string Tested
			{
				get { return "Tested"; }
			}

			/// <summary><img src="TestedChannel-compact.png" align="left" alt="TestedChannel-compact" /></summary>
			public static string TestedChannelCompact
			{
				get { return "TestedChannel-compact"; }
			}

			/// <summary><img src="TestedChannel-expanded.png" align="left" alt="TestedChannel-expanded" /></summary>
			public static string TestedChannelExpanded
			{
				get { return "TestedChannel-expanded"; }
			}

			/// <summary><img src="TestedRed.png" align="left" alt="TestedRed" /></summary>
			public static string TestedRed
			{
				get { return "TestedRed"; }
			}

			/// <summary><img src="TestGap.png" align="left" alt="TestGap" /></summary>
			public static string TestGap
			{
				get { return "TestGap"; }
			}

			/// <summary><img src="UpdateDiagnostics.png" align="left" alt="UpdateDiagnostics" /></summary>
			public static string UpdateDiagnostics
			{
				get { return "UpdateDiagnostics"; }
			}

			/// <summary><img src="Moc1ProcessImage.png" align="left" alt="Moc1ProcessImage" /></summary>
			public static string Moc1ProcessImage
			{
				get { return "Moc1ProcessImage"; }
			}

			/// <summary><img src="EncoderCompactBright.png" align="left" alt="EncoderCompactBright" /></summary>
			public static string EncoderCompactBright
			{
				get { return "EncoderCompactBright"; }
			}

			/// <summary><img src="EncoderCompactPlaceHere.png" align="left" alt="EncoderCompactPlaceHere" /></summary>
			public static string EncoderCompactPlaceHere
			{
				get { return "EncoderCompactPlaceHere"; }
			}

			/// <summary><img src="EncoderExpandedBright.png" align="left" alt="EncoderExpandedBright" /></summary>
			public static string EncoderExpandedBright
			{
				get { return "EncoderExpandedBright"; }
			}

			/// <summary><img src="EncoderExpandedPlaceHere.png" align="left" alt="EncoderExpandedPlaceHere" /></summary>
			public static string EncoderExpandedPlaceHere
			{
				get { return "EncoderExpandedPlaceHere"; }
			}

			/// <summary><img src="EncoderPIBit.png" align="left" alt="EncoderPIBit" /></summary>
			public static string EncoderPIBit
			{
				get { return "EncoderPIBit"; }
			}

			/// <summary><img src="StdOutCompactBright.png" align="left" alt="StdOutCompactBright" /></summary>
			public static string StdOutCompactBright
			{
				get { return "StdOutCompactBright"; }
			}

			/// <summary><img src="StdOutCompactPlaceHere.png" align="left" alt="StdOutCompactPlaceHere" /></summary>
			public static string StdOutCompactPlaceHere
			{
				get { return "StdOutCompactPlaceHere"; }
			}

			/// <summary><img src="StdOutExpandedBright.png" align="left" alt="StdOutExpandedBright" /></summary>
			public static string StdOutExpandedBright
			{
				get { return "StdOutExpandedBright"; }
			}

			/// <summary><img src="StdOutExpandedPlaceHere.png" align="left" alt="StdOutExpandedPlaceHere" /></summary>
			public static string StdOutExpandedPlaceHere
			{
				get { return "StdOutExpandedPlaceHere"; }
			}

			/// <summary><img src="OutputModeBipolar.png" align="left" alt="OutputModeBipolar" /></summary>
			public static string OutputModeBipolar
			{
				get { return "OutputModeBipolar"; }
			}

			/// <summary><img src="LogicStatusPIBit.png" align="left" alt="LogicStatusPIBit" /></summary>
			public static string LogicStatusPIBit
			{
				get { return "LogicStatusPIBit"; }
			}

			/// <summary><img src="EmptyEncoderChannel.png" align="left" alt="EmptyEncoderChannel" /></summary>
			public static string EmptyEncoderChannel
			{
				get { return "EmptyEncoderChannel"; }
			}

			/// <summary><img src="TimeCaptureModeTested.png" align="left" alt="TimeCaptureModeTested" /></summary>
			public static string TimeCaptureModeTested
			{
				get { return "TimeCaptureModeTested"; }
			}

			/// <summary><img src="TimeCaptureModeUntested.png" align="left" alt="TimeCaptureModeUntested" /></summary>
			public static string TimeCaptureModeUntested
			{
				get { return "TimeCaptureModeUntested"; }
			}

			/// <summary><img src="Splitterbox.png" align="left" alt="Splitterbox" /></summary>
			public static string Splitterbox
			{
				get { return "Splitterbox"; }
			}

			/// <summary><img src="Moc0ProcessImage.png" align="left" alt="Moc0ProcessImage" /></summary>
			public static string Moc0ProcessImage
			{
				get { return "Moc0ProcessImage"; }
			}

			/// <summary><img src="Moc0-compact-offline.png" align="left" alt="Moc0-compact-offline" /></summary>
			public static string Moc0CompactOffline
			{
				get { return "Moc0-compact-offline"; }
			}

			/// <summary><img src="Moc0-compact-online.png" align="left" alt="Moc0-compact-online" /></summary>
			public static string Moc0CompactOnline
			{
				get { return "Moc0-compact-online"; }
			}

			/// <summary><img src="Moc0-expanded-offline.png" align="left" alt="Moc0-expanded-offline" /></summary>
			public static string Moc0ExpandedOffline
			{
				get { return "Moc0-expanded-offline"; }
			}

			/// <summary><img src="Moc0-expanded-online.png" align="left" alt="Moc0-expanded-online" /></summary>
			public static string Moc0ExpandedOnline
			{
				get { return "Moc0-expanded-online"; }
			}

			/// <summary><img src="Moc0-PmlViewer.png" align="left" alt="Moc0-PmlViewer" /></summary>
			public static string Moc0PmlViewer
			{
				get { return "Moc0-PmlViewer"; }
			}

			/// <summary><img src="Moc0-Disabled.png" align="left" alt="Moc0-Disabled" /></summary>
			public static string Moc0Disabled
			{
				get { return "Moc0Disabled"; }
			}

			/// <summary><img src="Moc0-DragDrop.png" align="left" alt="Moc0-DragDrop" /></summary>
			public static string Moc0DragDrop
			{
				get { return "Moc0DragDrop"; }
			}

			/// <summary><img src="Moc0-Enabled.png" align="left" alt="Moc0-Enabled" /></summary>
			public static string Moc0Enabled
			{
				get { return "Moc0Enabled"; }
			}

			/// <summary><img src="SplitterBoxPage_1.png" align="left" alt="SplitterBoxPage_1" /></summary>
			public static string SplitterBoxPage_1
			{
				get { return "SplitterBoxPage_1"; }
			}

			/// <summary><img src="SplitterBoxPage_2.png" align="left" alt="SplitterBoxPage_2" /></summary>
			public static string SplitterBoxPage_2
			{
				get { return "SplitterBoxPage_2"; }
			}

			/// <summary><img src="EncoderCompactNormal.png" align="left" alt="EncoderCompactNormal" /></summary>
			public static string EncoderCompactNormal
			{
				get { return "EncoderCompactNormal"; }
			}

			/// <summary><img src="EncoderExpandedNormal.png" align="left" alt="EncoderExpandedNormal" /></summary>
			public static string EncoderExpandedNormal
			{
				get { return "EncoderExpandedNormal"; }
			}

			/// <summary><img src="EncOnlineStateBothSet.png" align="left" alt="EncOnlineStateBothSet" /></summary>
			public static string EncOnlineStateBothSet
			{
				get { return "EncOnlineStateBothSet"; }
			}

			/// <summary><img src="EncOnlineStateNoneSet.png" align="left" alt="EncOnlineStateNoneSet" /></summary>
			public static string EncOnlineStateNoneSet
			{
				get { return "EncOnlineStateNoneSet"; }
			}

			/// <summary><img src="EncOnlineStateFirstTrackSet.png" align="left" alt="EncOnlineStateFirstTrackSet" /></summary>
			public static string EncOnlineStateFirstTrackSet
			{
				get { return "EncOnlineStateFirstTrackSet"; }
			}

			/// <summary><img src="EncOnlineStateSecondTrackSet.png" align="left" alt="EncOnlineStateSecondTrackSet" /></summary>
			public static string EncOnlineStateSecondTrackSet
			{
				get { return "EncOnlineStateSecondTrackSet"; }
			}

			/// <summary><img src="LogicStatusGroup.png" align="left" alt="LogicStatusGroup" /></summary>
			public static string LogicStatusGroup
			{
				get { return "LogicStatusGroup"; }
			}

			/// <summary><img src="Encoder1FE.png" align="left" alt="Encoder1FE" /></summary>
			public static string Encoder1FE
			{
				get { return "Encoder1FE"; }
			}

			/// <summary><img src="Encoder2FE.png" align="left" alt="Encoder2FE" /></summary>
			public static string Encoder2FE
			{
				get { return "Encoder2FE"; }
			}

			/// <summary><img src="GenericDataSourceFE.png" align="left" alt="GenericDataSourceFE" /></summary>
			public static string GenericDataSourceFE
			{
				get { return "GenericDataSourceFE"; }
			}

			/// <summary><img src="SbusInFE.png" align="left" alt="SbusInFE" /></summary>
			public static string SbusInFE
			{
				get { return "SbusInFE"; }
			}

			/// <summary><img src="SbusOutFE.png" align="left" alt="SbusOutFE" /></summary>
			public static string SbusOutFE
			{
				get { return "SbusOutFE"; }
			}

			/// <summary><img src="EncOnlineStateBothSetExpanded.png" align="left" alt="EncOnlineStateBothSetExpanded" /></summary>
			public static string EncOnlineStateBothSetExpanded
			{
				get { return "EncOnlineStateBothSetExpanded"; }
			}

			/// <summary><img src="EncOnlineStateFirstTrackSetExpanded.png" align="left" alt="EncOnlineStateFirstTrackSetExpanded" /></summary>
			public static string EncOnlineStateFirstTrackSetExpanded
			{
				get { return "EncOnlineStateFirstTrackSetExpanded"; }
			}

			/// <summary><img src="EncOnlineStateNoneSetExpanded.png" align="left" alt="EncOnlineStateNoneSetExpanded" /></summary>
			public static string EncOnlineStateNoneSetExpanded
			{
				get { return "EncOnlineStateNoneSetExpanded"; }
			}

			/// <summary><img src="EncOnlineStateSecondTrackSetExpanded.png" align="left" alt="EncOnlineStateSecondTrackSetExpanded" /></summary>
			public static string EncOnlineStateSecondTrackSetExpanded
			{
				get { return "EncOnlineStateSecondTrackSetExpanded"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_FX3_MOC0.png" align="left" alt="SplitterBox_WiringDiag_FX3_MOC0" /></summary>
			public static string SplitterBox_WiringDiag_FX3_MOC0
			{
				get { return "SplitterBox_WiringDiag_FX3_MOC0"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt1_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt1_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt1_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt1_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt1_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt1_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt1_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt1_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt1_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt1_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt1_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt1_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt1_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt1_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt1_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt1_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt2_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt2_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt2_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt2_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt2_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt2_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt2_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt2_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt2_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt2_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt2_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt2_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt2_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt2_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt2_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt2_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt3_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt3_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt3_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt3_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt3_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt3_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt3_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt3_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt3_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt3_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt3_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt3_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt3_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt3_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt3_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt3_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt4_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt4_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt4_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt4_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt4_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt4_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt4_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt4_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt4_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_None_Opt4_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt4_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_None_Opt4_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_None_Opt4_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_None_Opt4_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_None_Opt4_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_None_Opt4_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt1_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt1_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt1_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt1_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt1_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt1_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt1_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt1_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt1_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt1_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt1_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt1_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt1_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt1_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt1_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt1_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt2_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt2_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt2_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt2_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt2_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt2_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt2_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt2_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt2_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt2_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt2_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt2_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt2_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt2_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt2_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt2_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt3_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt3_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt3_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt3_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt3_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt3_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt3_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt3_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt3_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt3_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt3_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt3_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt3_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt3_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt3_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt3_E2_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt4_E1_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt4_E1_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt4_E1_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt4_E1_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt4_E1_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt4_E1_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt4_E1_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt4_E1_Moc"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt4_E2_Ext.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt4_E2_Ext" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt4_E2_Ext
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt4_E2_Ext"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SSI_Opt4_E2_Moc.png" align="left" alt="SplitterBox_WiringDiag_SSI_Opt4_E2_Moc" /></summary>
			public static string SplitterBox_WiringDiag_SSI_Opt4_E2_Moc
			{
				get { return "SplitterBox_WiringDiag_SSI_Opt4_E2_Moc"; }
			}

			/// <summary><img src="LogicState.png" align="left" alt="LogicState" /></summary>
			public static string LogicState
			{
				get { return "LogicState"; }
			}

			/// <summary><img src="ParkingAreaPI.png" align="left" alt="ParkingAreaPI" /></summary>
			public static string ParkingAreaPI
			{
				get { return "ParkingAreaPI"; }
			}

			/// <summary><img src="SplitterBox_NoPpi_Overlay.png" align="left" alt="SplitterBox_NoPpi_Overlay" /></summary>
			public static string SplitterBox_NoPpi_Overlay
			{
				get { return "SplitterBox_NoPpi_Overlay"; }
			}

			/// <summary><img src="SplitterBox_Opt1_Ext_Ext.png" align="left" alt="SplitterBox_Opt1_Ext_Ext" /></summary>
			public static string SplitterBox_Opt1_Ext_Ext
			{
				get { return "SplitterBox_Opt1_Ext_Ext"; }
			}

			/// <summary><img src="SplitterBox_Opt1_Ext_Moc.png" align="left" alt="SplitterBox_Opt1_Ext_Moc" /></summary>
			public static string SplitterBox_Opt1_Ext_Moc
			{
				get { return "SplitterBox_Opt1_Ext_Moc"; }
			}

			/// <summary><img src="SplitterBox_Opt1_Moc_Ext.png" align="left" alt="SplitterBox_Opt1_Moc_Ext" /></summary>
			public static string SplitterBox_Opt1_Moc_Ext
			{
				get { return "SplitterBox_Opt1_Moc_Ext"; }
			}

			/// <summary><img src="SplitterBox_Opt1_Moc_Moc.png" align="left" alt="SplitterBox_Opt1_Moc_Moc" /></summary>
			public static string SplitterBox_Opt1_Moc_Moc
			{
				get { return "SplitterBox_Opt1_Moc_Moc"; }
			}

			/// <summary><img src="SplitterBox_Opt2_Ext_Ext.png" align="left" alt="SplitterBox_Opt2_Ext_Ext" /></summary>
			public static string SplitterBox_Opt2_Ext_Ext
			{
				get { return "SplitterBox_Opt2_Ext_Ext"; }
			}

			/// <summary><img src="SplitterBox_Opt2_Ext_Moc.png" align="left" alt="SplitterBox_Opt2_Ext_Moc" /></summary>
			public static string SplitterBox_Opt2_Ext_Moc
			{
				get { return "SplitterBox_Opt2_Ext_Moc"; }
			}

			/// <summary><img src="SplitterBox_Opt2_Moc_Ext.png" align="left" alt="SplitterBox_Opt2_Moc_Ext" /></summary>
			public static string SplitterBox_Opt2_Moc_Ext
			{
				get { return "SplitterBox_Opt2_Moc_Ext"; }
			}

			/// <summary><img src="SplitterBox_Opt2_Moc_Moc.png" align="left" alt="SplitterBox_Opt2_Moc_Moc" /></summary>
			public static string SplitterBox_Opt2_Moc_Moc
			{
				get { return "SplitterBox_Opt2_Moc_Moc"; }
			}

			/// <summary><img src="SplitterBox_Opt3_Ext_Ext.png" align="left" alt="SplitterBox_Opt3_Ext_Ext" /></summary>
			public static string SplitterBox_Opt3_Ext_Ext
			{
				get { return "SplitterBox_Opt3_Ext_Ext"; }
			}

			/// <summary><img src="SplitterBox_Opt3_Ext_Moc.png" align="left" alt="SplitterBox_Opt3_Ext_Moc" /></summary>
			public static string SplitterBox_Opt3_Ext_Moc
			{
				get { return "SplitterBox_Opt3_Ext_Moc"; }
			}

			/// <summary><img src="SplitterBox_Opt3_Moc_Ext.png" align="left" alt="SplitterBox_Opt3_Moc_Ext" /></summary>
			public static string SplitterBox_Opt3_Moc_Ext
			{
				get { return "SplitterBox_Opt3_Moc_Ext"; }
			}

			/// <summary><img src="SplitterBox_Opt3_Moc_Moc.png" align="left" alt="SplitterBox_Opt3_Moc_Moc" /></summary>
			public static string SplitterBox_Opt3_Moc_Moc
			{
				get { return "SplitterBox_Opt3_Moc_Moc"; }
			}

			/// <summary><img src="SplitterBox_Opt4.png" align="left" alt="SplitterBox_Opt4" /></summary>
			public static string SplitterBox_Opt4
			{
				get { return "SplitterBox_Opt4"; }
			}

			/// <summary><img src="SplitterBox_Ppi1Output_Overlay.png" align="left" alt="SplitterBox_Ppi1Output_Overlay" /></summary>
			public static string SplitterBox_Ppi1Output_Overlay
			{
				get { return "SplitterBox_Ppi1Output_Overlay"; }
			}

			/// <summary><img src="SplitterBox_Ppi2Outputs_Overlay.png" align="left" alt="SplitterBox_Ppi2Outputs_Overlay" /></summary>
			public static string SplitterBox_Ppi2Outputs_Overlay
			{
				get { return "SplitterBox_Ppi2Outputs_Overlay"; }
			}

			/// <summary><img src="Moc1-compact-offline.png" align="left" alt="Moc1-compact-offline" /></summary>
			public static string Moc1CompactOffline
			{
				get { return "Moc1-compact-offline"; }
			}

			/// <summary><img src="Moc1-compact-online.png" align="left" alt="Moc1-compact-online" /></summary>
			public static string Moc1CompactOnline
			{
				get { return "Moc1-compact-online"; }
			}

			/// <summary><img src="Moc1-expanded-offline.png" align="left" alt="Moc1-expanded-offline" /></summary>
			public static string Moc1ExpandedOffline
			{
				get { return "Moc1-expanded-offline"; }
			}

			/// <summary><img src="Moc1-expanded-online.png" align="left" alt="Moc1-expanded-online" /></summary>
			public static string Moc1ExpandedOnline
			{
				get { return "Moc1-expanded-online"; }
			}

			/// <summary><img src="Moc1-PmlViewer.png" align="left" alt="Moc1-PmlViewer" /></summary>
			public static string Moc1PmlViewer
			{
				get { return "Moc1-PmlViewer"; }
			}

			/// <summary><img src="Moc1-Disabled.png" align="left" alt="Moc1-Disabled" /></summary>
			public static string Moc1Disabled
			{
				get { return "Moc1Disabled"; }
			}

			/// <summary><img src="Moc1-DragDrop.png" align="left" alt="Moc1-DragDrop" /></summary>
			public static string Moc1DragDrop
			{
				get { return "Moc1DragDrop"; }
			}

			/// <summary><img src="Moc1-Enabled.png" align="left" alt="Moc1-Enabled" /></summary>
			public static string Moc1Enabled
			{
				get { return "Moc1Enabled"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI"; }
			}

			/// <summary><img src="SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI.png" align="left" alt="SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI" /></summary>
			public static string SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI
			{
				get { return "SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI"; }
			}
		}

		[Conditional("DEBUG")]
		/// <summary>
		/// Convenience method for a resource availability assertion during development.
		/// </summary>
		public static void AssertValidResourceId(string resourceId)
		{
			foreach (string availableResourceId in ResourceIds.AvailableResourceIds)
			{
				if (resourceId == availableResourceId)
					return;
			}
		}

		/// <summary>
		/// Returns the image with the given resource identification
		/// </summary>
		/// <param name="resourceId">id of resource to load</param>
		public static Bitmap GetImage(string resourceId)
		{
			return ResourcePackage.GetImage(resourceId);
		}

		public static Bitmap AppGeneratorPage
		{
			get { return GetImage(ResourceIds.AppGeneratorPage); }
		}

		public static Bitmap ApplicationPageFallbackImage
		{
			get { return GetImage(ResourceIds.ApplicationPageFallbackImage); }
		}

		public static Bitmap CompactUntestedOutput
		{
			get { return GetImage(ResourceIds.CompactUntestedOutput); }
		}

		public static Bitmap DiagnosticsGray
		{
			get { return GetImage(ResourceIds.DiagnosticsGray); }
		}

		public static Bitmap DiagnosticsGreen
		{
			get { return GetImage(ResourceIds.DiagnosticsGreen); }
		}

		public static Bitmap DiagnosticsRed
		{
			get { return GetImage(ResourceIds.DiagnosticsRed); }
		}

		public static Bitmap EmptyInputChannel
		{
			get { return GetImage(ResourceIds.EmptyInputChannel); }
		}

		public static Bitmap EmptyOutputChannel
		{
			get { return GetImage(ResourceIds.EmptyOutputChannel); }
		}

		public static Bitmap ExpandedUntestedOutput
		{
			get { return GetImage(ResourceIds.ExpandedUntestedOutput); }
		}

		public static Bitmap Info
		{
			get { return GetImage(ResourceIds.Info); }
		}

		public static Bitmap InputCompactBright
		{
			get { return GetImage(ResourceIds.InputCompactBright); }
		}

		public static Bitmap InputCompactPlaceHere
		{
			get { return GetImage(ResourceIds.InputCompactPlaceHere); }
		}

		public static Bitmap InputExpandedBright
		{
			get { return GetImage(ResourceIds.InputExpandedBright); }
		}

		public static Bitmap InputExpandedPlaceHere
		{
			get { return GetImage(ResourceIds.InputExpandedPlaceHere); }
		}

		public static Bitmap InputModeDualChannelComplementary
		{
			get { return GetImage(ResourceIds.InputModeDualChannelComplementary); }
		}

		public static Bitmap InputModeDualChannelComplementaryTested
		{
			get { return GetImage(ResourceIds.InputModeDualChannelComplementaryTested); }
		}

		public static Bitmap InputModeDualChannelEquivChainNC
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivChainNC); }
		}

		public static Bitmap InputModeDualChannelEquivChainNCTested
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivChainNCTested); }
		}

		public static Bitmap InputModeDualChannelEquivChainNO
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivChainNO); }
		}

		public static Bitmap InputModeDualChannelEquivChainNOTested
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivChainNOTested); }
		}

		public static Bitmap InputModeDualChannelEquivShortCircuit
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivShortCircuit); }
		}

		public static Bitmap InputModeDualChannelEquivShortCircuitMulti
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivShortCircuitMulti); }
		}

		public static Bitmap InputModeDualChannelEquivShortCircuitMultiTested
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivShortCircuitMultiTested); }
		}

		public static Bitmap InputModeDualChannelEquivShortCircuitTested
		{
			get { return GetImage(ResourceIds.InputModeDualChannelEquivShortCircuitTested); }
		}

		public static Bitmap InputModeSingleChannelNC
		{
			get { return GetImage(ResourceIds.InputModeSingleChannelNC); }
		}

		public static Bitmap InputModeSingleChannelNCTested
		{
			get { return GetImage(ResourceIds.InputModeSingleChannelNCTested); }
		}

		public static Bitmap InputModeSingleChannelNO
		{
			get { return GetImage(ResourceIds.InputModeSingleChannelNO); }
		}

		public static Bitmap InputModeSingleChannelNOTested
		{
			get { return GetImage(ResourceIds.InputModeSingleChannelNOTested); }
		}

		public static Bitmap InvalidConfig
		{
			get { return GetImage(ResourceIds.InvalidConfig); }
		}

		public static Bitmap LedCompactGreen
		{
			get { return GetImage(ResourceIds.LedCompactGreen); }
		}

		public static Bitmap LedCompactOrange
		{
			get { return GetImage(ResourceIds.LedCompactOrange); }
		}

		public static Bitmap LedCompactRed
		{
			get { return GetImage(ResourceIds.LedCompactRed); }
		}

		public static Bitmap LedExpandedGreen
		{
			get { return GetImage(ResourceIds.LedExpandedGreen); }
		}

		public static Bitmap LedExpandedOrange
		{
			get { return GetImage(ResourceIds.LedExpandedOrange); }
		}

		public static Bitmap LedExpandedRed
		{
			get { return GetImage(ResourceIds.LedExpandedRed); }
		}

		public static Bitmap NotBestConfig
		{
			get { return GetImage(ResourceIds.NotBestConfig); }
		}

		public static Bitmap OutputCompactBright
		{
			get { return GetImage(ResourceIds.OutputCompactBright); }
		}

		public static Bitmap OutputCompactPlaceHere
		{
			get { return GetImage(ResourceIds.OutputCompactPlaceHere); }
		}

		public static Bitmap OutputExpandedBright
		{
			get { return GetImage(ResourceIds.OutputExpandedBright); }
		}

		public static Bitmap OutputExpandedPlaceHere
		{
			get { return GetImage(ResourceIds.OutputExpandedPlaceHere); }
		}

		public static Bitmap OutputModeDualChannelEquiv
		{
			get { return GetImage(ResourceIds.OutputModeDualChannelEquiv); }
		}

		public static Bitmap OutputModeSingleChannel
		{
			get { return GetImage(ResourceIds.OutputModeSingleChannel); }
		}

		public static Bitmap PowerSupply
		{
			get { return GetImage(ResourceIds.PowerSupply); }
		}

		public static Bitmap SwitchableTestOutputNotTested
		{
			get { return GetImage(ResourceIds.SwitchableTestOutputNotTested); }
		}

		public static Bitmap SwitchableTestOutputOff
		{
			get { return GetImage(ResourceIds.SwitchableTestOutputOff); }
		}

		public static Bitmap SwitchableTestOutputTested
		{
			get { return GetImage(ResourceIds.SwitchableTestOutputTested); }
		}

		public static Bitmap Tested
		{
			get { return GetImage(ResourceIds.Tested); }
		}

		public static Bitmap TestedChannelCompact
		{
			get { return GetImage(ResourceIds.TestedChannelCompact); }
		}

		public static Bitmap TestedChannelExpanded
		{
			get { return GetImage(ResourceIds.TestedChannelExpanded); }
		}

		public static Bitmap TestedRed
		{
			get { return GetImage(ResourceIds.TestedRed); }
		}

		public static Bitmap TestGap
		{
			get { return GetImage(ResourceIds.TestGap); }
		}

		public static Bitmap UpdateDiagnostics
		{
			get { return GetImage(ResourceIds.UpdateDiagnostics); }
		}

		public static Bitmap Moc1ProcessImage
		{
			get { return GetImage(ResourceIds.Moc1ProcessImage); }
		}

		public static Bitmap EncoderCompactBright
		{
			get { return GetImage(ResourceIds.EncoderCompactBright); }
		}

		public static Bitmap EncoderCompactPlaceHere
		{
			get { return GetImage(ResourceIds.EncoderCompactPlaceHere); }
		}

		public static Bitmap EncoderExpandedBright
		{
			get { return GetImage(ResourceIds.EncoderExpandedBright); }
		}

		public static Bitmap EncoderExpandedPlaceHere
		{
			get { return GetImage(ResourceIds.EncoderExpandedPlaceHere); }
		}

		public static Bitmap EncoderPIBit
		{
			get { return GetImage(ResourceIds.EncoderPIBit); }
		}

		public static Bitmap StdOutCompactBright
		{
			get { return GetImage(ResourceIds.StdOutCompactBright); }
		}

		public static Bitmap StdOutCompactPlaceHere
		{
			get { return GetImage(ResourceIds.StdOutCompactPlaceHere); }
		}

		public static Bitmap StdOutExpandedBright
		{
			get { return GetImage(ResourceIds.StdOutExpandedBright); }
		}

		public static Bitmap StdOutExpandedPlaceHere
		{
			get { return GetImage(ResourceIds.StdOutExpandedPlaceHere); }
		}

		public static Bitmap OutputModeBipolar
		{
			get { return GetImage(ResourceIds.OutputModeBipolar); }
		}

		public static Bitmap LogicStatusPIBit
		{
			get { return GetImage(ResourceIds.LogicStatusPIBit); }
		}

		public static Bitmap EmptyEncoderChannel
		{
			get { return GetImage(ResourceIds.EmptyEncoderChannel); }
		}

		public static Bitmap TimeCaptureModeTested
		{
			get { return GetImage(ResourceIds.TimeCaptureModeTested); }
		}

		public static Bitmap TimeCaptureModeUntested
		{
			get { return GetImage(ResourceIds.TimeCaptureModeUntested); }
		}

		public static Bitmap Splitterbox
		{
			get { return GetImage(ResourceIds.Splitterbox); }
		}

		public static Bitmap Moc0ProcessImage
		{
			get { return GetImage(ResourceIds.Moc0ProcessImage); }
		}

		public static Bitmap Moc0CompactOffline
		{
			get { return GetImage(ResourceIds.Moc0CompactOffline); }
		}

		public static Bitmap Moc0CompactOnline
		{
			get { return GetImage(ResourceIds.Moc0CompactOnline); }
		}

		public static Bitmap Moc0ExpandedOffline
		{
			get { return GetImage(ResourceIds.Moc0ExpandedOffline); }
		}

		public static Bitmap Moc0ExpandedOnline
		{
			get { return GetImage(ResourceIds.Moc0ExpandedOnline); }
		}

		public static Bitmap Moc0PmlViewer
		{
			get { return GetImage(ResourceIds.Moc0PmlViewer); }
		}

		public static Bitmap Moc0Disabled
		{
			get { return GetImage(ResourceIds.Moc0Disabled); }
		}

		public static Bitmap Moc0DragDrop
		{
			get { return GetImage(ResourceIds.Moc0DragDrop); }
		}

		public static Bitmap Moc0Enabled
		{
			get { return GetImage(ResourceIds.Moc0Enabled); }
		}

		public static Bitmap SplitterBoxPage_1
		{
			get { return GetImage(ResourceIds.SplitterBoxPage_1); }
		}

		public static Bitmap SplitterBoxPage_2
		{
			get { return GetImage(ResourceIds.SplitterBoxPage_2); }
		}

		public static Bitmap EncoderCompactNormal
		{
			get { return GetImage(ResourceIds.EncoderCompactNormal); }
		}

		public static Bitmap EncoderExpandedNormal
		{
			get { return GetImage(ResourceIds.EncoderExpandedNormal); }
		}

		public static Bitmap EncOnlineStateBothSet
		{
			get { return GetImage(ResourceIds.EncOnlineStateBothSet); }
		}

		public static Bitmap EncOnlineStateNoneSet
		{
			get { return GetImage(ResourceIds.EncOnlineStateNoneSet); }
		}

		public static Bitmap EncOnlineStateFirstTrackSet
		{
			get { return GetImage(ResourceIds.EncOnlineStateFirstTrackSet); }
		}

		public static Bitmap EncOnlineStateSecondTrackSet
		{
			get { return GetImage(ResourceIds.EncOnlineStateSecondTrackSet); }
		}

		public static Bitmap LogicStatusGroup
		{
			get { return GetImage(ResourceIds.LogicStatusGroup); }
		}

		public static Bitmap Encoder1FE
		{
			get { return GetImage(ResourceIds.Encoder1FE); }
		}

		public static Bitmap Encoder2FE
		{
			get { return GetImage(ResourceIds.Encoder2FE); }
		}

		public static Bitmap GenericDataSourceFE
		{
			get { return GetImage(ResourceIds.GenericDataSourceFE); }
		}

		public static Bitmap SbusInFE
		{
			get { return GetImage(ResourceIds.SbusInFE); }
		}

		public static Bitmap SbusOutFE
		{
			get { return GetImage(ResourceIds.SbusOutFE); }
		}

		public static Bitmap EncOnlineStateBothSetExpanded
		{
			get { return GetImage(ResourceIds.EncOnlineStateBothSetExpanded); }
		}

		public static Bitmap EncOnlineStateFirstTrackSetExpanded
		{
			get { return GetImage(ResourceIds.EncOnlineStateFirstTrackSetExpanded); }
		}

		public static Bitmap EncOnlineStateNoneSetExpanded
		{
			get { return GetImage(ResourceIds.EncOnlineStateNoneSetExpanded); }
		}

		public static Bitmap EncOnlineStateSecondTrackSetExpanded
		{
			get { return GetImage(ResourceIds.EncOnlineStateSecondTrackSetExpanded); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_FX3_MOC0
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_FX3_MOC0); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt1_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt1_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt1_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt1_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt2_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt2_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt2_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt2_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt3_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt3_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt3_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt3_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt4_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt4_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt4_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_None_Opt4_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt1_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt1_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt1_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt1_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt2_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt2_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt2_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt2_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt3_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt3_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt3_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt3_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E2_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt4_E1_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E1_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt4_E1_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E1_Moc); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt4_E2_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E2_Ext); }
		}

		public static Bitmap SplitterBox_WiringDiag_SSI_Opt4_E2_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E2_Moc); }
		}

		public static Bitmap LogicState
		{
			get { return GetImage(ResourceIds.LogicState); }
		}

		public static Bitmap ParkingAreaPI
		{
			get { return GetImage(ResourceIds.ParkingAreaPI); }
		}

		public static Bitmap SplitterBox_NoPpi_Overlay
		{
			get { return GetImage(ResourceIds.SplitterBox_NoPpi_Overlay); }
		}

		public static Bitmap SplitterBox_Opt1_Ext_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt1_Ext_Ext); }
		}

		public static Bitmap SplitterBox_Opt1_Ext_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt1_Ext_Moc); }
		}

		public static Bitmap SplitterBox_Opt1_Moc_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt1_Moc_Ext); }
		}

		public static Bitmap SplitterBox_Opt1_Moc_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt1_Moc_Moc); }
		}

		public static Bitmap SplitterBox_Opt2_Ext_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt2_Ext_Ext); }
		}

		public static Bitmap SplitterBox_Opt2_Ext_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt2_Ext_Moc); }
		}

		public static Bitmap SplitterBox_Opt2_Moc_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt2_Moc_Ext); }
		}

		public static Bitmap SplitterBox_Opt2_Moc_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt2_Moc_Moc); }
		}

		public static Bitmap SplitterBox_Opt3_Ext_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt3_Ext_Ext); }
		}

		public static Bitmap SplitterBox_Opt3_Ext_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt3_Ext_Moc); }
		}

		public static Bitmap SplitterBox_Opt3_Moc_Ext
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt3_Moc_Ext); }
		}

		public static Bitmap SplitterBox_Opt3_Moc_Moc
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt3_Moc_Moc); }
		}

		public static Bitmap SplitterBox_Opt4
		{
			get { return GetImage(ResourceIds.SplitterBox_Opt4); }
		}

		public static Bitmap SplitterBox_Ppi1Output_Overlay
		{
			get { return GetImage(ResourceIds.SplitterBox_Ppi1Output_Overlay); }
		}

		public static Bitmap SplitterBox_Ppi2Outputs_Overlay
		{
			get { return GetImage(ResourceIds.SplitterBox_Ppi2Outputs_Overlay); }
		}

		public static Bitmap Moc1CompactOffline
		{
			get { return GetImage(ResourceIds.Moc1CompactOffline); }
		}

		public static Bitmap Moc1CompactOnline
		{
			get { return GetImage(ResourceIds.Moc1CompactOnline); }
		}

		public static Bitmap Moc1ExpandedOffline
		{
			get { return GetImage(ResourceIds.Moc1ExpandedOffline); }
		}

		public static Bitmap Moc1ExpandedOnline
		{
			get { return GetImage(ResourceIds.Moc1ExpandedOnline); }
		}

		public static Bitmap Moc1PmlViewer
		{
			get { return GetImage(ResourceIds.Moc1PmlViewer); }
		}

		public static Bitmap Moc1Disabled
		{
			get { return GetImage(ResourceIds.Moc1Disabled); }
		}

		public static Bitmap Moc1DragDrop
		{
			get { return GetImage(ResourceIds.Moc1DragDrop); }
		}

		public static Bitmap Moc1Enabled
		{
			get { return GetImage(ResourceIds.Moc1Enabled); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI); }
		}

		public static Bitmap SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI
		{
			get { return GetImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI); }
		}
	}
}
