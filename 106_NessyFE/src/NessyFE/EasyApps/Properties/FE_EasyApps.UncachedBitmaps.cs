/*
 * Exposes a set of parameterless methods on the nested resource package BinRP, each returning one
 * bitmap by calling the inherited GetObject<Bitmap> with a member of Ids. The methods share no
 * fields and keep no state of their own here, so they can be called in any order and any number of
 * times. Each method's name is the name of the Ids member it passes, prefixed with Uncached, so
 * the accessor for an identifier is easy to find. Related images come in families: a base image, a
 * Tooltip or ToolTip variant, and sometimes a Small or small variant, each fetched through its own
 * identifier.
 */
using System.CodeDom.Compiler;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using lib.ResourceManagement;

namespace NessyFE.EasyApps.Properties
{
	public partial class FE_EasyApps
	{

		#region Subclasses

		public partial class BinRP : CachingResourcePackage
		{
			#region Public methods

			/// <summary>
			/// Part of the AutomaticErrorReset family, whose IndependedOnSpeed and Without variants
			/// each have a main and a Tooltip accessor, while DependsOnSpeed has only this Tooltip
			/// accessor in this class.
			/// </summary>
			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip()
			{
				// The type argument Bitmap fixes the requested type, and the identifier alone
				// selects the image, so renaming an Ids member means updating this line as well or
				// the code no longer compiles.
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip);
			}

			/// <summary>
			/// EncoderHelpImage1 to 3 each use their own identifier, so adding another numbered
			/// image needs a new Ids member and a new accessor rather than a parameter.
			/// </summary>
			public Bitmap UncachedEncoderHelpImage1()
			{
				return GetObject<Bitmap>(Ids.EncoderHelpImage1);
			}

			public Bitmap UncachedEncoderHelpImage2()
			{
				return GetObject<Bitmap>(Ids.EncoderHelpImage2);
			}

			public Bitmap UncachedEncoderHelpImage3()
			{
				return GetObject<Bitmap>(Ids.EncoderHelpImage3);
			}

			/// <summary>
			/// EncoderOther and EncoderSsi are single images, with no Tooltip or Small counterpart
			/// in this class.
			/// </summary>
			public Bitmap UncachedEncoderOther()
			{
				return GetObject<Bitmap>(Ids.EncoderOther);
			}

			public Bitmap UncachedEncoderSsi()
			{
				return GetObject<Bitmap>(Ids.EncoderSsi);
			}

