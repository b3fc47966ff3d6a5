namespace NessyFE.EncoderUI.Properties {
    
    
    /// <summary>
    /// Resource package FE_EncoderUI
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class FE_EncoderUI : global::lib.ResourceManagement.DelegatingResourcePackage, global::System.IDisposable {
        
        /// <summary>
        /// Resources of type "Bin"
        /// </summary>
        public BinRP Bin { get; private set; }

        /// <param name="resourcePackage">Resource package to which the properties of this instance should delegate to.</param>
        public FE_EncoderUI(global::lib.ResourceManagement.IResourcePackage resourcePackage)
            : base(resourcePackage) {
            this.Strings = new StringsRP(resourcePackage);
            this.Bin = new BinRP(resourcePackage);
        }
        
        public void Dispose() {
            this.Bin.Dispose();
        }
        
        /// <summary>
        /// Resources of type "Strings"
        /// </summary>
        public StringsRP Strings { get; private set; }
        
        /// <summary>
        /// Resource package FE_EncoderUI.Bin
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class BinRP : global::lib.ResourceManagement.CachingResourcePackage {
            
            /// <param name="resourcePackage">Resource package to which the resources in this resource package should be resolved.</param>
            public BinRP(global::lib.ResourceManagement.IResourcePackage resourcePackage)
                : base(resourcePackage) {
            }
            
            /// <summary>
            /// Checks whether a resource with the specified ID exists.
            /// </summary>
            /// <param name="resourceId">Resource id</param>
            [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
            public static void AssertValidId(string resourceId) {
                global::System.Diagnostics.Debug.Assert(global::System.Linq.Enumerable.Any(AllIds, (id) => id == resourceId), @"The resource id '" + resourceId + @"' is invalid.");
            }
            
            public global::System.Drawing.Bitmap IncreaseResolutionDisabled {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.IncreaseResolutionDisabled); }
            }
            
            public global::System.Drawing.Bitmap IncreaseResolutionEnabled {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.IncreaseResolutionEnabled); }
            }
            
            public global::System.Drawing.Bitmap Error {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Error); }
            }
            
            public global::System.Drawing.Bitmap Max_Possible_Speed_Jump {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Max_Possible_Speed_Jump); }
            }
            
            public global::System.Drawing.Bitmap Max_Possible_Speed_Jump_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Max_Possible_Speed_Jump_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Analog_Voltage_Check {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Resolution {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Resolution_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap SSI_Settings_Double {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Double); }
            }
            
            public global::System.Drawing.Bitmap SSI_Settings_Double_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Double_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap SSI_Settings_Single {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Single); }
            }
            
            public global::System.Drawing.Bitmap SSI_Settings_Single_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Single_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_AB_inverted {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_inverted); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_AB_inverted_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_inverted_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_AB_normal {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_normal); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_AB_normal_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_normal_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_SinCos_inverted {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_inverted); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_SinCos_inverted_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_inverted_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_SinCos_normal {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_normal); }
            }
            
            public global::System.Drawing.Bitmap CountingDirection_SinCos_normal_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_normal_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap SpeedAcquisition {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SpeedAcquisition); }
            }
            
            public global::System.Drawing.Bitmap SpeedAcquisitionTooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SpeedAcquisitionTooltip); }
            }
            
            public global::System.Drawing.Bitmap LinearMotionAndLinearEncoder_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndLinearEncoder_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap LinearMotionAndLinearEncoder {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndLinearEncoder); }
            }
            
            public global::System.Drawing.Bitmap LinearMotionAndRotatoryEncoder {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndRotatoryEncoder); }
            }
            
            public global::System.Drawing.Bitmap LinearMotionAndRotatoryEncoder_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndRotatoryEncoder_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap RotatoryMotion {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.RotatoryMotion); }
            }
            
            public global::System.Drawing.Bitmap RotatoryMotion_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.RotatoryMotion_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Resolution_On {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution_On); }
            }
            
            public global::System.Drawing.Bitmap SIN_COS_Analog_Monitoring_Resolution_On_Tooltip {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution_On_Tooltip); }
            }
            
            public global::System.Drawing.Bitmap arrow {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.arrow); }
            }
            
            public global::System.Drawing.Bitmap Encoder_SpeedAquisitionResolution_Small {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Encoder_SpeedAquisitionResolution_Small); }
            }
            
            public global::System.Drawing.Bitmap NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small); }
            }
            
            public global::System.Drawing.Bitmap NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small); }
            }
            
            public global::System.Drawing.Bitmap NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small); }
            }
            
            public global::System.Drawing.Bitmap NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small); }
            }
            
            public global::System.Drawing.Bitmap NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small); }
            }
            
            public global::System.Drawing.Bitmap NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small); }
            }
            
            public global::System.Drawing.Bitmap Encoder_SpeedAquisitionResolution_Large {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Encoder_SpeedAquisitionResolution_Large); }
            }
            
            public global::System.Drawing.Bitmap NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large); }
            }
            
            public global::System.Drawing.Bitmap NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large); }
            }
            
            public global::System.Drawing.Bitmap NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large); }
            }
            
            public global::System.Drawing.Bitmap NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large); }
            }
            
            public global::System.Drawing.Bitmap NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large); }
            }
            
            public global::System.Drawing.Bitmap NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large {
                get { return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large); }
            }
            
            public global::System.Drawing.Bitmap UncachedIncreaseResolutionDisabled() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.IncreaseResolutionDisabled);
            }
            
            public global::System.Drawing.Bitmap UncachedIncreaseResolutionEnabled() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.IncreaseResolutionEnabled);
            }
            
            public global::System.Drawing.Bitmap UncachedError() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.Error);
            }
            
            public global::System.Drawing.Bitmap UncachedMax_Possible_Speed_Jump() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.Max_Possible_Speed_Jump);
            }
            
            public global::System.Drawing.Bitmap UncachedMax_Possible_Speed_Jump_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.Max_Possible_Speed_Jump_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Analog_Voltage_Check() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Analog_Voltage_Check_On() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Resolution() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Resolution_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedSSI_Settings_Double() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Double);
            }
            
            public global::System.Drawing.Bitmap UncachedSSI_Settings_Double_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Double_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedSSI_Settings_Single() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Single);
            }
            
            public global::System.Drawing.Bitmap UncachedSSI_Settings_Single_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SSI_Settings_Single_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_AB_inverted() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_inverted);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_AB_inverted_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_inverted_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_AB_normal() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_normal);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_AB_normal_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_AB_normal_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_SinCos_inverted() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_inverted);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_SinCos_inverted_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_inverted_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_SinCos_normal() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_normal);
            }
            
            public global::System.Drawing.Bitmap UncachedCountingDirection_SinCos_normal_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.CountingDirection_SinCos_normal_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedSpeedAcquisition() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SpeedAcquisition);
            }
            
            public global::System.Drawing.Bitmap UncachedSpeedAcquisitionTooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SpeedAcquisitionTooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedLinearMotionAndLinearEncoder_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndLinearEncoder_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedLinearMotionAndLinearEncoder() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndLinearEncoder);
            }
            
            public global::System.Drawing.Bitmap UncachedLinearMotionAndRotatoryEncoder() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndRotatoryEncoder);
            }
            
            public global::System.Drawing.Bitmap UncachedLinearMotionAndRotatoryEncoder_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.LinearMotionAndRotatoryEncoder_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedRotatoryMotion() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.RotatoryMotion);
            }
            
            public global::System.Drawing.Bitmap UncachedRotatoryMotion_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.RotatoryMotion_Tooltip);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Resolution_On() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution_On);
            }
            
            public global::System.Drawing.Bitmap UncachedSIN_COS_Analog_Monitoring_Resolution_On_Tooltip() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.SIN_COS_Analog_Monitoring_Resolution_On_Tooltip);
            }
            
            public global::System.Drawing.Bitmap Uncachedarrow() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.arrow);
            }
            
            public global::System.Drawing.Bitmap UncachedEncoder_SpeedAquisitionResolution_Small() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.Encoder_SpeedAquisitionResolution_Small);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_V2_SSI_Encoder_WrapAround_Disabled_Small() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_V2_SSI_Encoder_WrapAround_Enabled_Small() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small);
            }
            
            public global::System.Drawing.Bitmap UncachedEncoder_SpeedAquisitionResolution_Large() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.Encoder_SpeedAquisitionResolution_Large);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_V2_SSI_Encoder_WrapAround_Disabled_Large() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_V2_SSI_Encoder_WrapAround_Enabled_Large() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large);
            }
            
            public global::System.Drawing.Bitmap UncachedNF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large);
            }
            
            /// <summary>
            /// All resource ids, e.g. for <see cref="AssertValidId"/>
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> AllIds  {
                get {
                    yield return Ids.IncreaseResolutionDisabled;
                    yield return Ids.IncreaseResolutionEnabled;
                    yield return Ids.Error;
                    yield return Ids.Max_Possible_Speed_Jump;
                    yield return Ids.Max_Possible_Speed_Jump_Tooltip;
                    yield return Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check;
                    yield return Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On;
                    yield return Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip;
                    yield return Ids.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip;
                    yield return Ids.SIN_COS_Analog_Monitoring_Resolution;
                    yield return Ids.SIN_COS_Analog_Monitoring_Resolution_Tooltip;
                    yield return Ids.SSI_Settings_Double;
                    yield return Ids.SSI_Settings_Double_Tooltip;
                    yield return Ids.SSI_Settings_Single;
                    yield return Ids.SSI_Settings_Single_Tooltip;
                    yield return Ids.CountingDirection_AB_inverted;
                    yield return Ids.CountingDirection_AB_inverted_Tooltip;
                    yield return Ids.CountingDirection_AB_normal;
                    yield return Ids.CountingDirection_AB_normal_Tooltip;
                    yield return Ids.CountingDirection_SinCos_inverted;
                    yield return Ids.CountingDirection_SinCos_inverted_Tooltip;
                    yield return Ids.CountingDirection_SinCos_normal;
                    yield return Ids.CountingDirection_SinCos_normal_Tooltip;
                    yield return Ids.SpeedAcquisition;
                    yield return Ids.SpeedAcquisitionTooltip;
                    yield return Ids.LinearMotionAndLinearEncoder_Tooltip;
                    yield return Ids.LinearMotionAndLinearEncoder;
                    yield return Ids.LinearMotionAndRotatoryEncoder;
                    yield return Ids.LinearMotionAndRotatoryEncoder_Tooltip;
                    yield return Ids.RotatoryMotion;
                    yield return Ids.RotatoryMotion_Tooltip;
                    yield return Ids.SIN_COS_Analog_Monitoring_Resolution_On;
                    yield return Ids.SIN_COS_Analog_Monitoring_Resolution_On_Tooltip;
                    yield return Ids.arrow;
                    yield return Ids.Encoder_SpeedAquisitionResolution_Small;
                    yield return Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small;
                    yield return Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small;
                    yield return Ids.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small;
                    yield return Ids.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small;
                    yield return Ids.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small;
                    yield return Ids.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small;
                    yield return Ids.Encoder_SpeedAquisitionResolution_Large;
                    yield return Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large;
                    yield return Ids.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large;
                    yield return Ids.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large;
                    yield return Ids.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large;
                    yield return Ids.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large;
                    yield return Ids.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large;
                }
            }

            /// <summary>
            /// Resource ids
            /// </summary>
            public static partial class Ids {
                public static string IncreaseResolutionDisabled {
                    get { return "IncreaseResolutionDisabled"; }
                }
                
                public static string IncreaseResolutionEnabled {
                    get { return "IncreaseResolutionEnabled"; }
                }
                
                public static string Error {
                    get { return "Error"; }
                }
                
                public static string Max_Possible_Speed_Jump {
                    get { return "Max_Possible_Speed_Jump"; }
                }
                
                public static string Max_Possible_Speed_Jump_Tooltip {
                    get { return "Max_Possible_Speed_Jump_Tooltip"; }
                }
                
                public static string SIN_COS_Analog_Monitoring_Analog_Voltage_Check {
                    get { return "SIN_COS_Analog_Monitoring_Analog_Voltage_Check"; }
                }
                
                public static string SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On {
                    get { return "SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On"; }
                }
                
                public static string SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip {
                    get { return "SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip"; }
                }
                
                public static string SIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip {
                    get { return "SIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip"; }
                }
                
                public static string SIN_COS_Analog_Monitoring_Resolution {
                    get { return "SIN_COS_Analog_Monitoring_Resolution"; }
                }
                
                public static string SIN_COS_Analog_Monitoring_Resolution_Tooltip {
                    get { return "SIN_COS_Analog_Monitoring_Resolution_Tooltip"; }
                }
                
                public static string SSI_Settings_Double {
                    get { return "SSI_Settings_Double"; }
                }
                
                public static string SSI_Settings_Double_Tooltip {
                    get { return "SSI_Settings_Double_Tooltip"; }
                }
                
                public static string SSI_Settings_Single {
                    get { return "SSI_Settings_Single"; }
                }
                
                public static string SSI_Settings_Single_Tooltip {
                    get { return "SSI_Settings_Single_Tooltip"; }
                }
                
                public static string CountingDirection_AB_inverted {
                    get { return "CountingDirection_AB_inverted"; }
                }
                
                public static string CountingDirection_AB_inverted_Tooltip {
                    get { return "CountingDirection_AB_inverted_Tooltip"; }
                }
                
                public static string CountingDirection_AB_normal {
                    get { return "CountingDirection_AB_normal"; }
                }
                
                public static string CountingDirection_AB_normal_Tooltip {
                    get { return "CountingDirection_AB_normal_Tooltip"; }
                }
                
                public static string CountingDirection_SinCos_inverted {
                    get { return "CountingDirection_SinCos_inverted"; }
                }
                
                public static string CountingDirection_SinCos_inverted_Tooltip {
                    get { return "CountingDirection_SinCos_inverted_Tooltip"; }
                }
                
                public static string CountingDirection_SinCos_normal {
                    get { return "CountingDirection_SinCos_normal"; }
                }
                
                public static string CountingDirection_SinCos_normal_Tooltip {
                    get { return "CountingDirection_SinCos_normal_Tooltip"; }
                }
                
                public static string SpeedAcquisition {
                    get { return "SpeedAcquisition"; }
                }
                
                public static string SpeedAcquisitionTooltip {
                    get { return "SpeedAcquisitionTooltip"; }
                }
            }
        }
    }
}
