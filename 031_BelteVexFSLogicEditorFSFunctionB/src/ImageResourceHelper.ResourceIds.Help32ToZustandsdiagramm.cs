/*
 * Supplies a fixed set of string keys through the static nested class ResourceIds, where each
 * read-only property returns a literal spelled exactly like its own name. Nothing is computed,
 * cached or stored, so the keys can be read in any order and any number of times without first
 * creating an ImageResourceHelper. The enclosing helper is partial and derives from
 * System.ComponentModel.Component, while ResourceIds is static, so callers reach each key as
 * ImageResourceHelper.ResourceIds.Name. The entries sit in a region labelled Images and are listed
 * in case-insensitive character order of their names, which the comments below trace group by
 * group.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Norvatec.Nessy.Misc.Utils;
    using Dorreren.ResourceManagement;

    public partial class ImageResourceHelper : Component
    {
        #region Images
        public static partial class ResourceIds
        {
            /// <summary>
            /// Each key is a get-only static property, not a const field. A const string is copied
            /// into every calling assembly at compile time, so a changed value would reach those
            /// callers only after they were rebuilt. A property getter runs at call time instead,
            /// so an edited literal is seen at once. Because the literal is a compile-time
            /// constant, the runtime interns it, and every call returns the same string instance.
            /// </summary>
            public static string cl0FunctionBlockHelp_32_0_Image01 { get { return "cl0FunctionBlockHelp_32_0_Image01"; } }

            /// <summary>
            /// The returned text matches the property name only because both are typed out by hand.
            /// Renaming the identifier, for example cl0FunctionBlockHelp_32_0_Image02, does not
            /// change the literal, so the property keeps returning the old key until the string is
            /// edited to match.
            /// </summary>
            public static string cl0FunctionBlockHelp_32_0_Image02 { get { return "cl0FunctionBlockHelp_32_0_Image02"; } }

            public static string cl0FunctionBlockHelp_32_0_Image03 { get { return "cl0FunctionBlockHelp_32_0_Image03"; } }

            /// <summary>
            /// Every getter returns a non-empty literal and reads no input or state. No property
            /// can return null or fail, and callers can compare results with ordinary string
            /// equality.
            /// </summary>
            public static string cl0FunctionBlockHelp_32_0_Image04 { get { return "cl0FunctionBlockHelp_32_0_Image04"; } }

            /// <summary>
            /// The class and its members are public and static, so code in other assemblies can
            /// read these keys directly, without an instance of the Component-derived helper.
            /// </summary>
            public static string cl0FunctionBlockHelp_32_0_Image05 { get { return "cl0FunctionBlockHelp_32_0_Image05"; } }

            public static string cl0FunctionBlockHelp_32_0_Image06 { get { return "cl0FunctionBlockHelp_32_0_Image06"; } }

            public static string cl0FunctionBlockHelp_32_0_Image07 { get { return "cl0FunctionBlockHelp_32_0_Image07"; } }

            /// <summary>
            /// The image suffixes are zero-padded to two digits. Because of this, Image01 through
            /// Image08 sort the same way as text and as numbers, and that stays true for any suffix
            /// up to 99.
            /// </summary>
            public static string cl0FunctionBlockHelp_32_0_Image08 { get { return "cl0FunctionBlockHelp_32_0_Image08"; } }

            /// <summary>
            /// Comparison goes one character at a time. 32_0 and 33_0 share the leading '3', and
            /// then '2' comes before '3', so this entry follows the whole 32_0 block.
            /// </summary>
            public static string cl0FunctionBlockHelp_33_0_Image01 { get { return "cl0FunctionBlockHelp_33_0_Image01"; } }

            public static string cl0FunctionBlockHelp_34_0_Image01 { get { return "cl0FunctionBlockHelp_34_0_Image01"; } }

            public static string cl0FunctionBlockHelp_34_0_Image02 { get { return "cl0FunctionBlockHelp_34_0_Image02"; } }

            public static string cl0FunctionBlockHelp_34_0_Image03 { get { return "cl0FunctionBlockHelp_34_0_Image03"; } }

            public static string cl0FunctionBlockHelp_34_0_Image04 { get { return "cl0FunctionBlockHelp_34_0_Image04"; } }

            public static string cl0FunctionBlockHelp_34_0_Image05 { get { return "cl0FunctionBlockHelp_34_0_Image05"; } }

            public static string cl0FunctionBlockHelp_34_0_Image06 { get { return "cl0FunctionBlockHelp_34_0_Image06"; } }

            public static string cl0FunctionBlockHelp_34_0_Image07 { get { return "cl0FunctionBlockHelp_34_0_Image07"; } }

            /// <summary>
            /// Here 38_0 comes before 3_0. After the shared '3', the next characters are '8' (code
            /// 56) and '_' (code 95), and digits sort below the underscore. New entries in this
            /// group must follow this character order rather than numeric order, or the list is no
            /// longer sorted.
            /// </summary>
            public static string cl0FunctionBlockHelp_38_0_Image01 { get { return "cl0FunctionBlockHelp_38_0_Image01"; } }

            /// <summary>
            /// This entry has only one image, Image01, so the 3_0 key takes a single line between
            /// the 38_0 and 40_0 blocks.
            /// </summary>
            public static string cl0FunctionBlockHelp_3_0_Image01 { get { return "cl0FunctionBlockHelp_3_0_Image01"; } }

            public static string cl0FunctionBlockHelp_40_0_Image01 { get { return "cl0FunctionBlockHelp_40_0_Image01"; } }

            public static string cl0FunctionBlockHelp_40_0_Image02 { get { return "cl0FunctionBlockHelp_40_0_Image02"; } }

            public static string cl0FunctionBlockHelp_40_0_Image03 { get { return "cl0FunctionBlockHelp_40_0_Image03"; } }

            public static string cl0FunctionBlockHelp_40_0_Image04 { get { return "cl0FunctionBlockHelp_40_0_Image04"; } }

            public static string cl0FunctionBlockHelp_41_0_Image01 { get { return "cl0FunctionBlockHelp_41_0_Image01"; } }

            public static string cl0FunctionBlockHelp_41_0_Image02 { get { return "cl0FunctionBlockHelp_41_0_Image02"; } }

            public static string cl0FunctionBlockHelp_42_0_Image01 { get { return "cl0FunctionBlockHelp_42_0_Image01"; } }

            public static string cl0FunctionBlockHelp_42_0_Image02 { get { return "cl0FunctionBlockHelp_42_0_Image02"; } }

            public static string cl0FunctionBlockHelp_44_0_Image01 { get { return "cl0FunctionBlockHelp_44_0_Image01"; } }

            public static string cl0FunctionBlockHelp_44_0_Image02 { get { return "cl0FunctionBlockHelp_44_0_Image02"; } }

            public static string cl0FunctionBlockHelp_44_0_Image03 { get { return "cl0FunctionBlockHelp_44_0_Image03"; } }

            public static string cl0FunctionBlockHelp_44_0_Image04 { get { return "cl0FunctionBlockHelp_44_0_Image04"; } }

            public static string cl0FunctionBlockHelp_45_0_Image01 { get { return "cl0FunctionBlockHelp_45_0_Image01"; } }

            public static string cl0FunctionBlockHelp_45_0_Image02 { get { return "cl0FunctionBlockHelp_45_0_Image02"; } }

            public static string cl0FunctionBlockHelp_46_0_Image01 { get { return "cl0FunctionBlockHelp_46_0_Image01"; } }

            public static string cl0FunctionBlockHelp_46_0_Image02 { get { return "cl0FunctionBlockHelp_46_0_Image02"; } }

            public static string cl0FunctionBlockHelp_46_0_Image03 { get { return "cl0FunctionBlockHelp_46_0_Image03"; } }

            public static string cl0FunctionBlockHelp_46_0_Image04 { get { return "cl0FunctionBlockHelp_46_0_Image04"; } }

            public static string cl0FunctionBlockHelp_46_0_Image05 { get { return "cl0FunctionBlockHelp_46_0_Image05"; } }

            public static string cl0FunctionBlockHelp_47_0_Image01 { get { return "cl0FunctionBlockHelp_47_0_Image01"; } }

            public static string cl0FunctionBlockHelp_47_0_Image02 { get { return "cl0FunctionBlockHelp_47_0_Image02"; } }

            public static string cl0FunctionBlockHelp_47_0_Image03 { get { return "cl0FunctionBlockHelp_47_0_Image03"; } }

            public static string cl0FunctionBlockHelp_47_0_Image04 { get { return "cl0FunctionBlockHelp_47_0_Image04"; } }

            public static string cl0FunctionBlockHelp_47_0_Image05 { get { return "cl0FunctionBlockHelp_47_0_Image05"; } }

            public static string cl0FunctionBlockHelp_47_0_Image06 { get { return "cl0FunctionBlockHelp_47_0_Image06"; } }

            public static string cl0FunctionBlockHelp_48_0_Image01 { get { return "cl0FunctionBlockHelp_48_0_Image01"; } }

            public static string cl0FunctionBlockHelp_49_0_Image01 { get { return "cl0FunctionBlockHelp_49_0_Image01"; } }

            /// <summary>
            /// 4_0 follows 49_0 for the same reason that 3_0 follows 38_0. After the shared '4',
            /// the '9' of 49_0 sorts below the '_' of 4_0.
            /// </summary>
            public static string cl0FunctionBlockHelp_4_0_Image01 { get { return "cl0FunctionBlockHelp_4_0_Image01"; } }

            public static string cl0FunctionBlockHelp_5_0_Image01 { get { return "cl0FunctionBlockHelp_5_0_Image01"; } }

            public static string cl0FunctionBlockHelp_6_0_Image01 { get { return "cl0FunctionBlockHelp_6_0_Image01"; } }

            /// <summary>
            /// The middle field is not always 0. 7_1 and 7_2 each have their own Image01 and
            /// Image02, and after the shared 7_ prefix they sort by that field, '1' before '2'.
            /// </summary>
            public static string cl0FunctionBlockHelp_7_1_Image01 { get { return "cl0FunctionBlockHelp_7_1_Image01"; } }

            public static string cl0FunctionBlockHelp_7_1_Image02 { get { return "cl0FunctionBlockHelp_7_1_Image02"; } }

            public static string cl0FunctionBlockHelp_7_2_Image01 { get { return "cl0FunctionBlockHelp_7_2_Image01"; } }

            public static string cl0FunctionBlockHelp_7_2_Image02 { get { return "cl0FunctionBlockHelp_7_2_Image02"; } }

            public static string cl0FunctionBlockHelp_8_1_Image01 { get { return "cl0FunctionBlockHelp_8_1_Image01"; } }

            public static string cl0FunctionBlockHelp_8_1_Image02 { get { return "cl0FunctionBlockHelp_8_1_Image02"; } }

            public static string cl0FunctionBlockHelp_9_0_Image01 { get { return "cl0FunctionBlockHelp_9_0_Image01"; } }

            public static string cl0FunctionBlockHelp_9_0_Image02 { get { return "cl0FunctionBlockHelp_9_0_Image02"; } }

            /// <summary>
            /// The X entries come after every numeric one because 'X' (code 88) is above all digits
            /// (codes 48 to 57). That is why 9_0 precedes X_10, and X_31 sits between X_30 and
            /// X_35.
            /// </summary>
            public static string cl0FunctionBlockHelp_X_10_Image01 { get { return "cl0FunctionBlockHelp_X_10_Image01"; } }

            public static string cl0FunctionBlockHelp_X_10_Image02 { get { return "cl0FunctionBlockHelp_X_10_Image02"; } }

            public static string cl0FunctionBlockHelp_X_20_Image01 { get { return "cl0FunctionBlockHelp_X_20_Image01"; } }

            public static string cl0FunctionBlockHelp_X_20_Image02 { get { return "cl0FunctionBlockHelp_X_20_Image02"; } }

            public static string cl0FunctionBlockHelp_X_30_Image01 { get { return "cl0FunctionBlockHelp_X_30_Image01"; } }

            public static string cl0FunctionBlockHelp_X_30_Image02 { get { return "cl0FunctionBlockHelp_X_30_Image02"; } }

            public static string cl0FunctionBlockHelp_X_31_Image01 { get { return "cl0FunctionBlockHelp_X_31_Image01"; } }

            public static string cl0FunctionBlockHelp_X_35_Image01 { get { return "cl0FunctionBlockHelp_X_35_Image01"; } }

            public static string cl0FunctionBlockHelp_X_35_Image02 { get { return "cl0FunctionBlockHelp_X_35_Image02"; } }

            public static string cl0FunctionBlockHelp_X_35_Image03 { get { return "cl0FunctionBlockHelp_X_35_Image03"; } }

            /// <summary>
            /// DANGER follows the lowercase cl0 block, although a plain ordinal comparison would
            /// put uppercase 'D' (68) before lowercase 'c' (99). The order ignores case, where C
            /// comes before D. For the same reason, DANGER precedes Darstellung_FB_ClockGenerator:
            /// once 'A' and 'a' compare equal, 'N' comes before 'R'.
            /// </summary>
            public static string DANGER { get { return "DANGER"; } }

            public static string Darstellung_FB_ClockGenerator { get { return "Darstellung_FB_ClockGenerator"; } }

            /// <summary>
            /// Among the Darstellung_Muting entries, digits sort before letters. 1Paar, 2Paar_par,
            /// 2Paar_ser and 3Sensoren therefore precede Sicherheit and Transportmittel. Within the
            /// two 2Paar keys, par precedes ser because 'p' comes before 's'.
            /// </summary>
            public static string Darstellung_Muting_1Paar_Masse { get { return "Darstellung_Muting_1Paar_Masse"; } }

            public static string Darstellung_Muting_2Paar_par_Masse { get { return "Darstellung_Muting_2Paar_par_Masse"; } }

            public static string Darstellung_Muting_2Paar_ser_Masse { get { return "Darstellung_Muting_2Paar_ser_Masse"; } }

            public static string Darstellung_Muting_3Sensoren_Masse { get { return "Darstellung_Muting_3Sensoren_Masse"; } }

            public static string Darstellung_Muting_Sicherheit { get { return "Darstellung_Muting_Sicherheit"; } }

            public static string Darstellung_Muting_Transportmittel { get { return "Darstellung_Muting_Transportmittel"; } }

            /// <summary>
            /// The three Diagramm_EncoderSignale keys sort by the first character after the shared
            /// prefix: '1' comes before 'A', which comes before 'Z'. The whole group precedes
            /// Diagramm_FB because 'E' comes before 'F'.
            /// </summary>
            public static string Diagramm_EncoderSignale_1_3gap180ps { get { return "Diagramm_EncoderSignale_1_3gap180ps"; } }

            public static string Diagramm_EncoderSignale_AB90ps { get { return "Diagramm_EncoderSignale_AB90ps"; } }

            public static string Diagramm_EncoderSignale_ZeroPulse { get { return "Diagramm_EncoderSignale_ZeroPulse"; } }

            public static string Diagramm_FB_AdjustableOffDelay { get { return "Diagramm_FB_AdjustableOffDelay"; } }

            public static string Diagramm_FB_AdjustableOnDelay { get { return "Diagramm_FB_AdjustableOnDelay"; } }

            public static string Diagramm_FB_ClockGenerator { get { return "Diagramm_FB_ClockGenerator"; } }

            /// <summary>
            /// EdgeDetection precedes EDM, and EDM precedes EStop. Ignoring case, all three start
            /// with 'E', and the second letters 'd', 'D' and 'S' decide only after the third letter
            /// is checked: 'g' comes before 'm', and 'D' comes before 'S'.
            /// </summary>
            public static string Diagramm_FB_EdgeDetection { get { return "Diagramm_FB_EdgeDetection"; } }

            public static string Diagramm_FB_EDM { get { return "Diagramm_FB_EDM"; } }

            public static string Diagramm_FB_EStop { get { return "Diagramm_FB_EStop"; } }

            /// <summary>
            /// The four Frequenzueberwachung keys share a long prefix, so only their suffixes order
            /// them. AktivierungFreigabe comes first, then FrequenzXKonstantHigh, then the two
            /// PeriodeZu keys, with Gross before Klein.
            /// </summary>
            public static string Diagramm_FB_Frequenzueberwachung_AktivierungFreigabe { get { return "Diagramm_FB_Frequenzueberwachung_AktivierungFreigabe"; } }

            public static string Diagramm_FB_Frequenzueberwachung_FrequenzXKonstantHigh { get { return "Diagramm_FB_Frequenzueberwachung_FrequenzXKonstantHigh"; } }

            public static string Diagramm_FB_Frequenzueberwachung_PeriodeZuGross { get { return "Diagramm_FB_Frequenzueberwachung_PeriodeZuGross"; } }

            public static string Diagramm_FB_Frequenzueberwachung_PeriodeZuKlein { get { return "Diagramm_FB_Frequenzueberwachung_PeriodeZuKlein"; } }

            public static string Diagramm_FB_Multioperator { get { return "Diagramm_FB_Multioperator"; } }

            public static string Diagramm_FB_OffDelay { get { return "Diagramm_FB_OffDelay"; } }

            public static string Diagramm_FB_OnDelay { get { return "Diagramm_FB_OnDelay"; } }

            public static string Diagramm_FB_PressAutomatic_OFFStop_UP { get { return "Diagramm_FB_PressAutomatic_OFFStop_UP"; } }

            /// <summary>
            /// The PressNBreak keys sort by suffix: ReleaseNotLimited, then the two
            /// RestartInterlock variants (Always before Deactivation), then the Standard keys, then
            /// Sweden. 'Rel' precedes 'Res' because 'l' comes before 's'.
            /// </summary>
            public static string Diagramm_FB_PressNBreak_ReleaseNotLimited { get { return "Diagramm_FB_PressNBreak_ReleaseNotLimited"; } }

            public static string Diagramm_FB_PressNBreak_RestartInterlockAlways { get { return "Diagramm_FB_PressNBreak_RestartInterlockAlways"; } }

            public static string Diagramm_FB_PressNBreak_RestartInterlockDeactivationPSDIonly { get { return "Diagramm_FB_PressNBreak_RestartInterlockDeactivationPSDIonly"; } }

            public static string Diagramm_FB_PressNBreak_Standard2Breaks { get { return "Diagramm_FB_PressNBreak_Standard2Breaks"; } }

            /// <summary>
            /// A name that is a prefix of another sorts first. Standard2Breaks therefore precedes
            /// Standard2Breaks_UpStrokeMuting, just as SGATE precedes SGATE_Cat4, which in turn
            /// precedes SGATE_Cat4FunctionTest further down.
            /// </summary>
            public static string Diagramm_FB_PressNBreak_Standard2Breaks_UpStrokeMuting { get { return "Diagramm_FB_PressNBreak_Standard2Breaks_UpStrokeMuting"; } }

            public static string Diagramm_FB_PressNBreak_Sweden2Breaks { get { return "Diagramm_FB_PressNBreak_Sweden2Breaks"; } }

            public static string Diagramm_FB_PressSetup { get { return "Diagramm_FB_PressSetup"; } }

            public static string Diagramm_FB_PressSingleStroke_StartOnlyMode { get { return "Diagramm_FB_PressSingleStroke_StartOnlyMode"; } }

            public static string Diagramm_FB_PressSingleStroke_SteppingMode { get { return "Diagramm_FB_PressSingleStroke_SteppingMode"; } }

            public static string Diagramm_FB_PressSingleStroke_UpstrokeMuting { get { return "Diagramm_FB_PressSingleStroke_UpstrokeMuting"; } }

            /// <summary>
            /// RampDown1 and RampDown2 use a single unpadded digit, so their text order matches
            /// their numeric order only while both stay below 10.
            /// </summary>
            public static string Diagramm_FB_RampDown1 { get { return "Diagramm_FB_RampDown1"; } }

            public static string Diagramm_FB_RampDown2 { get { return "Diagramm_FB_RampDown2"; } }

            public static string Diagramm_FB_Reset { get { return "Diagramm_FB_Reset"; } }

            /// <summary>
            /// Reset comes before Restart: both share 'Res', and then 'e' comes before 't'.
            /// </summary>
            public static string Diagramm_FB_Restart { get { return "Diagramm_FB_Restart"; } }

            public static string Diagramm_FB_SGATE { get { return "Diagramm_FB_SGATE"; } }

            public static string Diagramm_FB_SGATE_Cat4 { get { return "Diagramm_FB_SGATE_Cat4"; } }

            public static string Diagramm_FB_SGATE_Cat4FunctionTest { get { return "Diagramm_FB_SGATE_Cat4FunctionTest"; } }

            /// <summary>
            /// The StartWarning_locked and StartWarning_not_locked keys sort on 'l' before 'n'.
            /// Both come after the SGATE keys because 'G' comes before 'T' at the second letter.
            /// </summary>
            public static string Diagramm_FB_StartWarning_locked { get { return "Diagramm_FB_StartWarning_locked"; } }

            public static string Diagramm_FB_StartWarning_not_locked { get { return "Diagramm_FB_StartWarning_not_locked"; } }

            public static string Diagramm_FB_SwitchSynchronisation { get { return "Diagramm_FB_SwitchSynchronisation"; } }

            public static string Diagramm_FB_SwitchSynchronisation_with_cascading { get { return "Diagramm_FB_SwitchSynchronisation_with_cascading"; } }

            /// <summary>
            /// THC precedes the Tol2KanAusw keys because, ignoring case, 'H' comes before 'O'.
            /// Those four keys then sort by their German suffixes as written, and UMS and ValveMon
            /// follow them.
            /// </summary>
            public static string Diagramm_FB_THC { get { return "Diagramm_FB_THC"; } }

            public static string Diagramm_FB_Tol2KanAusw_Abschaltverzoegerung { get { return "Diagramm_FB_Tol2KanAusw_Abschaltverzoegerung"; } }

            public static string Diagramm_FB_Tol2KanAusw_Fehlerruecksetzen { get { return "Diagramm_FB_Tol2KanAusw_Fehlerruecksetzen"; } }

            public static string Diagramm_FB_Tol2KanAusw_UND_Modus { get { return "Diagramm_FB_Tol2KanAusw_UND_Modus"; } }

            public static string Diagramm_FB_Tol2KanAusw_WechselZuAktiv { get { return "Diagramm_FB_Tol2KanAusw_WechselZuAktiv"; } }

            public static string Diagramm_FB_UMS { get { return "Diagramm_FB_UMS"; } }

            public static string Diagramm_FB_ValveMon_Directional { get { return "Diagramm_FB_ValveMon_Directional"; } }

            public static string Diagramm_FB_ValveMon_Dual { get { return "Diagramm_FB_ValveMon_Dual"; } }

            public static string Diagramm_FB_ValveMon_Single { get { return "Diagramm_FB_ValveMon_Single"; } }

            /// <summary>
            /// The Diagramm_Muting keys come after all Diagramm_FB keys because 'F' comes before
            /// 'M'. Diagramm_Override follows them because 'M' comes before 'O'.
            /// </summary>
            public static string Diagramm_Muting_2Parallel { get { return "Diagramm_Muting_2Parallel"; } }

            public static string Diagramm_Muting_2Sequential { get { return "Diagramm_Muting_2Sequential"; } }

            public static string Diagramm_Muting_Crossed { get { return "Diagramm_Muting_Crossed"; } }

            public static string Diagramm_Override { get { return "Diagramm_Override"; } }

            /// <summary>
            /// The Kontaktueberwachung keys sort Exzenterpresse first, then the three
            /// Universalpresse ones. Among those, BDC precedes BDC_und_SCC because a shorter prefix
            /// sorts first, and both precede SCC because 'B' comes before 'S'.
            /// </summary>
            public static string Kontaktueberwachung_Exzenterpresse { get { return "Kontaktueberwachung_Exzenterpresse"; } }

            public static string Kontaktueberwachung_Universalpresse_BDC { get { return "Kontaktueberwachung_Universalpresse_BDC"; } }

            public static string Kontaktueberwachung_Universalpresse_BDC_und_SCC { get { return "Kontaktueberwachung_Universalpresse_BDC_und_SCC"; } }

            public static string Kontaktueberwachung_Universalpresse_SCC { get { return "Kontaktueberwachung_Universalpresse_SCC"; } }

            public static string Nachlaufueberwachung_Exzenterpresse { get { return "Nachlaufueberwachung_Exzenterpresse"; } }

            public static string Nachlaufueberwachung_Universalpresse { get { return "Nachlaufueberwachung_Universalpresse"; } }

            /// <summary>
            /// NOTE follows the two Nachlaufueberwachung keys. Ignoring case, 'N' ties, and then
            /// 'A' comes before 'O'.
            /// </summary>
            public static string NOTE { get { return "NOTE"; } }

            /// <summary>
            /// The trailing number in each Screen key is part of its text, but letters earlier in
            /// the name decide the order. ScreenCombinationBinaryDecoder135 therefore precedes
            /// ScreenFastShutOffBypass130 even though 135 is greater than 130.
            /// </summary>
            public static string ScreenCombinationBinaryDecoder135 { get { return "ScreenCombinationBinaryDecoder135"; } }

            public static string ScreenFastShutOffBypass130 { get { return "ScreenFastShutOffBypass130"; } }

            public static string ScreenFastShutOffIOSettings126 { get { return "ScreenFastShutOffIOSettings126"; } }

            /// <summary>
            /// Within the ScreenFastShutOff keys, the word after the prefix sets the order, not the
            /// number. LightCurtains125 comes after IOSettings126, and ParameterSettings127 comes
            /// after OutputSelect128.
            /// </summary>
            public static string ScreenFastShutOffLightCurtains125 { get { return "ScreenFastShutOffLightCurtains125"; } }

            public static string ScreenFastShutOffOutputSelect128 { get { return "ScreenFastShutOffOutputSelect128"; } }

            public static string ScreenFastShutOffParameterSettings127 { get { return "ScreenFastShutOffParameterSettings127"; } }

            public static string ScreenHardwareConfigurationIOLinkedToFastShutOff129 { get { return "ScreenHardwareConfigurationIOLinkedToFastShutOff129"; } }

            /// <summary>
            /// All ScreenLogicEditorExample keys come before the ScreenLogicEditorFunctionBlock
            /// keys because 'E' comes before 'F' at the first differing letter.
            /// </summary>
            public static string ScreenLogicEditorExampleCascadedSwitchSync164 { get { return "ScreenLogicEditorExampleCascadedSwitchSync164"; } }

            public static string ScreenLogicEditorExampleDoubleDualChannelEval188 { get { return "ScreenLogicEditorExampleDoubleDualChannelEval188"; } }

            public static string ScreenLogicEditorExampleDualChannelEvaluation186 { get { return "ScreenLogicEditorExampleDualChannelEvaluation186"; } }

            public static string ScreenLogicEditorExampleErrorOutputCombination168 { get { return "ScreenLogicEditorExampleErrorOutputCombination168"; } }

            public static string ScreenLogicEditorExampleFastShutOff124 { get { return "ScreenLogicEditorExampleFastShutOff124"; } }

            public static string ScreenLogicEditorExampleMessageGenerator137 { get { return "ScreenLogicEditorExampleMessageGenerator137"; } }

            public static string ScreenLogicEditorExampleRampDownDetection173 { get { return "ScreenLogicEditorExampleRampDownDetection173"; } }

            public static string ScreenLogicEditorExampleTwoStartWarning182 { get { return "ScreenLogicEditorExampleTwoStartWarning182"; } }

            public static string ScreenLogicEditorFunctionBlockAdjustOffDelayTimer149 { get { return "ScreenLogicEditorFunctionBlockAdjustOffDelayTimer149"; } }

            public static string ScreenLogicEditorFunctionBlockAdjustOnDelayTimer153 { get { return "ScreenLogicEditorFunctionBlockAdjustOnDelayTimer153"; } }

            public static string ScreenLogicEditorFunctionBlockBinaryDecoder134 { get { return "ScreenLogicEditorFunctionBlockBinaryDecoder134"; } }

            public static string ScreenLogicEditorFunctionBlockBinaryEncoder133 { get { return "ScreenLogicEditorFunctionBlockBinaryEncoder133"; } }

            public static string ScreenLogicEditorFunctionBlockClockGenerator119 { get { return "ScreenLogicEditorFunctionBlockClockGenerator119"; } }

            /// <summary>
            /// CrossMuting219 precedes CrossMutingC1Input216 because the next character, '2', sorts
            /// below 'C'. The trailing numbers, 219 against 216, play no part.
            /// </summary>
            public static string ScreenLogicEditorFunctionBlockCrossMuting219 { get { return "ScreenLogicEditorFunctionBlockCrossMuting219"; } }

            public static string ScreenLogicEditorFunctionBlockCrossMutingC1Input216 { get { return "ScreenLogicEditorFunctionBlockCrossMutingC1Input216"; } }

            public static string ScreenLogicEditorFunctionBlockEccentricPress222 { get { return "ScreenLogicEditorFunctionBlockEccentricPress222"; } }

            /// <summary>
            /// EdgeDetection131 precedes EDM155 for the same case-insensitive reason as the
            /// Diagramm keys: 'g' comes before 'm' after the shared 'Ed'.
            /// </summary>
            public static string ScreenLogicEditorFunctionBlockEdgeDetection131 { get { return "ScreenLogicEditorFunctionBlockEdgeDetection131"; } }

            public static string ScreenLogicEditorFunctionBlockEDM155 { get { return "ScreenLogicEditorFunctionBlockEDM155"; } }

            public static string ScreenLogicEditorFunctionBlockEmergencyStop190 { get { return "ScreenLogicEditorFunctionBlockEmergencyStop190"; } }

            public static string ScreenLogicEditorFunctionBlockErrorOutputCombination167 { get { return "ScreenLogicEditorFunctionBlockErrorOutputCombination167"; } }

            public static string ScreenLogicEditorFunctionBlockEventCounterUpandDown122 { get { return "ScreenLogicEditorFunctionBlockEventCounterUpandDown122"; } }

            public static string ScreenLogicEditorFunctionBlockFastShutOffBypass123 { get { return "ScreenLogicEditorFunctionBlockFastShutOffBypass123"; } }

            public static string ScreenLogicEditorFunctionBlockFrequencyMonitor176 { get { return "ScreenLogicEditorFunctionBlockFrequencyMonitor176"; } }

            public static string ScreenLogicEditorFunctionBlockJkFlipFlop117 { get { return "ScreenLogicEditorFunctionBlockJkFlipFlop117"; } }

            public static string ScreenLogicEditorFunctionBlockLightCurtainMonitoring192 { get { return "ScreenLogicEditorFunctionBlockLightCurtainMonitoring192"; } }

            public static string ScreenLogicEditorFunctionBlockMagneticSwitch191 { get { return "ScreenLogicEditorFunctionBlockMagneticSwitch191"; } }

            public static string ScreenLogicEditorFunctionBlockMessageGenerator136 { get { return "ScreenLogicEditorFunctionBlockMessageGenerator136"; } }

            /// <summary>
            /// MulitOperator205 comes before MultiMemory118 and MultiRelease115 because 'i' comes
            /// before 't' at the fourth letter. The literal must keep exactly this spelling for its
            /// key to stay unchanged.
            /// </summary>
            public static string ScreenLogicEditorFunctionBlockMulitOperator205 { get { return "ScreenLogicEditorFunctionBlockMulitOperator205"; } }

            public static string ScreenLogicEditorFunctionBlockMultiMemory118 { get { return "ScreenLogicEditorFunctionBlockMultiMemory118"; } }

            public static string ScreenLogicEditorFunctionBlockMultiRelease115 { get { return "ScreenLogicEditorFunctionBlockMultiRelease115"; } }

            /// <summary>
            /// NBreak245 precedes Not110. Ignoring case, 'N' ties, and then 'B' comes before 'O'.
            /// </summary>
            public static string ScreenLogicEditorFunctionBlockNBreak245 { get { return "ScreenLogicEditorFunctionBlockNBreak245"; } }

            public static string ScreenLogicEditorFunctionBlockNot110 { get { return "ScreenLogicEditorFunctionBlockNot110"; } }

            public static string ScreenLogicEditorFunctionBlockOffDelayTimer147 { get { return "ScreenLogicEditorFunctionBlockOffDelayTimer147"; } }

            public static string ScreenLogicEditorFunctionBlockOnDelayTimer151 { get { return "ScreenLogicEditorFunctionBlockOnDelayTimer151"; } }

            public static string ScreenLogicEditorFunctionBlockParallelMuting210 { get { return "ScreenLogicEditorFunctionBlockParallelMuting210"; } }

            public static string ScreenLogicEditorFunctionBlockPressAutomatic243 { get { return "ScreenLogicEditorFunctionBlockPressAutomatic243"; } }

            public static string ScreenLogicEditorFunctionBlockPressSetup237 { get { return "ScreenLogicEditorFunctionBlockPressSetup237"; } }

            public static string ScreenLogicEditorFunctionBlockPressSingleStroke239 { get { return "ScreenLogicEditorFunctionBlockPressSingleStroke239"; } }

            public static string ScreenLogicEditorFunctionBlockRampDownDetection169 { get { return "ScreenLogicEditorFunctionBlockRampDownDetection169"; } }

            public static string ScreenLogicEditorFunctionBlockReset143 { get { return "ScreenLogicEditorFunctionBlockReset143"; } }

            public static string ScreenLogicEditorFunctionBlockRestart145 { get { return "ScreenLogicEditorFunctionBlockRestart145"; } }

            /// <summary>
            /// RoutingNtoN142 precedes RoutingOnetoN141 because 'N' comes before 'O', and both
            /// precede RsFlipFlop116 because 'o' comes before 's'.
            /// </summary>
            public static string ScreenLogicEditorFunctionBlockRoutingNtoN142 { get { return "ScreenLogicEditorFunctionBlockRoutingNtoN142"; } }

            public static string ScreenLogicEditorFunctionBlockRoutingOnetoN141 { get { return "ScreenLogicEditorFunctionBlockRoutingOnetoN141"; } }

            public static string ScreenLogicEditorFunctionBlockRsFlipFlop116 { get { return "ScreenLogicEditorFunctionBlockRsFlipFlop116"; } }

            public static string ScreenLogicEditorFunctionBlockSafetyGatewayMonitoring193 { get { return "ScreenLogicEditorFunctionBlockSafetyGatewayMonitoring193"; } }

            public static string ScreenLogicEditorFunctionBlockSequentielMuting213 { get { return "ScreenLogicEditorFunctionBlockSequentielMuting213"; } }

            public static string ScreenLogicEditorFunctionBlockStartWarning181 { get { return "ScreenLogicEditorFunctionBlockStartWarning181"; } }

            public static string ScreenLogicEditorFunctionBlockSwitchSync163 { get { return "ScreenLogicEditorFunctionBlockSwitchSync163"; } }

            public static string ScreenLogicEditorFunctionBlockTolerantDualChannelMonitor196 { get { return "ScreenLogicEditorFunctionBlockTolerantDualChannelMonitor196"; } }

            /// <summary>
            /// The two TwoHandControl keys differ only in the letter after IIIC or IIIA: IIIA202
            /// precedes IIIC203.
            /// </summary>
            public static string ScreenLogicEditorFunctionBlockTwoHandControlIIIA202 { get { return "ScreenLogicEditorFunctionBlockTwoHandControlIIIA202"; } }

            public static string ScreenLogicEditorFunctionBlockTwoHandControlIIIC203 { get { return "ScreenLogicEditorFunctionBlockTwoHandControlIIIC203"; } }

            public static string ScreenLogicEditorFunctionBlockUniversalPress228 { get { return "ScreenLogicEditorFunctionBlockUniversalPress228"; } }

            public static string ScreenLogicEditorFunctionBlockUserModeSwitch161 { get { return "ScreenLogicEditorFunctionBlockUserModeSwitch161"; } }

            public static string ScreenLogicEditorFunctionBlockValveMonitoring157 { get { return "ScreenLogicEditorFunctionBlockValveMonitoring157"; } }

            /// <summary>
            /// Xnor114 precedes Xor113 because, after the shared 'X', 'n' comes before 'o'. These
            /// are the last FunctionBlock screen keys.
            /// </summary>
            public static string ScreenLogicEditorFunctionBlockXnor114 { get { return "ScreenLogicEditorFunctionBlockXnor114"; } }

            public static string ScreenLogicEditorFunctionBlockXor113 { get { return "ScreenLogicEditorFunctionBlockXor113"; } }

            /// <summary>
            /// The ScreenMessageGenerator keys sort IOSettings first, then MessageAssignment, then
            /// Messages. 'I' comes before 'M', and after the shared 'Message', 'A' comes before
            /// 's'.
            /// </summary>
            public static string ScreenMessageGeneratorIOSettings138 { get { return "ScreenMessageGeneratorIOSettings138"; } }

            public static string ScreenMessageGeneratorMessageAssignment140 { get { return "ScreenMessageGeneratorMessageAssignment140"; } }

            public static string ScreenMessageGeneratorMessages139 { get { return "ScreenMessageGeneratorMessages139"; } }

            /// <summary>
            /// This key comes last because 'Z' comes after 'S'. A new key whose name sorts after it
            /// would go here, inside the braces of ResourceIds, to keep the listing in order.
            /// </summary>
            public static string Zustandsdiagramm_FB_ToleranteZweikanaligkeitsauswertung { get { return "Zustandsdiagramm_FB_ToleranteZweikanaligkeitsauswertung"; } }
        }
        #endregion
    }
}
