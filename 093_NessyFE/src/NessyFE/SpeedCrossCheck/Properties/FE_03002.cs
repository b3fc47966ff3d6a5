/*
 * Exposes the bitmaps and strings of one resource package as typed members, each of which reads a
 * fixed string key from the package given to the constructor. FE_03002 wraps that package and
 * builds two views over it. Bin returns bitmaps: its properties go through the caching base's
 * GetCachedObject, and its Uncached methods fetch the same keys through GetObject. Strings returns
 * text through GetObject. Every key comes from a nested Ids class whose getters return a literal
 * equal to the member name, and each view's AllIds yields those keys in declaration order for a
 * DEBUG-only AssertValidId. Build the outer object, read through Bin or Strings, then call
 * Dispose, which reaches only Bin.
 */
namespace NessyFE.SpeedCrossCheck.Properties {
    using System;
    using lib.ResourceManagement;
    
    
    /// <summary>
    /// Entry point for these resources. The same IResourcePackage goes to this object's delegating
    /// base and to both nested views, so all three read one underlying package. The generated-code
    /// and DebuggerNonUserCode attributes mark the members as tool output, which the debugger steps
    /// over by default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_03002 : DelegatingResourcePackage, System.IDisposable {
        
        /// <summary>
        /// Assigned once in the constructor. The private setter stops outside code from replacing
        /// the view, so Dispose always reaches the BinRP built here.
        /// </summary>
        public BinRP Bin { get; private set; }
        
        /// <summary>
        /// Passes resourcePackage unchanged to the base and to both views. Strings is assigned
        /// before Bin, so if BinRP's constructor throws, no FE_03002 exists and nothing needs
        /// disposing.
        /// </summary>
        public FE_03002(IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            Strings = new StringsRP(resourcePackage);
            // Bin is built over the same package as Strings rather than a copy. Both views
            // therefore see whatever that package returns for their keys.
            Bin = new BinRP(resourcePackage);
        }
        
        /// <summary>
        /// Forwards only to Bin.Dispose. Strings and the delegating base get no call here. Bin
        /// cannot be null at this point, because the constructor sets it and nothing else can.
        /// Calling Dispose twice forwards twice, so repeat behaviour is whatever BinRP's inherited
        /// Dispose does.
        /// </summary>
        public void Dispose() {
            Bin.Dispose();
        }
        
        /// <summary>
        /// Set once in the constructor, like Bin, with a private setter. No Dispose call is made on
        /// it.
        /// </summary>
        public StringsRP Strings { get; private set; }
        
        /// <summary>
        /// Bitmap view. Every resource appears twice: as a property that calls
        /// GetCachedObject&lt;System.Drawing.Bitmap&gt; and as an Uncached method that calls
        /// GetObject&lt;System.Drawing.Bitmap&gt;. Both take the same Ids key, so a property and
        /// its twin always ask the base for the same entry. The class declares no fields, so any
        /// stored state belongs to the CachingResourcePackage base.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : CachingResourcePackage {
            
            /// <summary>
            /// Adds no logic of its own. The package goes straight to the CachingResourcePackage
            /// constructor.
            /// </summary>
            public BinRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            /// <summary>
            /// Conditional("DEBUG") makes the compiler drop every call to this method, argument
            /// evaluation included, from builds without the DEBUG symbol, so callers must not
            /// depend on side effects in the argument. Any walks AllIds in yield order and stops at
            /// the first id equal to resourceId. Example: "SccWarning" is the third key, so three
            /// keys are read. An unknown or null id reads all 46.
            /// </summary>
            [global::System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                // String == compares by value, ordinal and case-sensitive, so "sccinfo" does not
                // match "SccInfo". The key must match the Ids literal exactly.
                _ = System.Linq.Enumerable.Any(AllIds, id => (id == resourceId));
            }