			/// <summary>
			/// CompSignalPropDelay1 to 3 each pair a main image with a Tooltip image, and neither
			/// is derived from the other, so a caller that shows both must call both methods.
			/// </summary>
			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_CompSignalPropDelay1()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_CompSignalPropDelay2()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_CompSignalPropDelay3()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip);
			}

			/// <summary>
			/// StopRamps2 comes before StopRamps1, which appears further down, because the order of
			/// methods in the class has no effect on behaviour.
			/// </summary>
			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_StopRamps2()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps2);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip);
			}

			/// <summary>
			/// SpeedMonitoringPositionWindow and SpeedMonitoringStandstillSpeed get their Tooltip
			/// accessors further down, while ReducedSpeed2 and MaxReducedSpeed2 also have Small
			/// variants.
			/// </summary>
			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed);
			}

			/// <summary>
			/// HourGlass, StopSlopeAssi and StopWatch_24 stand alone, outside the Diagramm naming
			/// scheme and without variants.
			/// </summary>
			public Bitmap UncachedHourGlass()
			{
				return GetObject<Bitmap>(Ids.HourGlass);
			}

			public Bitmap UncachedStopSlopeAssi()
			{
				return GetObject<Bitmap>(Ids.StopSlopeAssi);
			}

			public Bitmap UncachedStopWatch_24()
			{
				return GetObject<Bitmap>(Ids.StopWatch_24);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2);
			}

			/// <summary>
			/// The Small suffix here and the lowercase small suffix in the Figure family below are
			/// different spellings, and each accessor repeats the exact casing of its Ids member,
			/// so both must be typed as they stand.
			/// </summary>
			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_StopRamps1()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps1);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip);
			}

			/// <summary>
			/// The six EasyAppComponentsFocus images each have a ToolTip counterpart below, spelled
			/// with a capital T, unlike the Tooltip spelling of the Diagramm family.
			/// </summary>
			public Bitmap UncachedEasyAppComponentsFocusOnEDM()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnEDM);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSafeStop()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSafeStop);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSpeedCrossCheck()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSpeedCrossCheck);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSpeedDirMon()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSpeedDirMon_SafeStop()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon_SafeStop);
			}

			public Bitmap UncachedEasyAppComponentsFocusOverall()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOverall);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnEDM_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnEDM_ToolTip);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSafeStop_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSafeStop_ToolTip);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSpeedCrossCheck_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip);
			}

			public Bitmap UncachedEasyAppComponentsFocusOnSpeedDirMon_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon_ToolTip);
			}

			public Bitmap UncachedEasyAppComponentsFocusOverall_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyAppComponentsFocusOverall_ToolTip);
			}

			/// <summary>
			/// The Figure images cover Elastic or Inelastic combined with Linear or Rotatory, plus
			/// SwingingElastic, and each of these five has a main, a small and a Tooltip accessor.
			/// </summary>
			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic);
			}

			/// <summary>
			/// MOC_HardwareView3 and MOC_LogicEditor each come as a full image and a Small one,
			/// with no Tooltip variant.
			/// </summary>
			public Bitmap UncachedMOC_HardwareView3()
			{
				return GetObject<Bitmap>(Ids.MOC_HardwareView3);
			}

			public Bitmap UncachedMOC_HardwareView3_Small()
			{
				return GetObject<Bitmap>(Ids.MOC_HardwareView3_Small);
			}

			public Bitmap UncachedMOC_LogicEditor()
			{
				return GetObject<Bitmap>(Ids.MOC_LogicEditor);
			}

			public Bitmap UncachedMOC_LogicEditor_Small()
			{
				return GetObject<Bitmap>(Ids.MOC_LogicEditor_Small);
			}

			/// <summary>
			/// The plain AutomaticErrorReset image and its Tooltip use identifiers separate from
			/// the speed-related variants near the top, even though they share the prefix.
			/// </summary>
			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_ReactionTime()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_ReactionTime);
			}

			public Bitmap UncachedDiagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip);
			}

			/// <summary>
			/// The EDM entries follow their own pattern: Connect_EDMs has a main and a ToolTip
			/// accessor, and EasyApp_EDM_Dialog has its ToolTip accessor here and its main image as
			/// the last method of the class.
			/// </summary>
			public Bitmap UncachedEasyApp_Connect_EDMs()
			{
				return GetObject<Bitmap>(Ids.EasyApp_Connect_EDMs);
			}

			public Bitmap UncachedEasyApp_Connect_EDMs_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyApp_Connect_EDMs_ToolTip);
			}

			public Bitmap UncachedEasyApp_EDM_Dialog_ToolTip()
			{
				return GetObject<Bitmap>(Ids.EasyApp_EDM_Dialog_ToolTip);
			}

			/// <summary>
			/// These Diagramm_EasyApp MachineParameter images use identifiers distinct from the
			/// similarly named Figure_EasyApp ones, and Elastic, Inelastic and SwingingElastic each
			/// have a main and a Tooltip accessor here.
			/// </summary>
			public Bitmap UncachedDiagramm_EasyApp_StationaryMachine_MachineParameter_Elastic()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic);
			}

			public Bitmap UncachedDiagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic);
			}

			public Bitmap UncachedDiagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small);
			}

			public Bitmap UncachedFigure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip);
			}

			public Bitmap UncachedDiagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic);
			}

			public Bitmap UncachedDiagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip()
			{
				return GetObject<Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip);
			}

			/// <summary>
			/// Like every accessor above, this returns whatever GetObject yields for the
			/// identifier, with no check or conversion added in between.
			/// </summary>
			public Bitmap UncachedEasyApp_EDM_Dialog()
			{
				return GetObject<Bitmap>(Ids.EasyApp_EDM_Dialog);
			}

			#endregion

		}

		#endregion

	}
}
