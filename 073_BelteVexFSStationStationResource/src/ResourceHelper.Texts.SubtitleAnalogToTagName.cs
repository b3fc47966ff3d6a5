using Dorreren.ResourceManagement;
namespace BelteVex.FSStation.Station.Resources
{
    public static partial class ResourceHelper
    {
        #region Public Static Properties

        /// <summary>
        /// This subtitle "Analog encoder dual chained" identifies a dual-channelled analog encoder (Sine) chain, 
        /// which is monitored by an SCOUT Sens. Module.
        /// 
        /// </summary>
        public static string cl0SubtitleAnalogEncoderDualChained
        {
            // The text is fetched from the resource package on every read and nothing is cached
            // here, so a caller that stores the returned string keeps that text even if the
            // package later returns something different.
            get
            {
                // Each property's name matches its ResourceIds key. A renamed property still
                // points at its old key unless the key is renamed with it.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleAnalogEncoderDualChained);
            }
        }
        /// <summary>
        /// This subtitle "Analog encoder single" identifies a single-channelled analog encoder (Sine).
        /// 
        /// </summary>
        public static string cl0SubtitleAnalogEncoderSingle
        {
            get
            {
                // The single-channel analog encoder has its own key, separate from the dual
                // chained one, so the two subtitles can be translated independently.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleAnalogEncoderSingle);
            }
        }
        /// <summary>
        /// This subtitle "Basic Encoder V2 (DEMO)" identifies a single-channelled U- or V- or W-signal encoder (Sine), 
        /// which is monitored by the Device \ basic encoder demo.
        /// 
        /// </summary>
        public static string cl0SubtitleBasicEncoderV2Demo
        {
            get
            {
                // The getter holds no state, so it can be called from any thread as often as the
                // package lookup itself allows.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleBasicEncoderV2Demo);
            }
        }
        /// <summary>
        /// This subtitle "C2000" identifies a C2000 finger protection.
        /// 
        /// </summary>
        public static string cl0SubtitleC2000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleC2000);
            }
        }
        /// <summary>
        /// This subtitle "C4000_S14" identifies a C4000 safety light grid (cascadeable) with semi-conductor transistor.
        /// Notification Area: C4000 - digital input/output, throughbeam system, line emulation, IP65/IP67. In this case, the S14 discriminates the
        /// interface being made out of semi conductors instead of the alternative suggestions which contain relais.
        /// 
        /// </summary>
        public static string cl0SubtitleC4000_S14
        {
            get
            {
                // The C4000_S14 key is separate from the plain C4000 key. The plain one covers the
                // unspecified interface and is not a fallback for the S14 text.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleC4000_S14);
            }
        }
        /// <summary>
        /// This subtitle "C4000" identifies an unknown or not specified interface of a C4000.
        /// 
        /// </summary>
        public static string cl0SubtitleC4000
        {
            get
            {
                // This key is used when the C4000 interface is unknown or not specified, so its
                // text should stay generic.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleC4000);
            }
        }
        /// <summary>
        /// This subtitle "DeTec2_Core" identifies a Core-DeTec-2 laser scanner, which performs intrusion-detection.
        /// 
        /// </summary>
        public static string cl0SubtitleDeTec2_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDeTec2_Core);
            }
        }
        /// <summary>
        /// This subtitle "DeTec4 Prime" identifies a Prime-DeTec-4 laser scanner, which performs intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleDeTec4_Prime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDeTec4_Prime);
            }
        }
        /// <summary>
        /// This subtitle "DeTec4_S14" identifies a S14-DeTec-4 laser scanner, which performs an intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleDeTec4_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDeTec4_S14);
            }
        }
        /// <summary>
        /// This subtitle "DeTec4" identifies a DeTec-4 laser scanner, which performs intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleDeTec4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDeTec4);
            }
        }
        /// <summary>
        /// This subtitle "DeTem2 Core" identifies a Core-DeTem-2 laser scanner, which performs an intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleDeTem2_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDeTem2_Core);
            }
        }
        /// <summary>
        /// This subtitle "DeTem4 Core" identifies a Core-DeTem-4 laser scanner, which will perform intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleDeTem4_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDeTem4_Core);
            }
        }
        /// <summary>
        /// This subtitle "DFS60 Pro" identifies a DFS60 Pro incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleDfs60Pro
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDfs60Pro);
            }
        }
        /// <summary>
        /// This subtitle "DFS60 Pro V2" identifies a DFS60 Pro V2 incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleDfs60ProV2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDfs60ProV2);
            }
        }
        /// <summary>
        /// This subtitle "Dual channel input complementary" identifies a dual-channelled (complementary) UIO element, 
        /// which will act in MLP (Multiple Logic Programmer) infrastructures.
        /// 
        /// </summary>
        public static string cl0SubtitleDualChannelInputComplementary
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDualChannelInputComplementary);
            }
        }
        /// <summary>
        /// This subtitle "Dual channel input equivalent" identifies a dual-channelled (equivalent) UIO element, 
        /// which will act in MLP (Multiple Logic Programmer) infrastructures.
        /// 
        /// </summary>
        public static string cl0SubtitleDualChannelInputEquivalent
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDualChannelInputEquivalent);
            }
        }
        /// <summary>
        /// This subtitle "Dual channel input short circuit" identifies a dual-channelled 
        /// (complementary) UIO element, which is able to monitor cross fault and short circuit to voltage.
        /// 
        /// </summary>
        public static string cl0SubtitleDualChannelInputShortCircuit
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDualChannelInputShortCircuit);
            }
        }
        /// <summary>
        /// This subtitle "Dual channel output equivalent" identifies a dual-channelled UIO element, 
        /// which will act in MLP (Multiple Logic Programmer) infrastructures.
        /// 
        /// </summary>
        public static string cl0SubtitleDualChannelOutputEquivalent
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleDualChannelOutputEquivalent);
            }
        }
        /// <summary>
        /// This subtitle "Edm" identifies a single-channelled EDM (External Device Monitoring) element, 
        /// which will act in MLP (Multiple Logic Programmer) infrastructures.
        /// 
        /// </summary>
        public static string cl0SubtitleEdm
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleEdm);
            }
        }
        /// <summary>
        /// This subtitle "ES11" identifies an ES11 safety command element (EStop).
        /// 
        /// </summary>
        public static string cl0SubtitleES11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleES11);
            }
        }
        /// <summary>
        /// This subtitle "EStop Dual_14" identifies an un-supported ES11 dual sensor.
        /// 
        /// </summary>
        public static string cl0SubtitleEStopDual_14
        {
            get
            {
                // EStop Dual_14 has its own key even though the summary calls the device
                // unsupported. The text is still looked up here like any other subtitle.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleEStopDual_14);
            }
        }
        /// <summary>
        /// This subtitle "EStop dual" identifies a dual-channelled ES11 safety command element (EStop).
        /// 
        /// </summary>
        public static string cl0SubtitleEStopDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleEStopDual);
            }
        }
        /// <summary>
        /// This subtitle "EStop single_S14" identifies an EStop single part, which is not supported for decoding.
        /// 
        /// </summary>
        public static string cl0SubtitleEStopSingle_S14
        {
            get
            {
                // EStop single_S14 is looked up under its own key, separate from the supported
                // single-channel EStop subtitle.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleEStopSingle_S14);
            }
        }
        /// <summary>
        /// This subtitle "EStop single" identifies a single-channelled ES11 safety command element (EStop).
        /// 
        /// </summary>
        public static string cl0SubtitleEStopSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleEStopSingle);
            }
        }
        /// <summary>
        /// This subtitle "Fast Incremental RS 422 V2" identifies a single-channelled V2 TTL (RS-422A) encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleFastIncrementalRS422_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleFastIncrementalRS422_V2);
            }
        }
        /// <summary>
        /// This subtitle "Fast Incremental RS 422" identifies a single-channelled TTL (RS-422A) encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleFastIncrementalRS422
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleFastIncrementalRS422);
            }
        }
        /// <summary>
        /// This subtitle "FlexiLine" identifies the "FlexiLine" device, which can be used to build and drive a FlexiLoop.
        /// 
        /// </summary>
        public static string cl0SubtitleFlexiLine
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleFlexiLine);
            }
        }
        /// <summary>
        /// This subtitle "FlexiLoopElement" identifies a class of devices, which can be used inside a FlexiLoop.
        /// 
        /// </summary>
        public static string cl0SubTitleFlexiLoopElement
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubTitleFlexiLoopElement);
            }
        }
        /// <summary>
        /// This subtitle "FXCPU1" identifies a FX-CPU, which can be used to build safety controls with low complexity.
        /// 
        /// </summary>
        public static string cl0SubtitleFXCPU1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleFXCPU1);
            }
        }
        /// <summary>
        /// This subtitle "Graphics Lamp" identifies a Graphics user-defined lamp.
        /// 
        /// </summary>
        public static string cl0SubtitleGraphicsLamp
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleGraphicsLamp);
            }
        }
        /// <summary>
        /// This subtitle "Graphics Motor Contactor dual" identifies a dual-channelled (user-defined) motor contactor.
        /// 
        /// </summary>
        public static string cl0SubtitleGraphicsMotorDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleGraphicsMotorDual);
            }
        }
        /// <summary>
        /// This subtitle "Graphics Motor Contactor single" identifies a single-channelled (user-defined) motor contactor.
        /// 
        /// </summary>
        public static string cl0SubtitleGraphicsMotorSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleGraphicsMotorSingle);
            }
        }
        /// <summary>
        /// This subtitle "Graphics Robot dual" identifies a dual-channelled (user-defined) Robot (Ext. device monitor).
        /// 
        /// </summary>
        public static string cl0SubtitleGraphicsRobotDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleGraphicsRobotDual);
            }
        }
        /// <summary>
        /// This subtitle "Graphics Robot single" identifies a single-channelled (user-defined) Robot (Ext. device monitor).
        /// 
        /// </summary>
        public static string cl0SubtitleGraphicsRobotSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleGraphicsRobotSingle);
            }
        }
        /// <summary>
        /// This subtitle "Graphics WormGear Contactor dual" identifies a dual-channelled (user defined) wormgear motor contactor.
        /// 
        /// </summary>
        public static string cl0SubtitleGraphicsWormGearDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleGraphicsWormGearDual);
            }
        }
        /// <summary>
        /// This subtitle "Graphics WormGear Contactor single" identifies a single-channelled (user defined) wormgear motor contactor.
        /// 
        /// </summary>
        public static string cl0SubtitleGraphicsWormGearSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleGraphicsWormGearSingle);
            }
        }
        /// <summary>
        /// This subtitle "Hold to run switch" identifies a dual-channelled 2-3 posistion switch.
        /// 
        /// </summary>
        public static string cl0SubtitleHoldToRunSwitch
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleHoldToRunSwitch);
            }
        }
        /// <summary>
        /// This subtitle "Hold to run switch 2pos" identifies a (2):{2-0,0-2} dual-channelled hold-to-run switch.
        /// 
        /// </summary>
        public static string cl0SubtitleHoldToRunSwitch2pos
        {
            get
            {
                // The 2-position and 3-position hold-to-run switches use separate keys from the
                // generic hold-to-run switch subtitle.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleHoldToRunSwitch2pos);
            }
        }
        /// <summary>
        /// This subtitle "Hold to run switch 3pos" identifies a (4):{3-1,1-3,2-2,4-0} dual-channelledhold-to-run switch.
        /// 
        /// </summary>
        public static string cl0SubtitleHoldToRunSwitch3pos
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleHoldToRunSwitch3pos);
            }
        }
        /// <summary>
        /// This subtitle "I10 lock" identifies an I10 safety relay, configured as non-latching.
        /// 
        /// </summary>
        public static string cl0SubtitleI10Lock
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleI10Lock);
            }
        }
        /// <summary>
        /// This subtitle "I12s_I16s" identifies an I12s or I16s safety relay, configured as non-latching.
        /// 
        /// </summary>
        public static string cl0SubtitleI12sI16s
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleI12sI16s);
            }
        }
        /// <summary>
        /// This subtitle "I150RP" identifies an I150-RP safety relay, configured as non-latching.
        /// 
        /// </summary>
        public static string cl0SubtitleI150RP
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleI150RP);
            }
        }
        /// <summary>
        /// This subtitle "IME2S_IQB2S" identifies an IME2S or IQB2S safety elements, configured as non-latching.
        /// 
        /// </summary>
        public static string cl0SubtitleIME2S_IQB2S
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIME2S_IQB2S);
            }
        }
        /// <summary>
        /// This subtitle "IN3000" identifies an IN3000 safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitleIN3000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIN3000);
            }
        }
        /// <summary>
        /// This subtitle "IN4000_OSSD" identifies the Sinput interface of an IN4000 safety light grid, 
        /// which is supported through OSSD-i (bipolar).
        /// 
        /// </summary>
        public static string cl0SubtitleIN4000Ossd
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIN4000Ossd);
            }
        }
        /// <summary>
        /// This subtitle "IN4000 Tested" identifies an IN4000 safety light grid with TST interface.
        /// Notification Area: Safety Light Curtain/Grid with Cross-Communication (Active Optical Protection Devices;
        /// OSSD Interface which provides sensor based feedback channel as well as additional muting signal inputs) 
        /// and Tested Inputs (B-Type: TST1-TST2, A-Type: TST-TST2)
        /// 
        /// </summary>
        public static string cl0SubtitleIN4000Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIN4000Tested);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+ 12V MTL" identifies a single-channelled 12V MTL (EIA-422) incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlus12V_MTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlus12V_MTL);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+ 24V HTL V2" identifies a single-channelled V2 24V HTL incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlus24V_HTL_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlus24V_HTL_V2);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+ 24V HTL" identifies a single-channelled 24V HTL incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlus24V_HTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlus24V_HTL);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+ 5V TTL V2" identifies a single-channelled V2 5V TTL (EIA-422) incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlus5V_TTL_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlus5V_TTL_V2);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+ 5V TTL" identifies a single-channelled 5V TTL (EIA-422) incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlus5V_TTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlus5V_TTL);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+- 12V MTL" identifies a single-channelled 12V MTL (EIA-422) 
        /// incremental encoder with certain safety considerations.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlusMinus12V_MTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlusMinus12V_MTL);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+- 24V HTL V2" identifies a single-channelled V2 24V HTL 
        /// incremental encoder with certain safety considerations.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlusMinus24V_HTL_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlusMinus24V_HTL_V2);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+- 24V HTL" identifies a single-channelled 24V HTL 
        /// incremental encoder with certain safety considerations.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlusMinus24V_HTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlusMinus24V_HTL);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+- 5V TTL V2" identifies a single-channelled V2 5V TTL (EIA-422) 
        /// incremental encoder with certain safety considerations.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlusMinus5V_TTL_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlusMinus5V_TTL_V2);
            }
        }
        /// <summary>
        /// This subtitle "Incremental+- 5V TTL" identifies a single-channelled 5V TTL (EIA-422) 
        /// incremental encoder with certain safety considerations.
        /// 
        /// </summary>
        public static string cl0SubtitleIncrementalPlusMinus5V_TTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleIncrementalPlusMinus5V_TTL);
            }
        }
        /// <summary>
        /// This subtitle "Interlock dual" identifies a Sytevo library element, 
        /// which performs an interlocking detection (dual channelled).
        /// 
        /// </summary>
        public static string cl0SubtitleInterlockDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleInterlockDual);
            }
        }
        /// <summary>
        /// This subtitle "Interlock MLP1" identifies a Sytevo library element, 
        /// which performs an interlocking detection (using data exchange infrastructure).
        /// 
        /// </summary>
        public static string cl0SubtitleInterlockMLP1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleInterlockMLP1);
            }
        }
        /// <summary>
        /// This subtitle "Interlock single" identifies a Sytevo library element, 
        /// which performs an interlocking detection (single channelled).
        /// 
        /// </summary>
        public static string cl0SubtitleInterlockSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleInterlockSingle);
            }
        }
        /// <summary>
        /// This subtitle "L2" identifies a L2 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL2);
            }
        }
        /// <summary>
        /// This subtitle "L20" identifies a L20 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL20
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL20);
            }
        }
        /// <summary>
        /// This subtitle "L21_S14" identifies a S14 variant of L21 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL21_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL21_S14);
            }
        }
        /// <summary>
        /// This subtitle "L21" identifies a L21 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL21
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL21);
            }
        }
        /// <summary>
        /// This subtitle "L25" identifies a L25 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL25
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL25);
            }
        }
        /// <summary>
        /// This subtitle "L4_S14" identifies a S14 variant of L4 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL4_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL4_S14);
            }
        }
        /// <summary>
        /// This subtitle "L4" identifies a L4 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL4);
            }
        }
        /// <summary>
        /// This subtitle "L40" identifies a L40 safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleL40
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleL40);
            }
        }
        /// <summary>
        /// This subtitle "M2000" identifies the output connections of a M2000 light grid.
        /// 
        /// </summary>
        public static string cl0SubtitleM2000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleM2000);
            }
        }
        /// <summary>
        /// This subtitle "M4000" identifies a M4000 safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitleM4000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleM4000);
            }
        }
        /// <summary>
        /// This subtitle "MAC4" identifies a MAC 4 safety light grid with semi-conductor interface.
        /// 
        /// </summary>
        public static string cl0SubtitleMac4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleMac4);
            }
        }
        /// <summary>
        /// This subtitle "MicroScan3_Core" identifies a Core-MicroScan-3 laser scanner, which performs intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleMicroScan3_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleMicroScan3_Core);
            }
        }
        /// <summary>
        /// This subtitle "MiniTwin" identifies a Mini-Twin safety light curtain.
        /// 
        /// </summary>
        public static string cl0SubtitleMiniTwin
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleMiniTwin);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of2" identifies a (2):{1-2,2-1} dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of2
        {
            get
            {
                // The mode switch subtitles come in plain and tested pairs with different keys.
                // The tested text is never derived from the plain one.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of2);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of2 Tested" identifies a (2):{1-2,2-1} tested, dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of2Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of2Tested);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of3" identifies a (3):{1-3,2-2,3-1} dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of3);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of3 Tested" identifies a (3):{1-3,2-2,3-1} tested, 
        /// dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of3Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of3Tested);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of4" identifies a (4):{4-0,3-1,2-2,1-3} dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of4);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of4 Tested" identifies a (4):{4-0,3-1,2-2,1-3} tested,
        /// dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of4Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of4Tested);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of5" identifies a (5):{5-0,4-1,3-2,2-3,1-4} dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of5);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of6" identifies a (6):{6-0,5-1,4-2,3-3,2-4,1-5} dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of6);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of7" identifies a (7):{7-0,6-1,5-2,4-3,3-4,2-5,1-6} dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of7);
            }
        }
        /// <summary>
        /// This subtitle "ModeSwitch 1of8" identifies a (8):{8-0,7-1,6-2,5-3,4-4,3-5,2-6,1-7} 
        /// dual-channelled mode switch.
        /// 
        /// </summary>
        public static string cl0SubtitleModeSwitch1of8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleModeSwitch1of8);
            }
        }
        /// <summary>
        /// This subtitle "NanoScan3" identifies a NanoScan 3 laser scanner safety scanner.
        /// 
        /// </summary>
        public static string cl0SubtitleNanoScan3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleNanoScan3);
            }
        }
        /// <summary>
        /// This subtitle "OutputBipolar" identifies a bipolar output of a safety controller (e.g. FLX 10 or FX-CPU1).
        /// 
        /// </summary>
        public static string cl0SubtitleOutputBipolar
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleOutputBipolar);
            }
        }
        /// <summary>
        /// This subtitle "Panasonic SF2B" identifies a Panasonic SF2B safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitlePanasonicSF2B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitlePanasonicSF2B);
            }
        }
        /// <summary>
        /// This subtitle "PanasonicSF2C" identifies a Panasonic SF2C safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitlePanasonicSF2C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitlePanasonicSF2C);
            }
        }
        /// <summary>
        /// This subtitle "PanasonicSF4B_C" identifies a Panasonic SF4B-C safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitlePanasonicSF4B_C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitlePanasonicSF4B_C);
            }
        }
        /// <summary>
        /// This subtitle "PanasonicSF4C" identifies a Panasonic SF4C-H8 safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitlePanasonicSF4C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitlePanasonicSF4C);
            }
        }
        /// <summary>
        /// This subtitle "PanasonicSF4D" identifies a Panasonic SF4D safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitlePanasonicSF4D
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitlePanasonicSF4D);
            }
        }
        /// <summary>
        /// This subtitle "PanasonicST4_C" identifies a Panasonic ST4-C safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitlePanasonicST4_C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitlePanasonicST4_C);
            }
        }
        /// <summary>
        /// This subtitle "RE12/RE27_S14" identifies a S14 variant of a RE12/RE27 residual current device.
        /// 
        /// </summary>
        public static string cl0SubtitleRE12RE27_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleRE12RE27_S14);
            }
        }
        /// <summary>
        /// This subtitle "RE12/RE27" identifies a RE12 or RE27 residual current device.
        /// 
        /// </summary>
        public static string cl0SubtitleRE12RE27
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleRE12RE27);
            }
        }
        /// <summary>
        /// This subtitle "RE21/RE31/RE41_S14" identifies a S14 variant of a RE21/RE31/RE41 residual current device.
        /// 
        /// </summary>
        public static string cl0SubtitleRE21RE31RE41_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleRE21RE31RE41_S14);
            }
        }
        /// <summary>
        /// This subtitle "RE21/RE31/RE41" identifies a RE21, RE31 or RE41 residual current device.
        /// 
        /// </summary>
        public static string cl0SubtitleRE21RE31RE41
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleRE21RE31RE41);
            }
        }
        /// <summary>
        /// This subtitle "RE300" identifies a RE300 robot safety unit.
        /// 
        /// </summary>
        public static string cl0SubtitleRE300
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleRE300);
            }
        }
        /// <summary>
        /// This subtitle "Reset" identifies a dual-channelled (S14 complementary) reset control element as it is commonly used in typical 
        /// Flexi-Classic- and Flexi-Compact-Applications.
        /// 
        /// </summary>
        public static string cl0SubtitleReset
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleReset);
            }
        }
        /// <summary>
        /// This subtitle "Reset Edm" identifies a manual reset EDM device.
        /// 
        /// </summary>
        public static string cl0SubtitleResetEdm
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleResetEdm);
            }
        }
        /// <summary>
        /// This subtitle "Reset ER12" identifies a manual reset ER12 device.
        /// 
        /// </summary>
        public static string cl0SubtitleResetER12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleResetER12);
            }
        }
        /// <summary>
        /// This subtitle "Reset ES11 SubElem1" identifies a dual-channelled manual reset ES11 device.
        /// 
        /// </summary>
        public static string cl0SubtitleResetES11_SubElem1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleResetES11_SubElem1);
            }
        }
        /// <summary>
        /// This subtitle "Reset ES11 SubElem2" identifies a manual reset device of an ES11 (combined).
        /// 
        /// </summary>
        public static string cl0SubtitleResetES11_SubElem2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleResetES11_SubElem2);
            }
        }
        /// <summary>
        /// This subtitle "Reset ES11" identifies a manual reset ES11 device (single-channelled), 
        /// which may be used together with a local ResetEDM.
        /// 
        /// </summary>
        public static string cl0SubtitleResetES11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleResetES11);
            }
        }
        /// <summary>
        /// This subtitle "S300" identifies a S300 light grid laser scanner safety scanner.
        /// 
        /// </summary>
        public static string cl0SubtitleS300
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleS300);
            }
        }
        /// <summary>
        /// This subtitle "S3000" identifies a module of the S3000 laser scanner safety scanner, 
        /// which performs human detection.
        /// 
        /// </summary>
        public static string cl0SubtitleS3000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleS3000);
            }
        }
        /// <summary>
        /// This subtitle "S3000 Cold Store" identifies a Cold Store module of the S3000 laser scanner safety scanner, 
        /// which performs human detection.
        /// 
        /// </summary>
        public static string cl0SubtitleS3000ColdStore
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleS3000ColdStore);
            }
        }
        /// <summary>
        /// This subtitle "S3000 Expert" identifies a Expert module of the S3000 laser scanner safety scanner, 
        /// which performs human detection.
        /// 
        /// </summary>
        public static string cl0SubtitleS3000Expert
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleS3000Expert);
            }
        }
        /// <summary>
        /// This subtitle "S300Mini" identifies a S300Mini laser scanner safety scanner.
        /// 
        /// </summary>
        public static string cl0SubtitleS300Mini
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleS300Mini);
            }
        }
        /// <summary>
        /// This subtitle "Safety mat" identifies a dual-channelled UIO element of a safety mat, possibly having AdditionalSafetyInfos.
        /// 
        /// </summary>
        public static string cl0SubtitleSafetyMat
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSafetyMat);
            }
        }
        /// <summary>
        /// This subtitle "Safety mat Multi" identifies a QuadruplePNP UIO element of a safety mat, 
        /// which will act in MLP (Multiple Logic Programmer) infrastructures. 
        /// Alternatively, a safety bumper can be monitored.
        /// 
        /// </summary>
        public static string cl0SubtitleSafetyMatMulti
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSafetyMatMulti);
            }
        }
        /// <summary>
        /// This subtitle "Safety SwitchDual" identifies a typical dual-channelled hold-to-run switch.
        /// 
        /// </summary>
        public static string cl0SubtitleSafetySwitchDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSafetySwitchDual);
            }
        }
        /// <summary>
        /// This subtitle "Safety Switch single" identifies a typical single-channelled hold-to-run switch.
        /// 
        /// </summary>
        public static string cl0SubtitleSafetySwitchSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSafetySwitchSingle);
            }
        }
        /// <summary>
        /// This subtitle "SinCos 500" identifies a single-channelled SinCos 1Vpp incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleSinCos500
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSinCos500);
            }
        }
        /// <summary>
        /// This subtitle "SinCos 500 V2" identifies a V2 single-channelled SinCos 1Vpp incremental encoder.
        /// 
        /// </summary>
        public static string cl0SubtitleSinCos500V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSinCos500V2);
            }
        }
        /// <summary>
        /// This subtitle "SSIMaster" identifies SSI Master protocol on a sensor which is not listening to invalid sensor ID's
        /// 
        /// </summary>
        public static string cl0SubtitleSSIMaster
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSSIMaster);
            }
        }
        /// <summary>
        /// This subtitle "SSIMasterV2" identifies SSI Master protocol on a sensor which is listening to invalid sensor ID's
        /// 
        /// </summary>
        public static string cl0SubtitleSSIMasterV2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSSIMasterV2);
            }
        }
        /// <summary>
        /// This subtitle "SSISinCosListener" identifies SSI SinCos Listener configuration.
        /// 
        /// </summary>
        public static string cl0SubtitleSSISinCosListener
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSSISinCosListener);
            }
        }
        /// <summary>
        /// This subtitle "SSISlave" identifies a SSI Slave protocol on a sensor which is not listening to invalid sensor ID's
        /// 
        /// </summary>
        public static string cl0SubtitleSSISlave
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSSISlave);
            }
        }
        /// <summary>
        /// This subtitle "SSISlaveV2" identifies a SSI Slave protocol on a sensor which is listening to invalid sensor ID's
        /// 
        /// </summary>
        public static string cl0SubtitleSSISlaveV2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSSISlaveV2);
            }
        }
        /// <summary>
        /// This subtitle "Start" identifies a dual-channelled (S14 complementary) start control element as it is commonly used in typical Flexi-Classic- and Flexi-Compact-Applications.
        /// 
        /// </summary>
        public static string cl0SubtitleStart
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleStart);
            }
        }
        /// <summary>
        /// This subtitle "Stop" identifies a dual-channelled (Equivalent) stop control element as it is commonly used 
        /// in typical Flexi-Classic- and Flexi-Compact-Applications.For proper separation of input and output messages, 
        /// this subtitle has to overlay Equivalent.
        /// 
        /// </summary>
        public static string cl0SubtitleStop
        {
            get
            {
                // The summary says this subtitle has to overlay Equivalent to keep input and
                // output messages apart. Its key is therefore kept separate from the dual-channel
                // equivalent keys.
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleStop);
            }
        }
        /// <summary>
        /// This subtitle "STR1" identifies a STR1 monitoring device.
        /// 
        /// </summary>
        public static string cl0SubtitleSTR1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSTR1);
            }
        }
        /// <summary>
        /// This subtitle "Symbols Lamp" identifies standard status lamp (U1/light) which is a part of the 
        /// SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsLamp
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsLamp);
            }
        }
        /// <summary>
        /// This subtitle "Symbols Motor" identifies standard motor (M1) which is a part of the SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsMotor
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsMotor);
            }
        }
        /// <summary>
        /// This subtitle "MotorContactorDual" identifies contactor (dual-channelled) which is a part of the SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsMotorContactorDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsMotorContactorDual);
            }
        }
        /// <summary>
        /// This subtitle "MotorContactorSingle" identifies contactor (single-channelled) which is a part of the SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsMotorContactorSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsMotorContactorSingle);
            }
        }
        /// <summary>
        /// This subtitle "PnpDual" identifies standard PNP (dual-channelled) which is a part of the SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsPnpDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsPnpDual);
            }
        }
        /// <summary>
        /// This subtitle "PnpSingle" identifies standard PNP (single-channelled) which is a part of the SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsPnpSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsPnpSingle);
            }
        }
        /// <summary>
        /// This subtitle "ValveDual" identifies standard valve (dual-channelled) which is a part of the SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsValveDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsValveDual);
            }
        }
        /// <summary>
        /// This subtitle "ValveSingle" identifies standard valve (single-channelled) which is a part of the SyteVo library symbol elements.
        /// 
        /// </summary>
        public static string cl0SubtitleSymbolsValveSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleSymbolsValveSingle);
            }
        }
        /// <summary>
        /// This subtitle "T4000Compact" identifies the Sinput interface of a T4000 safety light grid, which is supported through OSSD-i (bipolar).
        /// 
        /// </summary>
        public static string cl0SubtitleT4000Compact
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleT4000Compact);
            }
        }
        /// <summary>
        /// This subtitle "T4000Direct" identifies the direct interface of a T4000 safety light grid.
        /// 
        /// </summary>
        public static string cl0SubtitleT4000Direct
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleT4000Direct);
            }
        }
        /// <summary>
        /// This subtitle "ThcIIA" identifies the alarm output (Alarm1/Alarm2) of a TS100 #IIA humidity and temperature controller.
        /// 
        /// </summary>
        public static string cl0SubtitleThcIIA
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleThcIIA);
            }
        }
        /// <summary>
        /// This subtitle "ThcIIC" identifies an open collector of a TS100 #IIC humidity and temperature controller.
        /// 
        /// </summary>
        public static string cl0SubtitleThcIIC
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleThcIIC);
            }
        }
        /// <summary>
        /// This subtitle "TimeCaptureMode" identifies a single channelled time based capture circuit.
        /// </summary>
        public static string cl0SubtitleTimeCaptureMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleTimeCaptureMode);
            }
        }
        /// <summary>
        /// This subtitle "TR10 lock" identifies a TR10 safety relay, configured as non-latching.
        /// 
        /// </summary>
        public static string cl0SubtitleTR10Lock
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleTR10Lock);
            }
        }
        /// <summary>
        /// This subtitle "TR4_S14" identifies a S14 variant of TR4 safety tactile edge.
        /// 
        /// </summary>
        public static string cl0SubtitleTR4_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleTR4_S14);
            }
        }
        /// <summary>
        /// This subtitle "TR4" identifies a TR4 safety tactile edge.
        /// 
        /// </summary>
        public static string cl0SubtitleTR4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleTR4);
            }
        }
        /// <summary>
        /// This subtitle "UE403" identifies a UE403 switching safety control unit.
        /// 
        /// </summary>
        public static string cl0SubtitleUE403
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleUE403);
            }
        }
        /// <summary>
        /// This subtitle "UEx40" identifies a UE440/UE450 switching safety control unit.
        /// 
        /// </summary>
        public static string cl0SubtitleUExx40
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleUExx40);
            }
        }
        /// <summary>
        /// This subtitle "V200" identifies a V200 safety scanner, which performs intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleV200
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleV200);
            }
        }
        /// <summary>
        /// This subtitle "V300" identifies a V300 safety scanner, which performs intrusion detection.
        /// 
        /// </summary>
        public static string cl0SubtitleV300
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleV300);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Dual" identifies a dual-channelled voltage free contact.
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactDual);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Dual Comp" identifies a dual-channelled voltage free contact which is configured 
        /// as complementary.
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactDualComp
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactDualComp);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Dual NC" identifies a dual-channelled voltage free contact which is configured as N-C (normally closed).
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactDualNC
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactDualNC);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Dual NO" identifies a dual-channelled voltage free contact which is configured as 
        /// N-O (normally open).
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactDualNO
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactDualNO);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Inductive" identifies a dual-channelled inductive voltage free contact.
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactInductive
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactInductive);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Press" identifies a dual-channelled voltage free ContactMat.
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactPress
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactPress);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Single" is a single-channelled voltage free contact device such as VoltFreeContact Emergency Stop.
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactSingle);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Single NC" identifies a single-channelled voltage free contact which is configured 
        /// as N-C (normally closed).
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactSingleNC
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactSingleNC);
            }
        }
        /// <summary>
        /// This subtitle "VoltFree Contact Single NO" identifies a single-channelled voltage free contact which is configured 
        /// as N-O (normally open).
        /// 
        /// </summary>
        public static string cl0SubtitleVoltFreeContactSingleNO
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVoltFreeContactSingleNO);
            }
        }
        /// <summary>
        /// This subtitle "Vs_Ve_Ws_We" identifies a safe digital input for a CDF 600-.. COM device. 
        /// This may also identify a safety evaluater of a speed safety device.
        /// 
        /// </summary>
        public static string cl0SubtitleVsVeWsWe
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SubtitleVsVeWsWe);
            }
        }
        /// <summary>
        /// This status event identifies a change of the summarized status in the system.
        /// 
        /// </summary>
        public static string cl0SummarizedStatusTitle
        {
            get
            {
                // Status and online-mode texts are read from the same package as the device
                // subtitles, so they follow the same localization.
                return ResourcePackage.GetString(ResourceIds.cl0SummarizedStatusTitle);
            }
        }
        /// <summary>
        /// This message event identifies the inability of the system to go online.
        /// 
        /// </summary>
        public static string cl0SystemOnlineIsNotPossible
        {
            get
            {
                // Going online has two texts under two keys: one for not possible and one for
                // possible. Code that picks between them chooses the key, not a formatted flag.
                return ResourcePackage.GetString(ResourceIds.cl0SystemOnlineIsNotPossible);
            }
        }
        /// <summary>
        /// This message event identifies the capability of the system to go online.
        /// 
        /// </summary>
        public static string cl0SystemOnlineIsPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SystemOnlineIsPossible);
            }
        }
        /// <summary>
        /// This debug event identifies an detected status, which is extended with its status types and id's, 
        /// for debugging issues with sensor and logic levels.
        /// 
        /// </summary>
        public static string cl0SystemStatusFilter
        {
            get
            {
                // The status filter text comes from the package like every other text. Any
                // placeholders for status types and ids would be defined by the resource text, not
                // by this getter.
                return ResourcePackage.GetString(ResourceIds.cl0SystemStatusFilter);
            }
        }
        /// <summary>
        /// This status event identifies a change of the general status in the system.
        /// 
        /// </summary>
        public static string cl0SystemStatusTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SystemStatusTitle);
            }
        }
        /// <summary>
        /// The format for elementTagName
        /// </summary>
        public static string cl0TagNameFormat_ElementTagName
        {
            get
            {
                // The tag-name texts are format patterns. Their placeholders come from the
                // resource text, so callers that format with them must supply arguments matching
                // the localized pattern.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ElementTagName);
            }
        }
        /// <summary>
        /// The format for elementTagName example
        /// </summary>
        public static string cl0TagNameFormat_ElementTagNameExample
        {
            get
            {
                // Each tag-name format has a matching Example key that is read independently.
                // Changing a pattern in the resources means updating its example text as well.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ElementTagNameExample);
            }
        }
        /// <summary>
        /// The format for moduleAndClamp
        /// </summary>
        public static string cl0TagNameFormat_ModuleAndClamp
        {
            get
            {
                // The module-and-clamp format is read separately from the variant that also
                // carries the element tag name.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleAndClamp);
            }
        }
        /// <summary>
        /// The format for moduleAndClampAndElementTagName
        /// </summary>
        public static string cl0TagNameFormat_ModuleAndClampAndElementTagName
        {
            get
            {
                // This combined module, clamp and element tag name format has its own key and
                // example key. It is not built by joining the shorter patterns.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleAndClampAndElementTagName);
            }
        }
        /// <summary>
        /// The format for moduleAndClampAndElementTagName example
        /// </summary>
        public static string cl0TagNameFormat_ModuleAndClampAndElementTagNameExample
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleAndClampAndElementTagNameExample);
            }
        }
        /// <summary>
        /// The format for moduleAndClamp example
        /// </summary>
        public static string cl0TagNameFormat_ModuleAndClampExample
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleAndClampExample);
            }
        }
        /// <summary>
        /// The format for moduleTagNameAndClamp
        /// </summary>
        public static string cl0TagNameFormat_ModuleTagNameAndClamp
        {
            get
            {
                // The module tag name and clamp format is read under its own key, separate from
                // the module-and-clamp format.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleTagNameAndClamp);
            }
        }
        /// <summary>
        /// The format for moduleTagNameAndClampAndElementName
        /// </summary>
        public static string cl0TagNameFormat_ModuleTagNameAndClampAndElementTagName
        {
            get
            {
                // This is the last tag-name format. It has no Example key of its own in this
                // class.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleTagNameAndClampAndElementTagName);
            }
        }
        #endregion Public Static Properties
    }
}
