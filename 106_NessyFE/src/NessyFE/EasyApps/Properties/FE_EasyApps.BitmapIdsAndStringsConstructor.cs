/*
 * Provides the resource keys for an image package (BinRP) and typed string accessors for a second
 * package (StringsRP), both nested in FE_EasyApps. BinRP.Ids maps each resource to a constant key
 * string. BinRP.AllIds yields those same 89 keys lazily, in the order the members are declared in
 * Ids, and can be read without an instance. StringsRP takes an IResourcePackage in its constructor
 * and hands it to its base class; each of its properties then turns a key into a string through
 * the inherited GetObject<string>. Its DEBUG-only AssertValidId checks a key against the AllIds
 * sequence visible in StringsRP's scope. No field or mutable state is declared in the shown code,
 * so the static members can be called in any order.
 */
namespace NessyFE.EasyApps.Properties {
    using System;
    using System.Linq;
    using lib.ResourceManagement;
    
    
    /// <summary>
    ///   Ressource-Package-Klasse für nachgestellt typisierte Suchvorgänge.
    /// </summary>
    public partial class FE_EasyApps : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        
        /// <summary>
        /// Ressourcenzugriff auf FE_EasyApps.rpak. 
        /// </summary>
        public partial class BinRP : lib.ResourceManagement.CachingResourcePackage {
            
            /// <summary>
            /// Alle gültigen Schlüssel für Ressourcen mit relativen Dateinamen: 
            /// Resources\Warning.png
            /// Resources\Position_24er.png
            /// Resources\Speed_24er.png...
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> AllIds {
                // Each enumeration starts a fresh iterator that calls the Ids getters one at a
                // time as MoveNext is called. Nothing is evaluated when the property is read, and
                // a caller that stops early, such as Any on a match, skips the remaining getters.
                // The sequence holds 89 keys, one per Ids member, in declaration order. No key
                // repeats, and none is null or empty. A member added to Ids without a matching
                // yield here is left out of this sequence.
                get {
                    // Index 0. A foreach over AllIds reaches this line on its first MoveNext, not
                    // when AllIds is read.
                    yield return Ids.Warning;
                    yield return Ids.Position_24er;
                    yield return Ids.Speed_24er;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset1;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip;
                    // Indices 12 to 16 are the keys whose summaries name .BMP files. Their keys
                    // carry no extension, so the key alone does not show the file type.
                    yield return Ids.EncoderHelpImage1;
                    yield return Ids.EncoderHelpImage2;
                    yield return Ids.EncoderHelpImage3;
                    yield return Ids.EncoderOther;
                    yield return Ids.EncoderSsi;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_StopRamps2;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow;
                    // Index 28 yields the plain ReducedSpeed2 key, while its _Small and _Tooltip
                    // variants come at indices 37 and 38, so a variant is not always next to its
                    // base key.
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed;
                    yield return Ids.HourGlass;
                    yield return Ids.StopSlopeAssi;
                    yield return Ids.StopWatch_24;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_StopRamps1;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip;
                    // Indices 44 to 55 hold six focus images followed by six _ToolTip keys. The
                    // tooltips are not in the same order as the images: the SpeedDirMon_SafeStop
                    // tooltip at 53 comes before the SpeedDirMon tooltip at 54.
                    yield return Ids.EasyAppComponentsFocusOnEDM;
                    yield return Ids.EasyAppComponentsFocusOnSafeStop;
                    yield return Ids.EasyAppComponentsFocusOnSpeedCrossCheck;
                    yield return Ids.EasyAppComponentsFocusOnSpeedDirMon;
                    yield return Ids.EasyAppComponentsFocusOnSpeedDirMon_SafeStop;
                    yield return Ids.EasyAppComponentsFocusOverall;
                    yield return Ids.EasyAppComponentsFocusOnEDM_ToolTip;
                    yield return Ids.EasyAppComponentsFocusOnSafeStop_ToolTip;
                    yield return Ids.EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip;
                    yield return Ids.EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip;
                    yield return Ids.EasyAppComponentsFocusOnSpeedDirMon_ToolTip;
                    yield return Ids.EasyAppComponentsFocusOverall_ToolTip;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic;
                    yield return Ids.MOC_HardwareView3;
                    yield return Ids.MOC_HardwareView3_Small;
                    yield return Ids.MOC_LogicEditor;
                    yield return Ids.MOC_LogicEditor_Small;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_ReactionTime;
                    yield return Ids.Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip;
                    yield return Ids.EasyApp_Connect_EDMs;
                    yield return Ids.EasyApp_Connect_EDMs_ToolTip;
                    // The EDM dialog tooltip is yielded at index 71, while EasyApp_EDM_Dialog
                    // itself is the last entry at index 88.
                    yield return Ids.EasyApp_EDM_Dialog_ToolTip;
                    yield return Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic;
                    yield return Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip;
                    yield return Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic;
                    yield return Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small;
                    yield return Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip;
                    yield return Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic;
                    yield return Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip;
                    // Index 88, the last entry. After it the iterator ends and MoveNext returns
                    // false, so a full count gives 89.
                    yield return Ids.EasyApp_EDM_Dialog;
                }
            }
            
