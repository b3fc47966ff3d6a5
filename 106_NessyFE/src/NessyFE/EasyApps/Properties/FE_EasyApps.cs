/*
 * Gives the EasyApps front end typed access to its resources. A caller hands one IResourcePackage
 * to the FE_EasyApps constructor, which passes that same package to its delegating base and to two
 * nested sub-packages, Strings and Bin, so all three read from one source. Bin exposes each bitmap
 * image as a property that fetches it by a constant from Ids through GetCachedObject. A handful of
 * Uncached methods fetch the same ids through GetObject instead. The owner creates the object
 * once, reads images through Bin, and calls Dispose when done, which forwards to Bin.
 */
namespace NessyFE.EasyApps.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class FE_EasyApps : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable
     {
        /// <summary>
        /// Holds the bitmap sub-package; the private setter means it is assigned only in the
        /// constructor, so callers see one BinRP for the lifetime of this object and cannot swap
        /// it.
        /// </summary>
        public BinRP Bin { get; private set; }

        /// <summary>
        /// Threads a single resourcePackage into three places: the base DelegatingResourcePackage,
        /// StringsRP and BinRP, so whatever source is passed here backs every lookup made through
        /// this object.
        /// </summary>
        public FE_EasyApps(lib.ResourceManagement.IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
            // Strings is built before Bin; if StringsRP's constructor throws, Bin is never
            // assigned and the object is never returned to the caller.
            Strings = new StringsRP(resourcePackage);
            // Bin receives the very same package instance as Strings and the base, not a copy or a
            // wrapper, so swapping the package means constructing a new FE_EasyApps.
            Bin = new BinRP(resourcePackage);
        }

        // Implement interface IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            // Disposal forwards only to Bin; nothing here touches Strings or the delegated base
            // package, so their lifetime is whatever their own types decide.
            Bin.Dispose();
        }

        /// <summary>
        /// Like Bin, this is set once in the constructor and read-only from outside, so code
        /// holding a reference to Strings keeps seeing the same sub-package.
        /// </summary>
        public StringsRP Strings { get; private set; }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class BinRP : lib.ResourceManagement.CachingResourcePackage
        {
            /// <summary>
            /// Passes the package straight to CachingResourcePackage; all the bitmap properties
            /// below resolve through the base methods it inherits, so this constructor has nothing
            /// of its own to set up.
            /// </summary>
            public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage)
                : base(resourcePackage)
            {
            }

            /// <summary>
            /// Because of the Conditional("DEBUG") attribute, every call to AssertValidId is
            /// dropped at compile time in builds without the DEBUG symbol, including evaluation of
            /// its argument, so callers must not put side effects in that argument.
            /// </summary>
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                System.Linq.Enumerable.Any(AllIds, (id) => id == resourceId);
            }
            /// <summary>
            /// Each property is expression-bodied, so every read calls GetCachedObject again with
            /// the key from Ids; whether the same Bitmap instance comes back on the second read is
            /// decided by the base class, not here. The key comes from Ids, not from the property
            /// name, so renaming a property leaves the lookup unchanged.
            /// </summary>
            public System.Drawing.Bitmap Warning => GetCachedObject<System.Drawing.Bitmap>(Ids.Warning);
            public System.Drawing.Bitmap Position_24er => GetCachedObject<System.Drawing.Bitmap>(Ids.Position_24er);
            public System.Drawing.Bitmap Speed_24er => GetCachedObject<System.Drawing.Bitmap>(Ids.Speed_24er);
            /// <summary>
            /// The diagram properties come in pairs of a main image and a _Tooltip image; each has
            /// its own Ids entry, so the tooltip bitmap is a separate resource and is not scaled or
            /// derived from the main one in this code.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset1 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset1);
            /// <summary>
            /// The three AutomaticErrorReset variants (DependsOnSpeed, IndependedOnSpeed, Without)
            /// are separate ids; code choosing between them must map its option to the property
            /// itself, since nothing here selects an image from a setting.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip);
            /// <summary>
            /// The encoder images are plain single resources without tooltip partners; each
            /// property still goes through GetCachedObject with its matching Ids constant.
            /// </summary>
            public System.Drawing.Bitmap EncoderHelpImage1 => GetCachedObject<System.Drawing.Bitmap>(Ids.EncoderHelpImage1);
            public System.Drawing.Bitmap EncoderHelpImage2 => GetCachedObject<System.Drawing.Bitmap>(Ids.EncoderHelpImage2);
            public System.Drawing.Bitmap EncoderHelpImage3 => GetCachedObject<System.Drawing.Bitmap>(Ids.EncoderHelpImage3);
            public System.Drawing.Bitmap EncoderOther => GetCachedObject<System.Drawing.Bitmap>(Ids.EncoderOther);
            public System.Drawing.Bitmap EncoderSsi => GetCachedObject<System.Drawing.Bitmap>(Ids.EncoderSsi);
            /// <summary>
            /// The CompSignalPropDelay images run 1 to 3, each with a tooltip; adding a fourth
            /// needs both a new Ids entry and a new property, as nothing enumerates them by number.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay1_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay2_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_CompSignalPropDelay3_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_StopRamps2 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps2);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip);
            /// <summary>
            /// The numbered suffixes (RampsForSpeedLimitTransition2 here, 1 further down) are
            /// distinct ids, and the properties are not listed in numeric order, so look them up by
            /// name rather than by position in this class.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed);
            /// <summary>
            /// The small icon properties (hour glass, stop watch and similar) are typed as Bitmap
            /// like the diagrams; the generic argument tells GetCachedObject what type to return,
            /// so a resource stored under this id as another type would not match what the caller
            /// expects.
            /// </summary>
            public System.Drawing.Bitmap HourGlass => GetCachedObject<System.Drawing.Bitmap>(Ids.HourGlass);
            public System.Drawing.Bitmap StopSlopeAssi => GetCachedObject<System.Drawing.Bitmap>(Ids.StopSlopeAssi);
            public System.Drawing.Bitmap StopWatch_24 => GetCachedObject<System.Drawing.Bitmap>(Ids.StopWatch_24);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2);
            /// <summary>
            /// Some images add a _Small variant next to the main and tooltip ones, making three
            /// separate ids for one diagram; each is fetched on its own, so loading the small one
            /// does not load the others.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Small);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringMaxReducedSpeed2_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Small);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed2_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_StopRamps1 => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps1);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringPositionWindow_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringStandstillSpeed_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip);
            /// <summary>
            /// The EasyAppComponentsFocus images pair each focus view with a _ToolTip image; note
            /// the capital T in ToolTip here versus Tooltip on the diagram properties, and the
            /// property names must match the Ids members exactly.
            /// </summary>
            public System.Drawing.Bitmap EasyAppComponentsFocusOnEDM => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnEDM);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSafeStop => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSafeStop);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSpeedCrossCheck => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSpeedCrossCheck);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSpeedDirMon => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon);
            /// <summary>
            /// SpeedDirMon_SafeStop is its own resource, distinct from both SpeedDirMon and
            /// SafeStop, not a combination of them built at run time.
            /// </summary>
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSpeedDirMon_SafeStop => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon_SafeStop);
            public System.Drawing.Bitmap EasyAppComponentsFocusOverall => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOverall);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnEDM_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnEDM_ToolTip);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSafeStop_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSafeStop_ToolTip);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip);
            public System.Drawing.Bitmap EasyAppComponentsFocusOnSpeedDirMon_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOnSpeedDirMon_ToolTip);
            public System.Drawing.Bitmap EasyAppComponentsFocusOverall_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyAppComponentsFocusOverall_ToolTip);
            /// <summary>
            /// The Figure images for machine parameters cover elastic and inelastic cases, each
            /// linear and rotatory, plus a swinging elastic one; their _small and _Tooltip variants
            /// appear further down as separate ids.
            /// </summary>
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic);
            /// <summary>
            /// The MOC images each come with a _Small partner under its own id, following the same
            /// one-property-per-id rule as the rest of the class.
            /// </summary>
            public System.Drawing.Bitmap MOC_HardwareView3 => GetCachedObject<System.Drawing.Bitmap>(Ids.MOC_HardwareView3);
            public System.Drawing.Bitmap MOC_HardwareView3_Small => GetCachedObject<System.Drawing.Bitmap>(Ids.MOC_HardwareView3_Small);
            public System.Drawing.Bitmap MOC_LogicEditor => GetCachedObject<System.Drawing.Bitmap>(Ids.MOC_LogicEditor);
            public System.Drawing.Bitmap MOC_LogicEditor_Small => GetCachedObject<System.Drawing.Bitmap>(Ids.MOC_LogicEditor_Small);
            /// <summary>
            /// AutomaticErrorReset without a number sits beside AutomaticErrorReset1 above; the two
            /// are different ids and return different resources.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_ReactionTime => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_ReactionTime);
            public System.Drawing.Bitmap Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip);
            public System.Drawing.Bitmap EasyApp_Connect_EDMs => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyApp_Connect_EDMs);
            public System.Drawing.Bitmap EasyApp_Connect_EDMs_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyApp_Connect_EDMs_ToolTip);
            public System.Drawing.Bitmap EasyApp_EDM_Dialog_ToolTip => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyApp_EDM_Dialog_ToolTip);
            /// <summary>
            /// These Diagramm_EasyApp (singular) machine-parameter images differ from the
            /// Figure_EasyApp ones by prefix and id; a caller wanting the diagram rather than the
            /// figure must use this family.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic);
            public System.Drawing.Bitmap Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic);
            public System.Drawing.Bitmap Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip);
            /// <summary>
            /// The _small suffix is lower case here, unlike the _Small used by the speed-monitoring
            /// and MOC images, so these names cannot be produced by one shared suffix rule.
            /// </summary>
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small);
            public System.Drawing.Bitmap Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip);
            public System.Drawing.Bitmap Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic);
            public System.Drawing.Bitmap Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip => GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip);
            /// <summary>
            /// EasyApp_EDM_Dialog is listed last although its tooltip appears earlier; order in
            /// this class carries no meaning, since each property stands alone on its own id.
            /// </summary>
            public System.Drawing.Bitmap EasyApp_EDM_Dialog => GetCachedObject<System.Drawing.Bitmap>(Ids.EasyApp_EDM_Dialog);

            /// <summary>
            /// The Uncached methods call GetObject rather than GetCachedObject with the same Ids
            /// key as the matching property, so they take the base class's non-caching path; being
            /// methods rather than properties, each call is an explicit fetch.
            /// </summary>
            public System.Drawing.Bitmap UncachedWarning() => GetObject<System.Drawing.Bitmap>(Ids.Warning);
            public System.Drawing.Bitmap UncachedPosition_24er() => GetObject<System.Drawing.Bitmap>(Ids.Position_24er);
            public System.Drawing.Bitmap UncachedSpeed_24er() => GetObject<System.Drawing.Bitmap>(Ids.Speed_24er);
            /// <summary>
            /// Only seven ids have an Uncached method, the first seven bitmaps in the property
            /// list; for any other image a caller has only the cached property.
            /// </summary>
            public System.Drawing.Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1() => GetObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1);
            public System.Drawing.Bitmap UncachedDiagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip() => GetObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_SpeedMonitoringReducedSpeed1_Tooltip);
            public System.Drawing.Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset1() => GetObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset1);
            /// <summary>
            /// This is the last uncached accessor; adding another means writing a method that calls
            /// GetObject with the same Ids constant its cached property uses, so both paths keep
            /// pointing at one resource.
            /// </summary>
            public System.Drawing.Bitmap UncachedDiagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed() => GetObject<System.Drawing.Bitmap>(Ids.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed);
        }
    }
}
