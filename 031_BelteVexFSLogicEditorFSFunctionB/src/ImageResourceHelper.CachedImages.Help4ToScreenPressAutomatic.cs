/*
 * Exposes a fixed set of help, warning, diagram and screen images as read-only Bitmap properties
 * on ImageResourceHelper, which is a System.ComponentModel.Component. Each property's getter
 * passes the ResourceIds member whose name follows the Cached prefix to GetCachedImage and returns
 * that result unchanged. No field or state is declared here, so each read makes a new call, and
 * any reuse, loading or failure behaviour comes from GetCachedImage alone. The properties do not
 * depend on one another and can be read in any order.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public partial class ImageResourceHelper : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Every property below follows this shape. The getter is its only accessor, so callers
        /// cannot replace an image through this class. The returned Bitmap is exactly what
        /// GetCachedImage gives for the id, and nothing here checks it, so a null result or an
        /// exception passes straight to the caller.
        /// </summary>
        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_4_0_Image01
        {
            get
            {
                // The ResourceIds member must have the same name as the text after Cached.
                // Renaming or removing that member stops this line from compiling, which keeps
                // each id and its property in step.
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_4_0_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_5_0_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_5_0_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_6_0_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_6_0_Image01);
            }
        }

        /// <summary>
        /// Some ids come in numbered sets, such as Image01 and Image02 under the same prefix. Each
        /// one gets its own property and its own GetCachedImage call, so reading one of them does
        /// not fetch the other through this code.
        /// </summary>
        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_7_1_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_7_1_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_7_1_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_7_1_Image02);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_7_2_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_7_2_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_7_2_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_7_2_Image02);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_8_1_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_8_1_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_8_1_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_8_1_Image02);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_9_0_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_9_0_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_9_0_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_9_0_Image02);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_10_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_10_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_10_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_10_Image02);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_20_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_20_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_20_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_20_Image02);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_30_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_30_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_30_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_30_Image02);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_31_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_31_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_35_Image01
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_35_Image01);
            }
        }

        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_35_Image02
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_35_Image02);
            }
        }

        /// <summary>
        /// This is the only set in the list that reaches Image03. A further image for the same
        /// prefix would need its own ResourceIds member and a matching property written in the same
        /// way.
        /// </summary>
        public global::System.Drawing.Bitmap Cachedcl0FunctionBlockHelp_X_35_Image03
        {
            get
            {
                return GetCachedImage(ResourceIds.cl0FunctionBlockHelp_X_35_Image03);
            }
        }

        /// <summary>
        /// The entries run in case-insensitive alphabetical order of their id names. For example,
        /// cl0 sorts before DANGER, and DANGER sorts before Darstellung, so a new property can be
        /// placed by where its id sorts.
        /// </summary>
        public global::System.Drawing.Bitmap CachedDANGER
        {
            get
            {
                // GetCachedImage takes only the id, so this getter chooses no size, variant or
                // format. All-capital ids such as DANGER and NOTE follow the same pattern as the
                // others.
                return GetCachedImage(ResourceIds.DANGER);
            }
        }

        /// <summary>
        /// Property names reuse the id names exactly, including their language, casing and
        /// underscores, so searching for an id finds its wrapper.
        /// </summary>
        public global::System.Drawing.Bitmap CachedDarstellung_FB_ClockGenerator
        {
            get
            {
                return GetCachedImage(ResourceIds.Darstellung_FB_ClockGenerator);
            }
        }

        public global::System.Drawing.Bitmap CachedDarstellung_Muting_1Paar_Masse
        {
            get
            {
                return GetCachedImage(ResourceIds.Darstellung_Muting_1Paar_Masse);
            }
        }

        public global::System.Drawing.Bitmap CachedDarstellung_Muting_2Paar_par_Masse
        {
            get
            {
                return GetCachedImage(ResourceIds.Darstellung_Muting_2Paar_par_Masse);
            }
        }

        public global::System.Drawing.Bitmap CachedDarstellung_Muting_2Paar_ser_Masse
        {
            get
            {
                return GetCachedImage(ResourceIds.Darstellung_Muting_2Paar_ser_Masse);
            }
        }

        public global::System.Drawing.Bitmap CachedDarstellung_Muting_3Sensoren_Masse
        {
            get
            {
                return GetCachedImage(ResourceIds.Darstellung_Muting_3Sensoren_Masse);
            }
        }

        public global::System.Drawing.Bitmap CachedDarstellung_Muting_Sicherheit
        {
            get
            {
                return GetCachedImage(ResourceIds.Darstellung_Muting_Sicherheit);
            }
        }

        public global::System.Drawing.Bitmap CachedDarstellung_Muting_Transportmittel
        {
            get
            {
                return GetCachedImage(ResourceIds.Darstellung_Muting_Transportmittel);
            }
        }

        /// <summary>
        /// Ids that contain digits or mixed tokens are used as they stand. The property name only
        /// adds the Cached prefix, and the id is passed through unchanged.
        /// </summary>
        public global::System.Drawing.Bitmap CachedDiagramm_EncoderSignale_1_3gap180ps
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_EncoderSignale_1_3gap180ps);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_EncoderSignale_AB90ps
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_EncoderSignale_AB90ps);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_EncoderSignale_ZeroPulse
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_EncoderSignale_ZeroPulse);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_AdjustableOffDelay
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_AdjustableOffDelay);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_AdjustableOnDelay
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_AdjustableOnDelay);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_ClockGenerator
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_ClockGenerator);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_EdgeDetection
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_EdgeDetection);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_EDM
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_EDM);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_EStop
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_EStop);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Frequenzueberwachung_AktivierungFreigabe
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Frequenzueberwachung_AktivierungFreigabe);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Frequenzueberwachung_FrequenzXKonstantHigh
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Frequenzueberwachung_FrequenzXKonstantHigh);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Frequenzueberwachung_PeriodeZuGross
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Frequenzueberwachung_PeriodeZuGross);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Frequenzueberwachung_PeriodeZuKlein
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Frequenzueberwachung_PeriodeZuKlein);
            }
        }

        /// <summary>
        /// The casing of the id is kept, so the property name must use the same casing as the
        /// ResourceIds member.
        /// </summary>
        public global::System.Drawing.Bitmap CachedDiagramm_FB_Multioperator
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Multioperator);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_OffDelay
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_OffDelay);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_OnDelay
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_OnDelay);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressAutomatic_OFFStop_UP
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressAutomatic_OFFStop_UP);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressNBreak_ReleaseNotLimited
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressNBreak_ReleaseNotLimited);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressNBreak_RestartInterlockAlways
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressNBreak_RestartInterlockAlways);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressNBreak_RestartInterlockDeactivationPSDIonly
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressNBreak_RestartInterlockDeactivationPSDIonly);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressNBreak_Standard2Breaks
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressNBreak_Standard2Breaks);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressNBreak_Standard2Breaks_UpStrokeMuting
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressNBreak_Standard2Breaks_UpStrokeMuting);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressNBreak_Sweden2Breaks
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressNBreak_Sweden2Breaks);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressSetup
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressSetup);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressSingleStroke_StartOnlyMode
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressSingleStroke_StartOnlyMode);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressSingleStroke_SteppingMode
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressSingleStroke_SteppingMode);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_PressSingleStroke_UpstrokeMuting
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_PressSingleStroke_UpstrokeMuting);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_RampDown1
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_RampDown1);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_RampDown2
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_RampDown2);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Reset
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Reset);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Restart
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Restart);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_SGATE
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_SGATE);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_SGATE_Cat4
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_SGATE_Cat4);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_SGATE_Cat4FunctionTest
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_SGATE_Cat4FunctionTest);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_StartWarning_locked
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_StartWarning_locked);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_StartWarning_not_locked
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_StartWarning_not_locked);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_SwitchSynchronisation
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_SwitchSynchronisation);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_SwitchSynchronisation_with_cascading
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_SwitchSynchronisation_with_cascading);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_THC
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_THC);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Tol2KanAusw_Abschaltverzoegerung
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Tol2KanAusw_Abschaltverzoegerung);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Tol2KanAusw_Fehlerruecksetzen
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Tol2KanAusw_Fehlerruecksetzen);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Tol2KanAusw_UND_Modus
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Tol2KanAusw_UND_Modus);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_Tol2KanAusw_WechselZuAktiv
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_Tol2KanAusw_WechselZuAktiv);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_UMS
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_UMS);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_ValveMon_Directional
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_ValveMon_Directional);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_ValveMon_Dual
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_ValveMon_Dual);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_FB_ValveMon_Single
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_FB_ValveMon_Single);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_Muting_2Parallel
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_Muting_2Parallel);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_Muting_2Sequential
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_Muting_2Sequential);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_Muting_Crossed
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_Muting_Crossed);
            }
        }

        public global::System.Drawing.Bitmap CachedDiagramm_Override
        {
            get
            {
                return GetCachedImage(ResourceIds.Diagramm_Override);
            }
        }

        /// <summary>
        /// This group follows the same single-call getter as the diagrams. No extra lookup is made,
        /// and no fallback image is used when the id yields nothing.
        /// </summary>
        public global::System.Drawing.Bitmap CachedKontaktueberwachung_Exzenterpresse
        {
            get
            {
                return GetCachedImage(ResourceIds.Kontaktueberwachung_Exzenterpresse);
            }
        }

        public global::System.Drawing.Bitmap CachedKontaktueberwachung_Universalpresse_BDC
        {
            get
            {
                return GetCachedImage(ResourceIds.Kontaktueberwachung_Universalpresse_BDC);
            }
        }

        public global::System.Drawing.Bitmap CachedKontaktueberwachung_Universalpresse_BDC_und_SCC
        {
            get
            {
                return GetCachedImage(ResourceIds.Kontaktueberwachung_Universalpresse_BDC_und_SCC);
            }
        }

        public global::System.Drawing.Bitmap CachedKontaktueberwachung_Universalpresse_SCC
        {
            get
            {
                return GetCachedImage(ResourceIds.Kontaktueberwachung_Universalpresse_SCC);
            }
        }

        public global::System.Drawing.Bitmap CachedNachlaufueberwachung_Exzenterpresse
        {
            get
            {
                return GetCachedImage(ResourceIds.Nachlaufueberwachung_Exzenterpresse);
            }
        }

        public global::System.Drawing.Bitmap CachedNachlaufueberwachung_Universalpresse
        {
            get
            {
                return GetCachedImage(ResourceIds.Nachlaufueberwachung_Universalpresse);
            }
        }

        /// <summary>
        /// The NOTE entry sorts between Nachlaufueberwachung and Screen because the ordering
        /// ignores case.
        /// </summary>
        public global::System.Drawing.Bitmap CachedNOTE
        {
            get
            {
                return GetCachedImage(ResourceIds.NOTE);
            }
        }

        /// <summary>
        /// The trailing numbers on these ids are part of the id names and are passed through
        /// unchanged. This code gives them no meaning and does not sort by them.
        /// </summary>
        public global::System.Drawing.Bitmap CachedScreenCombinationBinaryDecoder135
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenCombinationBinaryDecoder135);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenFastShutOffBypass130
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenFastShutOffBypass130);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenFastShutOffIOSettings126
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenFastShutOffIOSettings126);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenFastShutOffLightCurtains125
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenFastShutOffLightCurtains125);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenFastShutOffOutputSelect128
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenFastShutOffOutputSelect128);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenFastShutOffParameterSettings127
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenFastShutOffParameterSettings127);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenHardwareConfigurationIOLinkedToFastShutOff129
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenHardwareConfigurationIOLinkedToFastShutOff129);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleCascadedSwitchSync164
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleCascadedSwitchSync164);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleDoubleDualChannelEval188
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleDoubleDualChannelEval188);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleDualChannelEvaluation186
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleDualChannelEvaluation186);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleErrorOutputCombination168
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleErrorOutputCombination168);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleFastShutOff124
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleFastShutOff124);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleMessageGenerator137
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleMessageGenerator137);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleRampDownDetection173
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleRampDownDetection173);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorExampleTwoStartWarning182
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorExampleTwoStartWarning182);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockAdjustOffDelayTimer149
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockAdjustOffDelayTimer149);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockAdjustOnDelayTimer153
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockAdjustOnDelayTimer153);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockBinaryDecoder134
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockBinaryDecoder134);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockBinaryEncoder133
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockBinaryEncoder133);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockClockGenerator119
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockClockGenerator119);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockCrossMuting219
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockCrossMuting219);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockCrossMutingC1Input216
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockCrossMutingC1Input216);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockEccentricPress222
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockEccentricPress222);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockEdgeDetection131
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockEdgeDetection131);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockEDM155
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockEDM155);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockEmergencyStop190
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockEmergencyStop190);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockErrorOutputCombination167
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockErrorOutputCombination167);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockEventCounterUpandDown122
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockEventCounterUpandDown122);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockFastShutOffBypass123
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockFastShutOffBypass123);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockFrequencyMonitor176
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockFrequencyMonitor176);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockJkFlipFlop117
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockJkFlipFlop117);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockLightCurtainMonitoring192
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockLightCurtainMonitoring192);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockMagneticSwitch191
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockMagneticSwitch191);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockMessageGenerator136
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockMessageGenerator136);
            }
        }

        /// <summary>
        /// The spelling of this id is kept as it stands. The property name must match the
        /// ResourceIds member character for character, or the getter will not compile.
        /// </summary>
        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockMulitOperator205
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockMulitOperator205);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockMultiMemory118
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockMultiMemory118);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockMultiRelease115
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockMultiRelease115);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockNBreak245
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockNBreak245);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockNot110
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockNot110);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockOffDelayTimer147
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockOffDelayTimer147);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockOnDelayTimer151
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockOnDelayTimer151);
            }
        }

        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockParallelMuting210
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockParallelMuting210);
            }
        }

        /// <summary>
        /// A property added after this one keeps the same one-line getter and the Cached prefix, so
        /// that the name-to-id match holds.
        /// </summary>
        public global::System.Drawing.Bitmap CachedScreenLogicEditorFunctionBlockPressAutomatic243
        {
            get
            {
                return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockPressAutomatic243);
            }
        }
    }
}
