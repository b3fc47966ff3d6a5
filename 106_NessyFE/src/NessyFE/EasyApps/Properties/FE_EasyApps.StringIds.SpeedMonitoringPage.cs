#region Resources from: ../FE.EasyApps/SpeedMonitoringPage/SpeedMonitoringPage.RP.xml

namespace NessyFE.EasyApps.Properties
{
    using System;
    using lib.ResourceManagement;
    
    #pragma warning disable 1591
    
    public partial class FE_EasyApps : DelegatingResourcePackage, IDisposable
    {
        public partial class StringsRP : DelegatingResourcePackage
        {
            public static partial class Ids
            {
                /// <summary>
                /// Each getter returns a string literal, and C# interns literals, so every call
                /// yields the same instance with no allocation and no state; the returned text, not
                /// the property name, is what the caller receives.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_UiParameterMotionPlausiCheckErrorText{get{return "cl0EasyApp_StationaryMachine_UiParameterMotionPlausiCheckErrorText";}}
                /// <summary>
                /// The text must stay character-for-character equal to the matching key in the
                /// resource file named by the region; a mismatch still compiles, because nothing
                /// here compares the literal with that file.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringHeaderTitle{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringHeaderTitle";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueIndividual{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueIndividual";}}
                /// <summary>
                /// Renaming a property without its literal keeps the old key, while editing only
                /// the literal silently changes the key for every existing caller; the name and the
                /// text have to be changed together.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameter{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameter";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameterReport{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameterReport";}}
                /// <summary>
                /// Default and Individual variants are separate keys; each property stands alone,
                /// and no member here derives one key from another.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueDefault{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueDefault";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameter{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameter";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameterReport{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameterReport";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedHeader{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedHeader";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillHeader{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillHeader";}}
                /// <summary>
                /// Property names must be unique across every part of the partial Ids class, not
                /// just this file, or the build fails with a duplicate member error.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowParam{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowParam";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowWithAWindow{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowWithAWindow";}}
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillSpeedParameter{get{return "cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillSpeedParameter";}}
                /// <summary>
                /// The StopRamps entries follow; declaration order has no effect at runtime, so a
                /// new key can be placed anywhere in the class.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_StopRampsHeader{get{return "cl0EasyApp_StationaryMachine_StopRampsHeader";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsHeaderTitle{get{return "cl0EasyApp_StationaryMachine_StopRampsHeaderTitle";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSel{get{return "cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSel";}}
                /// <summary>
                /// SlopeSel, SlopeSelMoreThan2 and SlopeSelNone are three distinct keys; the shared
                /// prefix creates no grouping in code, since each is a standalone property.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelMoreThan2{get{return "cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelMoreThan2";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelNone{get{return "cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelNone";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSpeedDiff{get{return "cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSpeedDiff";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderTime{get{return "cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderTime";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampDecelerationReport{get{return "cl0EasyApp_StationaryMachine_StopRampsRampDecelerationReport";}}
                /// <summary>
                /// The footer keys for one selected ramp input, two selected inputs and the
                /// numbered inputs are plain separate strings; nothing here picks among them by how
                /// many inputs are selected.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_StopRampsRampFooterOneSelectedRampInput{get{return "cl0EasyApp_StationaryMachine_StopRampsRampFooterOneSelectedRampInput";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput1{get{return "cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput1";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput2{get{return "cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput2";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText{get{return "cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsRampFooterTwoSelectedRampInputs{get{return "cl0EasyApp_StationaryMachine_StopRampsRampFooterTwoSelectedRampInputs";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsYaxeStopRamp2{get{return "cl0EasyApp_StationaryMachine_StopRampsYaxeStopRamp2";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1hazard{get{return "cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1hazard";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1NoSafeStopping{get{return "cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1NoSafeStopping";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1SafeStop{get{return "cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1SafeStop";}}
                /// <summary>
                /// The getters read no fields and take no arguments, so concurrent calls from
                /// several threads cannot interfere with one another.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_StopRampsInfoText{get{return "cl0EasyApp_StationaryMachine_StopRampsInfoText";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsPer{get{return "cl0EasyApp_StationaryMachine_StopRampsPer";}}
                public static string cl0EasyApp_StationaryMachine_StopRampsPageTitle{get{return "cl0EasyApp_StationaryMachine_StopRampsPageTitle";}}
                /// <summary>
                /// The remaining keys carry a different prefix from the page entries above, yet
                /// they live in the same Ids class and so share one space of member names with it.
                /// </summary>
                public static string cl0NessyFunctionElementsGeneralHeadImageToolTip{get{return "cl0NessyFunctionElementsGeneralHeadImageToolTip";}}
                public static string cl0NessyFunctionElementsGeneralUnitMilliSecond{get{return "cl0NessyFunctionElementsGeneralUnitMilliSecond";}}
                public static string cl0NessyFunctionElementsGeneralUnitViewPageTitle{get{return "cl0NessyFunctionElementsGeneralUnitViewPageTitle";}}
                public static string cl0NessyFunctionElementsIllegalSlopeProfile{get{return "cl0NessyFunctionElementsIllegalSlopeProfile";}}
                /// <summary>
                /// Like every entry, this returns its own name verbatim; a caller that shows the
                /// returned value directly where display text is expected would show the key
                /// itself.
                /// </summary>
                public static string cl0NessyFunctionElementsResultsInTooSmallOrTooLargeValue{get{return "cl0NessyFunctionElementsResultsInTooSmallOrTooLargeValue";}}
            }
        }
    }
    
    #pragma warning restore 1591
}

#endregion Resources from: ../FE.EasyApps/SpeedMonitoringPage/SpeedMonitoringPage.RP.xml