            /// <summary>
            /// First of 46 bitmap properties. Each getter passes the Ids member of the same name,
            /// so adding a bitmap needs four edits kept in step: a property, an Uncached method, an
            /// Ids getter and an AllIds line.
            /// </summary>
            public System.Drawing.Bitmap Platzhalter {
                get {
                    // The base receives only the key and the target type. Which object comes back,
                    // and whether repeat reads share it, is decided inside CachingResourcePackage.
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Platzhalter);
                }
            }

            /// <summary>
            /// SccInfo, SccWarning and SccFeIcon share the Scc prefix. Their keys are the literal
            /// names shown in Ids, with no prefix added at lookup time.
            /// </summary>
            public System.Drawing.Bitmap SccInfo {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.SccInfo);
                }
            }

            public System.Drawing.Bitmap SccWarning {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.SccWarning);
                }
            }

            public System.Drawing.Bitmap SccFeIcon {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.SccFeIcon);
                }
            }

            /// <summary>
            /// From here the Diagramm_ keys come in pairs: a base key followed by the same key with
            /// _Tooltip appended. Each half is a separate key and a separate GetCachedObject call,
            /// so reading one property does not request the other resource.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation);
                }
            }

            /// <summary>
            /// The Tooltip twin of the entry above. It differs only in the _Tooltip suffix, and
            /// that suffix is part of the key literal in Ids.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation_Tooltip);
                }
            }

            /// <summary>
            /// SpeedCompareMode keys run 00 to 03, each with a Tooltip twin, for eight properties
            /// in this group. The numbers are part of the key strings and are not computed.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview_Tooltip);
                }
            }

            /// <summary>
            /// The lowercase "disabled" in the name is copied into the key literal. Because key
            /// comparison is case-sensitive, a lookup for "Disabled" would be a different key.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip);
                }
            }

            /// <summary>
            /// The "with_sign" and "without_sign" keys are written out in full in Ids. They share
            /// no code beyond the common pattern.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip);
                }
            }

            /// <summary>
            /// SpeedOutputMode keys mirror the SpeedCompareMode layout: 00 to 03 with a Tooltip
            /// twin each, giving eight properties.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview_Tooltip);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed_Tooltip);
                }
            }

            /// <summary>
            /// "Greatest" here and "GreaterOfMotionInX" in the NF03002_V1 group below are separate
            /// keys. Nothing links the two lookups.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest_Tooltip);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean_Tooltip);
                }
            }

            /// <summary>
            /// ToleranceLimits keys run 01 to 03 with no 00 entry, each paired with a Tooltip twin,
            /// for six properties.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_ToleranceLimits_01 {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_01);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_ToleranceLimits_02 {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_02);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_ToleranceLimits_03 {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_03);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip);
                }
            }

            /// <summary>
            /// This AdvancedCompareMode pair sits after the ToleranceLimits group, not next to the
            /// TransmissionDelayCompensation pair. The Uncached methods and AllIds follow the same
            /// order, which keeps the three lists aligned for comparison.
            /// </summary>
            public System.Drawing.Bitmap Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly);
                }
            }

            public System.Drawing.Bitmap Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly_Tooltip);
                }
            }

            /// <summary>
            /// The NF03002_V1 keys come in _Large and _Small pairs instead of Tooltip pairs. Each
            /// size is its own key, so the two bitmaps are requested separately.
            /// </summary>
            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Large);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Small);
                }
            }

            /// <summary>
            /// SpeedOutputMode appears in this group under four variants (Common,
            /// GreaterOfMotionInX, MeanOfMotionInX, MotionIn1), each in Large and Small, for eight
            /// properties.
            /// </summary>
            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Large);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Small);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Large);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Small);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Large);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Small);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Large);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Small);
                }
            }

            /// <summary>
            /// The UpdateTimeOut pair closes the V1 group. The next key starts the NF03002_V2
            /// group.
            /// </summary>
            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Large);
                }
            }

            public System.Drawing.Bitmap NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Small);
                }
            }

            /// <summary>
            /// The NF03002_V2 group holds four properties: InterpolationMode Disabled and Enabled,
            /// each in Large and Small. These are the last of the 46 bitmap properties.
            /// </summary>
            public System.Drawing.Bitmap NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large);
                }
            }

            public System.Drawing.Bitmap NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small);
                }
            }

            public System.Drawing.Bitmap NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large);
                }
            }

            /// <summary>
            /// Last cached property. The Uncached methods below repeat the same 46 keys in the same
            /// order.
            /// </summary>
            public System.Drawing.Bitmap NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small);
                }
            }

            /// <summary>
            /// Uncached counterparts begin here, in the same order as the properties. Each is a
            /// method, not a property, and calls base.GetObject again on every call rather than
            /// GetCachedObject.
            /// </summary>
            public System.Drawing.Bitmap UncachedPlatzhalter() {
                // GetObject is the same base method that StringsRP uses for text. Here it is given
                // Bitmap as the type argument.
                return base.GetObject<System.Drawing.Bitmap>(Ids.Platzhalter);
            }

            public System.Drawing.Bitmap UncachedSccInfo() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.SccInfo);
            }

            public System.Drawing.Bitmap UncachedSccWarning() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.SccWarning);
            }

            public System.Drawing.Bitmap UncachedSccFeIcon() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.SccFeIcon);
            }

            /// <summary>
            /// Like the properties, the Diagramm_ methods come in base and _Tooltip pairs. Each
            /// method takes only its own key.
            /// </summary>
            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation_Tooltip);
            }

            /// <summary>
            /// SpeedCompareMode 00 to 03 and their Tooltip twins, eight methods, mirroring the
            /// cached group above.
            /// </summary>
            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip);
            }

            /// <summary>
            /// SpeedOutputMode 00 to 03 with Tooltip twins, eight methods, again in property order.
            /// </summary>
            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean_Tooltip);
            }

            /// <summary>
            /// ToleranceLimits 01 to 03 with Tooltip twins, six methods.
            /// </summary>
            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_ToleranceLimits_01() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_01);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_ToleranceLimits_02() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_02);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_ToleranceLimits_03() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_03);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip);
            }

            /// <summary>
            /// The CheckAtUpdateOnly pair holds the same late position it has among the properties
            /// and in AllIds.
            /// </summary>
            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly);
            }

            public System.Drawing.Bitmap UncachedDiagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly_Tooltip);
            }

            /// <summary>
            /// The NF03002_V1 Large and Small methods, twelve in all, take the same keys as the
            /// cached V1 properties.
            /// </summary>
            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Small);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Small);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Small);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Small);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Small);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Small);
            }

            /// <summary>
            /// The four NF03002_V2 methods end the Uncached list, so there are 46 methods, one per
            /// property.
            /// </summary>
            public System.Drawing.Bitmap UncachedNF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small);
            }

            public System.Drawing.Bitmap UncachedNF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large);
            }

            public System.Drawing.Bitmap UncachedNF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small);
            }

            /// <summary>
            /// Static iterator, so nothing runs until it is enumerated. Each foreach restarts at
            /// the first yield and calls every Ids getter again. It yields 46 keys, matching the
            /// bitmap properties one for one and in order. A key left out here still loads through
            /// its property, but AssertValidId's search would not find it.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    // The fully qualified FE_03002.BinRP.Ids path refers to the same static class
                    // as the short Ids used by the getters above. Either path gives the same
                    // literal.
                    yield return FE_03002.BinRP.Ids.Platzhalter;
                    yield return FE_03002.BinRP.Ids.SccInfo;
                    yield return FE_03002.BinRP.Ids.SccWarning;
                    yield return FE_03002.BinRP.Ids.SccFeIcon;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_01;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_02;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_03;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly;
                    yield return FE_03002.BinRP.Ids.Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly_Tooltip;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Large;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Small;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Large;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Small;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Large;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Small;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Large;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Small;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Large;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Small;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Large;
                    yield return FE_03002.BinRP.Ids.NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Small;
                    yield return FE_03002.BinRP.Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large;
                    yield return FE_03002.BinRP.Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small;
                    yield return FE_03002.BinRP.Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large;
                    // The last yield ends the sequence. No other keys are added at run time.
                    yield return FE_03002.BinRP.Ids.NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small;
                }
            }

            /// <summary>
            /// Each getter returns a literal equal to its own member name. The literal, not the
            /// name, is the key sent to the base. Renaming a member without editing its literal
            /// keeps the old key, and editing only the literal changes which resource loads.
            /// Literals are interned, so repeated calls return the same string instance and
            /// allocate nothing.
            /// </summary>
            public static class Ids {

                /// <summary>
                /// The key string is the member name as written, and every lookup of the matching
                /// bitmap passes it through.
                /// </summary>
                public static string Platzhalter {
                    get {
                        return "Platzhalter";
                    }
                }

                public static string SccInfo {
                    get {
                        return "SccInfo";
                    }
                }

                public static string SccWarning {
                    get {
                        return "SccWarning";
                    }
                }

                public static string SccFeIcon {
                    get {
                        return "SccFeIcon";
                    }
                }

                /// <summary>
                /// Diagramm_ keys begin here. Each base key is followed by its _Tooltip variant,
                /// matching the property pairs.
                /// </summary>
                public static string Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation {
                    get {
                        return "Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation";
                    }
                }

                public static string Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheckAdvancedCompareMode_TransmissionDelayCompensation_Tooltip";
                    }
                }

                /// <summary>
                /// Keys in the SpeedCompareMode and SpeedOutputMode groups carry two-digit numbers,
                /// 00 to 03, inside the string itself.
                /// </summary>
                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_00_Overview_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_01_disabled_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_02_with_sign_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedCompareMode_03_without_sign_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_00_Overview_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_01_Speed_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_02_Greatest_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_SpeedOutputMode_03_Mean_Tooltip";
                    }
                }

                /// <summary>
                /// ToleranceLimits keys start at 01. No 00 literal exists in this group.
                /// </summary>
                public static string Diagramm_SpeedCrossCheck_ToleranceLimits_01 {
                    get {
                        return "Diagramm_SpeedCrossCheck_ToleranceLimits_01";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_ToleranceLimits_01_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_ToleranceLimits_02 {
                    get {
                        return "Diagramm_SpeedCrossCheck_ToleranceLimits_02";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_ToleranceLimits_02_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_ToleranceLimits_03 {
                    get {
                        return "Diagramm_SpeedCrossCheck_ToleranceLimits_03";
                    }
                }

                public static string Diagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheck_ToleranceLimits_03_Tooltip";
                    }
                }

                public static string Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly {
                    get {
                        return "Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly";
                    }
                }

                public static string Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly_Tooltip {
                    get {
                        return "Diagramm_SpeedCrossCheckAdvancedCompareMode_CheckAtUpdateOnly_Tooltip";
                    }
                }

                /// <summary>
                /// NF03002_V1 keys start here. Each ends in _Large or _Small, and both parts of a
                /// pair share every other character.
                /// </summary>
                public static string NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Large {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Large";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Small {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_MotionIn1_Delay_Small";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Large {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Large";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Small {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_Common_Small";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Large {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Large";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Small {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_GreaterOfMotionInX_Small";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Large {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Large";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Small {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MeanOfMotionInX_Small";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Large {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Large";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Small {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_SpeedOutputMode_MotionIn1_Small";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Large {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Large";
                    }
                }

                public static string NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Small {
                    get {
                        return "NF03002_V1_SpeedCrossCheck_Parameter_UpdateTimeOut_Small";
                    }
                }

                /// <summary>
                /// NF03002_V2 keys form the last group: InterpolationMode Disabled and Enabled in
                /// two sizes.
                /// </summary>
                public static string NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large {
                    get {
                        return "NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Large";
                    }
                }

                public static string NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small {
                    get {
                        return "NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Disabled_Small";
                    }
                }

                public static string NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large {
                    get {
                        return "NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Large";
                    }
                }

                /// <summary>
                /// Last bitmap key. It must stay the final AllIds entry to keep that list in
                /// declaration order.
                /// </summary>
                public static string NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small {
                    get {
                        return "NF03002_V2_SpeedCrossCheck_Parameter_InterpolationMode_Enabled_Small";
                    }
                }
            }
        }
        
        /// <summary>
        /// Text view. It derives from DelegatingResourcePackage rather than the caching base,
        /// declares no fields, and calls GetObject&lt;string&gt; on every property read. It has 159
        /// keys and, unlike BinRP, no Uncached twin methods.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : DelegatingResourcePackage {
            
            /// <summary>
            /// Adds nothing to the DelegatingResourcePackage constructor. The package reaches the
            /// base unchanged.
            /// </summary>
            public StringsRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            /// <summary>
            /// Same DEBUG-only check as in BinRP, but over this class's AllIds. An unknown or null
            /// id reads all 159 keys, while a match stops early. Example:
            /// cl0FunctionElementsSpeedCrossCheckFooterInfoActivated is third and stops after
            /// three.
            /// </summary>
            [global::System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                _ = System.Linq.Enumerable.Any(AllIds, id => (id == resourceId));
            }

            /// <summary>
            /// Keys beginning cl0FunctionElements come first. Those beginning
            /// cl0NessyFunctionElements follow from the General entries on, and AllIds keeps the
            /// same split and order.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit2 {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit2);
                }
            }
            
            /// <summary>
            /// Limit2 and Limit3 are separate keys. The digit is part of the literal, not an index
            /// applied at lookup.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit3 {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit3);
                }
            }
            
            /// <summary>
            /// The FooterInfo keys form the largest cl0FunctionElements group. Each property reads
            /// its text again on every access, because StringsRP has no cache of its own.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoActivated {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoActivated);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfo);
                }
            }
            
            /// <summary>
            /// The Detailed variants add a suffix to the key of the entry above. The two texts are
            /// fetched independently.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfoDetailed {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfoDetailed);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfo);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfoDetailed {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfoDetailed);
                }
            }
            
            /// <summary>
            /// The Resetting keys differ only after the FooterInfoResetting prefix. Each still
            /// needs its full literal to load.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoErrorResetting {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoErrorResetting);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoInactive {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoMotionIn2Advanced {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoMotionIn2Advanced);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingErrorReactionInput {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingErrorReactionInput);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoActivated {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoActivated);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoInactive {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoInactive);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingResetInputInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingResetInputInfo);
                }
            }
            
            /// <summary>
            /// The SpeedCompareMode footer keys cover Calculated, CalculatedInfo, Info,
            /// NotCalculated, WithoutSign and WithSign as six distinct literals.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculated {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculated);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculatedInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculatedInfo);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeInfo);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeNotCalculated {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeNotCalculated);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithoutSign {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithoutSign);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithSign {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithSign);
                }
            }
            
            /// <summary>
            /// The three SpeedOutputMode footer keys (Greater, Mean, MotionIn1) have same-named
            /// counterparts under cl0NessyFunctionElements further down. Those are different keys.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeGreater {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeGreater);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMean {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMean);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMotionIn1 {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMotionIn1);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoSummary {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSummary);
                }
            }
            
            /// <summary>
            /// Within the ToleranceLimits footer keys, "InValid" is spelled with a capital V. Key
            /// comparison is case-sensitive, so the capitalisation must match the Ids literal
            /// exactly.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsAbsDiffInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsAbsDiffInfo);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsFirstDiffLimitInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsFirstDiffLimitInfo);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsInactive {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsInactive);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSpeedDifferenceInfo {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSpeedDifferenceInfo);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid);
                }
            }
            
            /// <summary>
            /// This key comes after ThirdSpeedDiffInValid rather than in alphabetical order. AllIds
            /// lists it in the same place.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsLimitExceedTimersAndSpeedDifferenceInvalid {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsLimitExceedTimersAndSpeedDifferenceInvalid);
                }
            }
            
            /// <summary>
            /// The PlausiMessage keys split into Linear and Rotational entries, each fetched by its
            /// own key.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderLinear {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderLinear);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderRotational {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderRotational);
                }
            }
            
            /// <summary>
            /// The AutoResetNoSpeed and AutoResetWithSpeed keys differ only in the last word, and
            /// each loads separately.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckReportAutoResetNoSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckReportAutoResetNoSpeed);
                }
            }
            
            public string cl0FunctionElementsSpeedCrossCheckReportAutoResetWithSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckReportAutoResetWithSpeed);
                }
            }
            
            /// <summary>
            /// This key's name ends in a digit that is part of the literal. No other
            /// TestForImageOverlayText key is declared.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckTestForImageOverlayText1 {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckTestForImageOverlayText1);
                }
            }

            /// <summary>
            /// Three UiParameter keys close the cl0FunctionElements block. The next key starts the
            /// cl0NessyFunctionElements General entries.
            /// </summary>
            public string cl0FunctionElementsSpeedCrossCheckUiParameterEncoder1PlausiCheckErrorText {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckUiParameterEncoder1PlausiCheckErrorText);
                }
            }

            public string cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckErrorText {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckErrorText);
                }
            }

            public string cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckParameterName {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckParameterName);
                }
            }

            /// <summary>
            /// The General keys carry no SpeedCrossCheck part in their literals. The getters still
            /// read them through this view's package.
            /// </summary>
            public string cl0NessyFunctionElementsGeneralEaCommentPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralEaCommentPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralEaInfoPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralEaInfoPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralParameter {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralParameter);
                }
            }
            
            /// <summary>
            /// The Unit keys (Hour, MilliSecond, Minute, MmPerSecond, Percent, Second) are six
            /// separate literals. Any formatting of values with them happens outside this class.
            /// </summary>
            public string cl0NessyFunctionElementsGeneralUnitHour {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitHour);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitMinute {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitMinute);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitMmPerSecond {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitMmPerSecond);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitPercent {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitPercent);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitSecond {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitSecond);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitViewPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralValue {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralValue);
                }
            }
            
            /// <summary>
            /// The AdditionalInputs keys run to ResetInfo and are each fetched by their full
            /// literal.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsAutomaticResetHeader {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsAutomaticResetHeader);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsDisableInfo {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsDisableInfo);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadLine {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadLine);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealing {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealing);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealingInfo {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealingInfo);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInhibitInfo {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInhibitInfo);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInput {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInput);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsManualResetHeader {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsManualResetHeader);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsResetInfo {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsResetInfo);
                }
            }
            
            /// <summary>
            /// FunctionBlockName here and V2FunctionBlockName further down are distinct keys.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckFunctionBlockName {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckFunctionBlockName);
                }
            }

            public string cl0NessyFunctionElementsSpeedCrossCheckGeneralConfigPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckGeneralConfigPageTitle);
                }
            }
            
            /// <summary>
            /// In1 to In6 are six separate keys, and Out1 and Out2 follow later. The V2 group
            /// declares its own In1 to In6 and Out1 to Out5.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckIn1 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckIn1);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckIn2 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckIn2);
                }
            }

            public string cl0NessyFunctionElementsSpeedCrossCheckIn3 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckIn3);
                }
            }

            public string cl0NessyFunctionElementsSpeedCrossCheckIn4 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckIn4);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckIn5 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckIn5);
                }
            }

            public string cl0NessyFunctionElementsSpeedCrossCheckIn6 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckIn6);
                }
            }

            /// <summary>
            /// The MotionIn2Advanced keys run through UpdateTimeoutToolTip. Activate and Deactivate
            /// UpdateTimeout are separate literals.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateSignalDelay {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateSignalDelay);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateUpdateTimeout {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateUpdateTimeout);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDeactivateUpdateTimeout {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDeactivateUpdateTimeout);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayHeader {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayHeader);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayInfoText);
                }
            }
            
            /// <summary>
            /// The key literal spells "Ecnoder2", as do the next two keys. A lookup spelled any
            /// other way is a different key.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2CheckAtUpdateOnlyOverlayYAxis {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2CheckAtUpdateOnlyOverlayYAxis);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerHeader {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerHeader);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerInfo {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerInfo);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoEffectOnResponseTime {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoEffectOnResponseTime);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedMotionIn2Delay {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedMotionIn2Delay);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeout {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeout);
                }
            }
            
            /// <summary>
            /// "UpdateTimeOutText" and "UpdateTimeout" differ in case as well as suffix. Because
            /// keys are case-sensitive, both spellings must stay as written.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeOutText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeOutText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeoutToolTip {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeoutToolTip);
                }
            }
            
            /// <summary>
            /// This literal reads "MotionIn2AdvanceSignalDelay" with no "d" after Advance. It must
            /// match that spelling to resolve.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvanceSignalDelayHeaderText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvanceSignalDelayHeaderText);
                }
            }

            /// <summary>
            /// Out1 and Out2 are the only output labels in the non-V2 group.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckOut1 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckOut1);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckOut2 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckOut2);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckOverviewHeadText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckOverviewHeadText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckScaleInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckScaleInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputs {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputs);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputsPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputsPageTitle);
                }
            }
            
            /// <summary>
            /// The SpeedCompareMode keys from PageTitle through SpeedInfoText share one prefix and
            /// differ only in their tails, such as Disable, Header, Inactive, Info, No, WithoutSign
            /// and WithSign.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheck {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheck);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckDisable {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckDisable);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInactive {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInactive);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInfo {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInfo);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckNo {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckNo);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithoutSign {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithoutSign);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithSign {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithSign);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedInfoText);
                }
            }
            
            /// <summary>
            /// The SpeedOutputMode keys run from ActualConfig to SetAllToleranceLimitsToDefault, in
            /// the same order as AllIds.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeActualConfig {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeActualConfig);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeGreater {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeGreater);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMean {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMean);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMotionIn1 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMotionIn1);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeSetAllToleranceLimitsToDefault {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeSetAllToleranceLimitsToDefault);
                }
            }
            
            /// <summary>
            /// The ToleranceLimits keys run through SpeedDifference3ToolTip. Several base keys have
            /// a ToolTip variant formed by appending "ToolTip" to the literal.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimit {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimit);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimitToolTip {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimitToolTip);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference2Header {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference2Header);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference3Header {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference3Header);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsHeaderText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsHeaderText);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsInfoText);
                }
            }
            
            /// <summary>
            /// LimitExceedTimer1 and LimitExceedTimer2 each have a ToolTip variant, and a fifth
            /// LimitExceedTimer key follows them. All of them are looked up separately.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1ToolTip {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1ToolTip);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2ToolTip {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2ToolTip);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsOverlayYAxisState {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsOverlayYAxisState);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedCrossCheckDisabledInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedCrossCheckDisabledInfoText);
                }
            }
            
            /// <summary>
            /// SpeedDifference1 to 3 each pair with a ToolTip variant, giving six keys.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1ToolTip {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1ToolTip);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2ToolTip {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2ToolTip);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3ToolTip {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3ToolTip);
                }
            }
            
            /// <summary>
            /// The V2 keys begin here and run to the end. "V2" is part of each literal, so they
            /// never collide with the same-named keys above.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageParamInterpolationMode {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageParamInterpolationMode);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageTitle);
                }
            }
            
            /// <summary>
            /// Disabled and DisabledSmall are two keys. The Small suffix is part of the string.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckV2Disabled {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Disabled);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2DisabledSmall {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2DisabledSmall);
                }
            }
            
            /// <summary>
            /// Five EffectiveCheck keys follow, ending with Timer. Each is fetched on its own.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckActive {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckActive);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMaxTimeWithout {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMaxTimeWithout);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMinSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMinSpeed);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckTimer {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckTimer);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockName {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockName);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockSubName {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockSubName);
                }
            }
            
            /// <summary>
            /// The V2 group declares In1 to In6 and Out1 to Out5, which is six inputs and five
            /// outputs, compared with six and two in the non-V2 group.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckV2In1 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In1);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2In2 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In2);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2In3 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In3);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2In4 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In4);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2In5 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In5);
                }
            }

            public string cl0NessyFunctionElementsSpeedCrossCheckV2In6 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In6);
                }
            }

            public string cl0NessyFunctionElementsSpeedCrossCheckV2InhibitErrorMessagePageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2InhibitErrorMessagePageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2Out1 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out1);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2Out2 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out2);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2Out3 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out3);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2Out4 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out4);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2Out5 {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out5);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2PageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2PageTitle);
                }
            }
            
            /// <summary>
            /// The V2 ParamMotionIn1Delay and ParamMotionIn2Delay keys are separate from the
            /// MotionIn2Advanced keys above.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn1Delay {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn1Delay);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn2Delay {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn2Delay);
                }
            }
            
            public string cl0NessyFunctionElementsSpeedCrossCheckV2ResetPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2ResetPageTitle);
                }
            }

            public string cl0NessyFunctionElementsSpeedCrossCheckV2SpeedExceedingTimer {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2SpeedExceedingTimer);
                }
            }

            /// <summary>
            /// Last string property. Its key is also the final AllIds entry, so declaration order
            /// and yield order end together.
            /// </summary>
            public string cl0NessyFunctionElementsSpeedCrossCheckV2SpeedRatio {
                get {
                    return base.GetObject<string>(Ids.cl0NessyFunctionElementsSpeedCrossCheckV2SpeedRatio);
                }
            }
            
            /// <summary>
            /// Deferred static iterator like BinRP.AllIds. It yields 159 keys in property order,
            /// and each enumeration calls the Ids getters again from the start.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit2;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit3;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoActivated;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfoDetailed;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfoDetailed;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoErrorResetting;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoMotionIn2Advanced;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingErrorReactionInput;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoActivated;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoInactive;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingResetInputInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculated;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculatedInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeNotCalculated;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithoutSign;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithSign;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeGreater;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMean;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMotionIn1;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoSummary;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsAbsDiffInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsFirstDiffLimitInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsInactive;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSpeedDifferenceInfo;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsLimitExceedTimersAndSpeedDifferenceInvalid;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderLinear;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderRotational;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckReportAutoResetNoSpeed;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckReportAutoResetWithSpeed;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckTestForImageOverlayText1;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckUiParameterEncoder1PlausiCheckErrorText;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckErrorText;
                    yield return FE_03002.StringsRP.Ids.cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckParameterName;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralEaCommentPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralEaInfoPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralParameter;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitHour;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMinute;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMmPerSecond;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitPercent;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitSecond;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsGeneralValue;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsAutomaticResetHeader;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsDisableInfo;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadLine;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealing;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealingInfo;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInhibitInfo;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInput;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsManualResetHeader;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsResetInfo;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckFunctionBlockName;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckGeneralConfigPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckIn1;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckIn2;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckIn3;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckIn4;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckIn5;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckIn6;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateSignalDelay;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateUpdateTimeout;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDeactivateUpdateTimeout;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayHeader;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayInfoText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2CheckAtUpdateOnlyOverlayYAxis;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerHeader;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerInfo;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoEffectOnResponseTime;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedMotionIn2Delay;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeout;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeOutText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeoutToolTip;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvanceSignalDelayHeaderText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckOut1;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckOut2;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckOverviewHeadText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckScaleInfoText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputs;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputsPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheck;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckDisable;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInactive;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInfo;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckNo;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithoutSign;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithSign;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedInfoText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeActualConfig;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeGreater;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeInfoText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMean;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMotionIn1;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeSetAllToleranceLimitsToDefault;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimit;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimitToolTip;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference2Header;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference3Header;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsHeaderText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsInfoText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1ToolTip;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2ToolTip;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsOverlayYAxisState;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedCrossCheckDisabledInfoText;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1ToolTip;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2ToolTip;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3ToolTip;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageParamInterpolationMode;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Disabled;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2DisabledSmall;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckActive;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMaxTimeWithout;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMinSpeed;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckTimer;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockName;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockSubName;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In1;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In2;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In3;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In4;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In5;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2In6;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2InhibitErrorMessagePageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out1;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out2;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out3;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out4;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2Out5;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2PageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn1Delay;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn2Delay;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2ResetPageTitle;
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2SpeedExceedingTimer;
                    // Final yield. A new string key needs an entry here, or AssertValidId will not
                    // find it.
                    yield return FE_03002.StringsRP.Ids.cl0NessyFunctionElementsSpeedCrossCheckV2SpeedRatio;
                }
            }
            
            /// <summary>
            /// Each getter returns a literal equal to its own name, and that literal is the key
            /// StringsRP passes to GetObject. The rules from BinRP.Ids apply: renaming a member
            /// does not change the key, and editing the literal changes what loads.
            /// </summary>
            public static class Ids {
                
                /// <summary>
                /// The first literal in the class, matching the first property and the first AllIds
                /// entry.
                /// </summary>
                public static string cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit2 {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit2";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit3 {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckApplyProposedValuesExtenderInfoLimit3";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoActivated {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoActivated";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfoDetailed {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfoDetailed";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfoDetailed {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfoDetailed";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoErrorResetting {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoErrorResetting";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoInactive {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoInactive";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoMotionIn2Advanced {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoMotionIn2Advanced";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingErrorReactionInput {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoResettingErrorReactionInput";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoActivated {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoActivated";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoInactive {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoResettingInfoInactive";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoResettingResetInputInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoResettingResetInputInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculated {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculated";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculatedInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculatedInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeNotCalculated {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeNotCalculated";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithoutSign {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithoutSign";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithSign {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithSign";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeGreater {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeGreater";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMean {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMean";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMotionIn1 {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMotionIn1";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoSummary {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoSummary";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsAbsDiffInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsAbsDiffInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsFirstDiffLimitInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsFirstDiffLimitInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsInactive {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsInactive";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSpeedDifferenceInfo {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSpeedDifferenceInfo";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid";
                    }
                }
                
                /// <summary>
                /// The literal sits in the same non-alphabetical position as its property and its
                /// AllIds entry.
                /// </summary>
                public static string cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsLimitExceedTimersAndSpeedDifferenceInvalid {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsLimitExceedTimersAndSpeedDifferenceInvalid";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderLinear {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderLinear";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderRotational {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderRotational";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckReportAutoResetNoSpeed {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckReportAutoResetNoSpeed";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckReportAutoResetWithSpeed {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckReportAutoResetWithSpeed";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckTestForImageOverlayText1 {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckTestForImageOverlayText1";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckUiParameterEncoder1PlausiCheckErrorText {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckUiParameterEncoder1PlausiCheckErrorText";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckErrorText {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckErrorText";
                    }
                }
                
                public static string cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckParameterName {
                    get {
                        return "cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckParameterName";
                    }
                }
                
                /// <summary>
                /// The General keys begin here, and so does the cl0NessyFunctionElements prefix.
                /// </summary>
                public static string cl0NessyFunctionElementsGeneralEaCommentPageTitle {
                    get {
                        return "cl0NessyFunctionElementsGeneralEaCommentPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralEaInfoPageTitle {
                    get {
                        return "cl0NessyFunctionElementsGeneralEaInfoPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralParameter {
                    get {
                        return "cl0NessyFunctionElementsGeneralParameter";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitHour {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitHour";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitMilliSecond";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitMinute {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitMinute";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitMmPerSecond {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitMmPerSecond";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitPercent {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitPercent";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitSecond {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitSecond";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitViewPageTitle {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitViewPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralValue {
                    get {
                        return "cl0NessyFunctionElementsGeneralValue";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsAutomaticResetHeader {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsAutomaticResetHeader";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsDisableInfo {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsDisableInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadLine {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadLine";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHeadText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealing {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealing";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealingInfo {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsHealingInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInhibitInfo {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInhibitInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInput {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsInput";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsManualResetHeader {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsManualResetHeader";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsResetInfo {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsResetInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckFunctionBlockName {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckFunctionBlockName";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckGeneralConfigPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckGeneralConfigPageTitle";
                    }
                }
                
                /// <summary>
                /// In1 to In6 literals are consecutive, and Out1 and Out2 appear later in the list.
                /// </summary>
                public static string cl0NessyFunctionElementsSpeedCrossCheckIn1 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckIn1";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckIn2 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckIn2";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckIn3 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckIn3";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckIn4 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckIn4";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckIn5 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckIn5";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckIn6 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckIn6";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateSignalDelay {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateSignalDelay";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateUpdateTimeout {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedActivateUpdateTimeout";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDeactivateUpdateTimeout {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDeactivateUpdateTimeout";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayHeader {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayHeader";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayInfoText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedDelayInfoText";
                    }
                }
                
                /// <summary>
                /// This literal keeps the "Ecnoder2" spelling used by the matching property.
                /// </summary>
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2CheckAtUpdateOnlyOverlayYAxis {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2CheckAtUpdateOnlyOverlayYAxis";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerHeader {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerHeader";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerInfo {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedEcnoder2RefreshTimerInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoEffectOnResponseTime {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoEffectOnResponseTime";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedInfoText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedMotionIn2Delay {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedMotionIn2Delay";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeout {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeout";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeOutText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeOutText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeoutToolTip {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeoutToolTip";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvanceSignalDelayHeaderText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvanceSignalDelayHeaderText";
                    }
                }
                
                /// <summary>
                /// The two Out literals of the non-V2 group.
                /// </summary>
                public static string cl0NessyFunctionElementsSpeedCrossCheckOut1 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckOut1";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckOut2 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckOut2";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckOverviewHeadText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckOverviewHeadText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckScaleInfoText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckScaleInfoText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputs {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputs";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputsPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedAdditionalInputsPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheck {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheck";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckDisable {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckDisable";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInactive {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInactive";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInfo {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckNo {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckNo";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithoutSign {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithoutSign";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithSign {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithSign";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedInfoText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedInfoText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeActualConfig {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeActualConfig";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeGreater {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeGreater";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeInfoText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeInfoText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMean {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMean";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMotionIn1 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMotionIn1";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeSetAllToleranceLimitsToDefault {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeSetAllToleranceLimitsToDefault";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimit {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimit";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimitToolTip {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimitToolTip";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference2Header {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference2Header";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference3Header {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsActivateSpeedDifference3Header";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsHeaderText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsHeaderText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsInfoText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsInfoText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1ToolTip {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1ToolTip";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2ToolTip {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2ToolTip";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsOverlayYAxisState {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsOverlayYAxisState";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedCrossCheckDisabledInfoText {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedCrossCheckDisabledInfoText";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1ToolTip {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1ToolTip";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2ToolTip {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2ToolTip";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3ToolTip {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3ToolTip";
                    }
                }
                
                /// <summary>
                /// The V2 literals start here and take up the rest of the class.
                /// </summary>
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageParamInterpolationMode {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageParamInterpolationMode";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2Disabled {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2Disabled";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2DisabledSmall {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2DisabledSmall";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckActive {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckActive";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMaxTimeWithout {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMaxTimeWithout";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMinSpeed {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMinSpeed";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckTimer {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckTimer";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockName {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockName";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockSubName {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockSubName";
                    }
                }
                
                /// <summary>
                /// The V2 In1 to In6 literals, followed after InhibitErrorMessagePageTitle by Out1
                /// to Out5.
                /// </summary>
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2In1 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2In1";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2In2 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2In2";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2In3 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2In3";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2In4 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2In4";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2In5 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2In5";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2In6 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2In6";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2InhibitErrorMessagePageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2InhibitErrorMessagePageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2Out1 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2Out1";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2Out2 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2Out2";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2Out3 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2Out3";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2Out4 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2Out4";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2Out5 {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2Out5";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2PageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2PageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn1Delay {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn1Delay";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn2Delay {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn2Delay";
                    }
                }
                
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2ResetPageTitle {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2ResetPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsSpeedCrossCheckV2SpeedExceedingTimer {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2SpeedExceedingTimer";
                    }
                }

                /// <summary>
                /// Last key literal, paired with the last string property and the last AllIds
                /// yield.
                /// </summary>
                public static string cl0NessyFunctionElementsSpeedCrossCheckV2SpeedRatio {
                    get {
                        return "cl0NessyFunctionElementsSpeedCrossCheckV2SpeedRatio";
                    }
                }
            }
        }
    }
}