            /// <summary>
            /// Gültige Schlüssel für Ressourcen mit relativen Dateinamen: 
            /// Resources\Warning.png
            /// Resources\Position_24er.png
            /// Resources\Speed_24er.png...
            /// </summary>
            public static class Ids {

                /// <summary>
                /// Resources\Warning.png
                /// </summary>
                public static string Warning {
                    get {
                        // The key is the summary's file name with folder and extension removed:
                        // Resources\Warning.png becomes "Warning". This is index 0 in AllIds.
                        return "Warning";
                    }
                }
                
                /// <summary>
                /// Resources\Position_24er.png
                /// </summary>
                public static string Position_24er {
                    get {
                        // Same mapping: Resources\Position_24er.png becomes "Position_24er". The
                        // literal is interned, so every call returns the same string instance.
                        // Index 1.
                        return "Position_24er";
                    }
                }
                
                /// <summary>
                /// Resources\Speed_24er.png
                /// </summary>
                public static string Speed_24er {
                    get {
                        // Index 2. The key keeps the _24er suffix of the file name, as
                        // Position_24er does.
                        return "Speed_24er";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1 {
                    get {
                        // Index 3. The prefix is Diagramm_EasyApps_ with an s, unlike the
                        // Diagramm_EasyApp_ keys at indices 72 to 75 and 86 to 87, so keys built
                        // by concatenation must use the exact prefix.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip {
                    get {
                        // Index 4, directly after its base key. The suffix is _Tooltip with a
                        // lowercase t, and comparing keys with == is case-sensitive.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset1.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset1 {
                    get {
                        // Index 5. This key ends in 1 and has no tooltip partner, whereas the same
                        // key without the digit (index 65) has one at index 66.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset1";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed {
                    get {
                        // Index 6. The DependsOnSpeed key and its tooltip form a pair at indices 6
                        // and 7.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip {
                    get {
                        // Index 7. The key is the index-6 key plus the suffix _Tooltip.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed {
                    get {
                        // Index 8. A lookup must match this spelling character for character,
                        // since keys are compared exactly.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip {
                    get {
                        // Index 9, the tooltip partner of index 8.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without {
                    get {
                        // Index 10. Together with indices 6 and 8, this completes three
                        // AutomaticErrorReset variants that each have a tooltip key directly after
                        // them.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip {
                    get {
                        // Index 11, which pairs with the key at index 10.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\EncoderHelpImage1.BMP
                /// </summary>
                public static string EncoderHelpImage1 {
                    get {
                        // Index 12. The summary names a .BMP file, yet the key is derived the same
                        // way as for the .png files: Resources\EncoderHelpImage1.BMP becomes
                        // "EncoderHelpImage1".
                        return "EncoderHelpImage1";
                    }
                }
                
                /// <summary>
                /// Resources\EncoderHelpImage2.BMP
                /// </summary>
                public static string EncoderHelpImage2 {
                    get {
                        // Index 13. The three EncoderHelpImage keys differ only in their final
                        // digit, 1 to 3.
                        return "EncoderHelpImage2";
                    }
                }
                
                /// <summary>
                /// Resources\EncoderHelpImage3.BMP
                /// </summary>
                public static string EncoderHelpImage3 {
                    get {
                        // Index 14, the last of the numbered encoder help images.
                        return "EncoderHelpImage3";
                    }
                }
                
                /// <summary>
                /// Resources\EncoderOther.BMP
                /// </summary>
                public static string EncoderOther {
                    get {
                        // Index 15. Like its neighbours it is a .BMP resource according to its
                        // summary, and it has no tooltip or small variant.
                        return "EncoderOther";
                    }
                }
                
                /// <summary>
                /// Resources\EncoderSsi.BMP
                /// </summary>
                public static string EncoderSsi {
                    get {
                        // Index 16, the last of the five .BMP keys at indices 12 to 16.
                        return "EncoderSsi";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1 {
                    get {
                        // Index 17. Each of the three CompSignalPropDelay keys is followed
                        // directly by its _Tooltip key, covering indices 17 to 22.
                        return "Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip {
                    get {
                        // Index 18, the tooltip of index 17.
                        return "Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2 {
                    get {
                        // Index 19. The digit 2 separates this diagram from those at indices 17
                        // and 21.
                        return "Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip {
                    get {
                        // Index 20, the tooltip of index 19.
                        return "Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3 {
                    get {
                        // Index 21, the third and last CompSignalPropDelay diagram.
                        return "Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip {
                    get {
                        // Index 22, the tooltip of index 21.
                        return "Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_StopRamps2.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_StopRamps2 {
                    get {
                        // Index 23. StopRamps2 comes before StopRamps1 (index 39) in AllIds, so
                        // the sequence is not sorted by name or digit.
                        return "Diagramm_EasyApps_StationaryMachine_StopRamps2";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip {
                    get {
                        // Index 24, the tooltip of StopRamps2.
                        return "Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2 {
                    get {
                        // Index 25. As with StopRamps, the 2 variant comes before
                        // RampsForSpeedLimitTransition1 at index 33.
                        return "Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip {
                    get {
                        // Index 26, the tooltip of index 25.
                        return "Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow {
                    get {
                        // Index 27. Its tooltip key is not adjacent but at index 41.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2 {
                    get {
                        // Index 28. The _Small and _Tooltip keys built from this one are at
                        // indices 37 and 38.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed {
                    get {
                        // Index 29. Its tooltip key is at index 42.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed";
                    }
                }
                
                /// <summary>
                /// Resources\HourGlass.png
                /// </summary>
                public static string HourGlass {
                    get {
                        // Index 30. One of the few keys that is a bare file name, with no
                        // Diagramm, Figure, MOC or EasyApp prefix.
                        return "HourGlass";
                    }
                }
                
                /// <summary>
                /// Resources\StopSlopeAssi.png
                /// </summary>
                public static string StopSlopeAssi {
                    get {
                        // Index 31. The key is the file name StopSlopeAssi without its .png
                        // extension.
                        return "StopSlopeAssi";
                    }
                }
                
                /// <summary>
                /// Resources\StopWatch_24.png
                /// </summary>
                public static string StopWatch_24 {
                    get {
                        // Index 32. The key ends in _24, unlike Position_24er and Speed_24er,
                        // which end in _24er.
                        return "StopWatch_24";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1 {
                    get {
                        // Index 33. Its tooltip is at index 40.
                        return "Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2 {
                    get {
                        // Index 34. It is followed directly by its _Small key (35) and its
                        // _Tooltip key (36).
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small {
                    get {
                        // Index 35. The suffix here is _Small with a capital S, while the Figure
                        // keys at 76, 78, 80, 82 and 84 use a lowercase _small.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip {
                    get {
                        // Index 36, the tooltip of index 34.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small {
                    get {
                        // Index 37, the small variant of the key at index 28.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip {
                    get {
                        // Index 38, the tooltip of the key at index 28.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_StopRamps1.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_StopRamps1 {
                    get {
                        // Index 39. Its tooltip is at index 43.
                        return "Diagramm_EasyApps_StationaryMachine_StopRamps1";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip {
                    get {
                        // Index 40, the tooltip of RampsForSpeedLimitTransition1 at index 33.
                        return "Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip {
                    get {
                        // Index 41, the tooltip of the PositionWindow key at index 27.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip {
                    get {
                        // Index 42, the tooltip of StandstillSpeed at index 29.
                        return "Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip {
                    get {
                        // Index 43, the tooltip of StopRamps1 at index 39.
                        return "Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnEDM.png
                /// </summary>
                public static string EasyAppComponentsFocusOnEDM {
                    get {
                        // Index 44, the first of six EasyAppComponentsFocus image keys at indices
                        // 44 to 49.
                        return "EasyAppComponentsFocusOnEDM";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSafeStop.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSafeStop {
                    get {
                        // Index 45. Its _ToolTip partner is at index 51.
                        return "EasyAppComponentsFocusOnSafeStop";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSpeedCrossCheck.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSpeedCrossCheck {
                    get {
                        // Index 46. Its _ToolTip partner is at index 52.
                        return "EasyAppComponentsFocusOnSpeedCrossCheck";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSpeedDirMon.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSpeedDirMon {
                    get {
                        // Index 47. Its _ToolTip partner is at index 54.
                        return "EasyAppComponentsFocusOnSpeedDirMon";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSpeedDirMon_SafeStop.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSpeedDirMon_SafeStop {
                    get {
                        // Index 48. The key extends SpeedDirMon with _SafeStop, so a prefix match
                        // on the SpeedDirMon key would hit both this key and index 47.
                        return "EasyAppComponentsFocusOnSpeedDirMon_SafeStop";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOverall.png
                /// </summary>
                public static string EasyAppComponentsFocusOverall {
                    get {
                        // Index 49, the last focus image. Its _ToolTip key is at index 55.
                        return "EasyAppComponentsFocusOverall";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnEDM_ToolTip.png
                /// </summary>
                public static string EasyAppComponentsFocusOnEDM_ToolTip {
                    get {
                        // Index 50. This group spells the suffix _ToolTip with a capital T, unlike
                        // the _Tooltip keys of the Diagramm entries, and == treats the two
                        // spellings as different keys.
                        return "EasyAppComponentsFocusOnEDM_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSafeStop_ToolTip.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSafeStop_ToolTip {
                    get {
                        // Index 51, which pairs with index 45.
                        return "EasyAppComponentsFocusOnSafeStop_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip {
                    get {
                        // Index 52, which pairs with index 46.
                        return "EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip {
                    get {
                        // Index 53, which pairs with index 48. It comes before the SpeedDirMon
                        // tooltip, the reverse of the order of their images.
                        return "EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOnSpeedDirMon_ToolTip.png
                /// </summary>
                public static string EasyAppComponentsFocusOnSpeedDirMon_ToolTip {
                    get {
                        // Index 54, which pairs with index 47.
                        return "EasyAppComponentsFocusOnSpeedDirMon_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyAppComponentsFocusOverall_ToolTip.png
                /// </summary>
                public static string EasyAppComponentsFocusOverall_ToolTip {
                    get {
                        // Index 55, which pairs with index 49.
                        return "EasyAppComponentsFocusOverall_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear {
                    get {
                        // Index 56, the first of five Figure keys at indices 56 to 60. Its _small
                        // and _Tooltip variants appear later, at 76 and 77.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory {
                    get {
                        // Index 57. Its variants are at 78 and 79.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear {
                    get {
                        // Index 58. Its variants are at 80 and 81.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory {
                    get {
                        // Index 59. Its variants are at 82 and 83.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic {
                    get {
                        // Index 60. Its variants are at 84 and 85, and the matching Diagramm key
                        // is at 86.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic";
                    }
                }
                
                /// <summary>
                /// Resources\MOC_HardwareView3.png
                /// </summary>
                public static string MOC_HardwareView3 {
                    get {
                        // Index 61. Its small variant follows at index 62.
                        return "MOC_HardwareView3";
                    }
                }
                
                /// <summary>
                /// Resources\MOC_HardwareView3_Small.png
                /// </summary>
                public static string MOC_HardwareView3_Small {
                    get {
                        // Index 62, the small variant of index 61, with a capital S.
                        return "MOC_HardwareView3_Small";
                    }
                }
                
                /// <summary>
                /// Resources\MOC_LogicEditor.png
                /// </summary>
                public static string MOC_LogicEditor {
                    get {
                        // Index 63. Its small variant follows at index 64.
                        return "MOC_LogicEditor";
                    }
                }
                
                /// <summary>
                /// Resources\MOC_LogicEditor_Small.png
                /// </summary>
                public static string MOC_LogicEditor_Small {
                    get {
                        // Index 64, the small variant of index 63.
                        return "MOC_LogicEditor_Small";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset {
                    get {
                        // Index 65. It differs from the key at index 5 only by that key's trailing
                        // 1, so the two are separate resources.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip {
                    get {
                        // Index 66, the tooltip of index 65.
                        return "Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_ReactionTime.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_ReactionTime {
                    get {
                        // Index 67. Its tooltip follows at index 68.
                        return "Diagramm_EasyApps_StationaryMachine_ReactionTime";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip {
                    get {
                        // Index 68, the tooltip of index 67.
                        return "Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyApp_Connect_EDMs.png
                /// </summary>
                public static string EasyApp_Connect_EDMs {
                    get {
                        // Index 69. The key has an EasyApp_ prefix instead of Diagramm or Figure.
                        return "EasyApp_Connect_EDMs";
                    }
                }
                
                /// <summary>
                /// Resources\EasyApp_Connect_EDMs_ToolTip.png
                /// </summary>
                public static string EasyApp_Connect_EDMs_ToolTip {
                    get {
                        // Index 70, the tooltip of index 69, spelled _ToolTip with a capital T.
                        return "EasyApp_Connect_EDMs_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyApp_EDM_Dialog_ToolTip.png
                /// </summary>
                public static string EasyApp_EDM_Dialog_ToolTip {
                    get {
                        // Index 71. It is yielded before its base key EasyApp_EDM_Dialog, which is
                        // index 88.
                        return "EasyApp_EDM_Dialog_ToolTip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic.png
                /// </summary>
                public static string Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic {
                    get {
                        // Index 72. The prefix is Diagramm_EasyApp_ without an s, unlike the
                        // Diagramm_EasyApps_ keys.
                        return "Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip {
                    get {
                        // Index 73, the tooltip of index 72.
                        return "Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic.png
                /// </summary>
                public static string Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic {
                    get {
                        // Index 74. The Elastic and Inelastic keys differ only by the In prefix,
                        // so a Contains check for Elastic matches both.
                        return "Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip {
                    get {
                        // Index 75, the tooltip of index 74.
                        return "Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small {
                    get {
                        // Index 76, the lowercase _small variant of index 56.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip {
                    get {
                        // Index 77, the tooltip for the Figure key at index 56.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small {
                    get {
                        // Index 78, the small variant of index 57.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip {
                    get {
                        // Index 79, the tooltip for index 57.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small {
                    get {
                        // Index 80, the small variant of index 58.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip {
                    get {
                        // Index 81, the tooltip for index 58.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small {
                    get {
                        // Index 82, the small variant of index 59.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip {
                    get {
                        // Index 83, the tooltip for index 59.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small {
                    get {
                        // Index 84, the small variant of index 60.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small";
                    }
                }
                
                /// <summary>
                /// Resources\Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip.png
                /// </summary>
                public static string Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip {
                    get {
                        // Index 85, the tooltip for index 60.
                        return "Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic.png
                /// </summary>
                public static string Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic {
                    get {
                        // Index 86, the Diagramm counterpart of the Figure key at index 60.
                        return "Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic";
                    }
                }
                
                /// <summary>
                /// Resources\Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip.png
                /// </summary>
                public static string Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip {
                    get {
                        // Index 87, the tooltip of index 86.
                        return "Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip";
                    }
                }
                
                /// <summary>
                /// Resources\EasyApp_EDM_Dialog.png
                /// </summary>
                public static string EasyApp_EDM_Dialog {
                    get {
                        // Index 88, the last key. It is the only base key that AllIds yields after
                        // its own tooltip key, which is at index 71.
                        return "EasyApp_EDM_Dialog";
                    }
                }
            }
        }
        
        /// <summary>
        /// Resources aus dem Namespace NessyFE.EasyApps.Properties.FE_EasyApps.StringsRP
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            /// <summary>
            /// Erstellt eine Instanz von StringsRP mit Hilfe des bereitgestellten Delegaten.
            /// </summary>
            public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            /// <summary>
            /// Prüft, ob der angegebene ResourceKey im ResourceManager existiert. Verwendung z.B. beim 
            /// Refactoring, um nach Schlüsseln zu suchen, die nicht mehr check-in-fähig sind.
            /// </summary>
            [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
            public static void AssertValidId(string resourceId) {
                #pragma warning disable 219
                // Any walks the AllIds sequence in scope here and stops at the first entry equal
                // to resourceId. String == is ordinal and case-sensitive, so "warning" would not
                // match "Warning", and a null resourceId matches only a null entry. Because the
                // method returns void and carries ConditionalAttribute("DEBUG"), calls to it are
                // dropped from builds where DEBUG is not defined, together with the evaluation of
                // their argument expressions.
                var isValid = AllIds.Any(id => id == resourceId);
                #pragma warning restore 219
            }
            /// <summary>
            /// Each read calls the inherited GetObject&lt;string&gt; with this key, and the
            /// property itself stores nothing. The result therefore comes from the IResourcePackage
            /// that the constructor passed to the base class. The property name and the key name
            /// are identical.
            /// </summary>
            public string cl0AppGenLeEditorOkButton {
                get {
                    return GetObject<string>(Ids.cl0AppGenLeEditorOkButton);
                }
            }
            
            /// <summary>
            /// Same pattern as the other string properties: one GetObject&lt;string&gt; call per
            /// read, with the key of the same name.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_AppParameterOverviewPage {
                get {
                    return GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPage);
                }
            }
            
            /// <summary>
            /// The key differs from the next property's key only in its last word, Text versus
            /// Title, so the two must not be swapped when editing.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderText {
                get {
                    return GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderText);
                }
            }
            
            /// <summary>
            /// The last of the four string accessors. Like the others, it fetches its value on
            /// every access through the package given to the constructor.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderTitle {
                get {
                    return GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderTitle);
                }
            }
        }
    }
}
