#pragma warning disable 1591

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    
    
    public partial class ImageResourceHelper : System.ComponentModel.Component {
        public static partial class ResourceIds {
            public static System.Collections.Generic.IEnumerable<string> AvailableResourceIds {
                get {
                    yield return cl0FunctionBlockHelp_10_0_Image01;
                    yield return cl0FunctionBlockHelp_10_0_Image02;
                    yield return cl0FunctionBlockHelp_11_0_Image01;
                    yield return cl0FunctionBlockHelp_11_0_Image02;
                    yield return cl0FunctionBlockHelp_12_0_Image01;
                    yield return cl0FunctionBlockHelp_12_0_Image02;
                    yield return cl0FunctionBlockHelp_13_0_Image01;
                    yield return cl0FunctionBlockHelp_14_0_Image01;
                    yield return cl0FunctionBlockHelp_14_0_Image02;
                    yield return cl0FunctionBlockHelp_15_1_Image01;
                    yield return cl0FunctionBlockHelp_16_0_Image01;
                    yield return cl0FunctionBlockHelp_16_0_Image02;
                    yield return cl0FunctionBlockHelp_17_0_Image01;
                    yield return cl0FunctionBlockHelp_17_0_Image02;
                    yield return cl0FunctionBlockHelp_17_0_Image03;
                    yield return cl0FunctionBlockHelp_18_0_Image01;
                    yield return cl0FunctionBlockHelp_18_0_Image02;
                    yield return cl0FunctionBlockHelp_18_0_Image03;
                    yield return cl0FunctionBlockHelp_18_0_Image04;
                    yield return cl0FunctionBlockHelp_19_11_Image01;
                    yield return cl0FunctionBlockHelp_19_11_Image02;
                    yield return cl0FunctionBlockHelp_19_11_Image03;
                    yield return cl0FunctionBlockHelp_19_21_Image01;
                    yield return cl0FunctionBlockHelp_19_21_Image02;
                    yield return cl0FunctionBlockHelp_19_21_Image03;
                    yield return cl0FunctionBlockHelp_19_31_Image01;
                    yield return cl0FunctionBlockHelp_19_31_Image02;
                    yield return cl0FunctionBlockHelp_19_31_Image03;
                    yield return cl0FunctionBlockHelp_1_0_Image01;
                    yield return cl0FunctionBlockHelp_20_0_Image01;
                    yield return cl0FunctionBlockHelp_20_1_Image01;
                    yield return cl0FunctionBlockHelp_20_2_Image01;
                    yield return cl0FunctionBlockHelp_20_3_Image01;
                    yield return cl0FunctionBlockHelp_21_0_Image01;
                    yield return cl0FunctionBlockHelp_21_0_Image02;
                    yield return cl0FunctionBlockHelp_21_0_Image03;
                    yield return cl0FunctionBlockHelp_23_0_Image01;
                    yield return cl0FunctionBlockHelp_23_0_Image02;
                    yield return cl0FunctionBlockHelp_23_0_Image03;
                    yield return cl0FunctionBlockHelp_23_0_Image04;
                    yield return cl0FunctionBlockHelp_23_0_Image05;
                    yield return cl0FunctionBlockHelp_23_0_Image06;
                    yield return cl0FunctionBlockHelp_24_0_01;
                    yield return cl0FunctionBlockHelp_24_0_Image01;
                    yield return cl0FunctionBlockHelp_24_0_Image02;
                    yield return cl0FunctionBlockHelp_24_0_Image03;
                    yield return cl0FunctionBlockHelp_24_0_Image04;
                    yield return cl0FunctionBlockHelp_24_0_Image05;
                    yield return cl0FunctionBlockHelp_24_0_Image06;
                    yield return cl0FunctionBlockHelp_24_0_Image07;
                    yield return cl0FunctionBlockHelp_24_0_Image08;
                    yield return cl0FunctionBlockHelp_24_0_Image09;
                    yield return cl0FunctionBlockHelp_25_0_Image01;
                    yield return cl0FunctionBlockHelp_25_0_Image02;
                    yield return cl0FunctionBlockHelp_25_0_Image03;
                    yield return cl0FunctionBlockHelp_25_0_Image04;
                    yield return cl0FunctionBlockHelp_25_0_Image05;
                    yield return cl0FunctionBlockHelp_25_0_Image06;
                    yield return cl0FunctionBlockHelp_25_0_Image07;
                    yield return cl0FunctionBlockHelp_26_0_Image01;
                    yield return cl0FunctionBlockHelp_26_0_Image02;
                    yield return cl0FunctionBlockHelp_27_0_Image01;
                    yield return cl0FunctionBlockHelp_27_0_Image02;
                    yield return cl0FunctionBlockHelp_27_0_Image03;
                    yield return cl0FunctionBlockHelp_27_0_Image04;
                    yield return cl0FunctionBlockHelp_28_0_Image01;
                    yield return cl0FunctionBlockHelp_28_0_Image02;
                    yield return cl0FunctionBlockHelp_29_0_Image01;
                    yield return cl0FunctionBlockHelp_29_0_Image02;
                    yield return cl0FunctionBlockHelp_29_0_Image03;
                    yield return cl0FunctionBlockHelp_29_0_Image04;
                    yield return cl0FunctionBlockHelp_29_0_Image05;
                    yield return cl0FunctionBlockHelp_2_0_Image01;
                    yield return cl0FunctionBlockHelp_30_0_Image01;
                    yield return cl0FunctionBlockHelp_31_0_Image01;
                    yield return cl0FunctionBlockHelp_31_0_Image02;
                    yield return cl0FunctionBlockHelp_32_0_Image01;
                    yield return cl0FunctionBlockHelp_32_0_Image02;
                    yield return cl0FunctionBlockHelp_32_0_Image03;
                    yield return cl0FunctionBlockHelp_32_0_Image04;
                    yield return cl0FunctionBlockHelp_32_0_Image05;
                    yield return cl0FunctionBlockHelp_32_0_Image06;
                    yield return cl0FunctionBlockHelp_32_0_Image07;
                    yield return cl0FunctionBlockHelp_32_0_Image08;
                    yield return cl0FunctionBlockHelp_33_0_Image01;
                    yield return cl0FunctionBlockHelp_34_0_Image01;
                    yield return cl0FunctionBlockHelp_34_0_Image02;
                    yield return cl0FunctionBlockHelp_34_0_Image03;
                    yield return cl0FunctionBlockHelp_34_0_Image04;
                    yield return cl0FunctionBlockHelp_34_0_Image05;
                    yield return cl0FunctionBlockHelp_34_0_Image06;
                    yield return cl0FunctionBlockHelp_34_0_Image07;
                    yield return cl0FunctionBlockHelp_38_0_Image01;
                    yield return cl0FunctionBlockHelp_3_0_Image01;
                    yield return cl0FunctionBlockHelp_40_0_Image01;
                    yield return cl0FunctionBlockHelp_40_0_Image02;
                    yield return cl0FunctionBlockHelp_40_0_Image03;
                    yield return cl0FunctionBlockHelp_40_0_Image04;
                    yield return cl0FunctionBlockHelp_41_0_Image01;
                    yield return cl0FunctionBlockHelp_41_0_Image02;
                    yield return cl0FunctionBlockHelp_42_0_Image01;
                    yield return cl0FunctionBlockHelp_42_0_Image02;
                    yield return cl0FunctionBlockHelp_44_0_Image01;
                    yield return cl0FunctionBlockHelp_44_0_Image02;
                    yield return cl0FunctionBlockHelp_44_0_Image03;
                    yield return cl0FunctionBlockHelp_44_0_Image04;
                    yield return cl0FunctionBlockHelp_45_0_Image01;
                    yield return cl0FunctionBlockHelp_45_0_Image02;
                    yield return cl0FunctionBlockHelp_46_0_Image01;
                    yield return cl0FunctionBlockHelp_46_0_Image02;
                    yield return cl0FunctionBlockHelp_46_0_Image03;
                    yield return cl0FunctionBlockHelp_46_0_Image04;
                    yield return cl0FunctionBlockHelp_46_0_Image05;
                    yield return cl0FunctionBlockHelp_47_0_Image01;
                    yield return cl0FunctionBlockHelp_47_0_Image02;
                    yield return cl0FunctionBlockHelp_47_0_Image03;
                    yield return cl0FunctionBlockHelp_47_0_Image04;
                    yield return cl0FunctionBlockHelp_47_0_Image05;
                    yield return cl0FunctionBlockHelp_47_0_Image06;
                    yield return cl0FunctionBlockHelp_48_0_Image01;
                    yield return cl0FunctionBlockHelp_49_0_Image01;
                    yield return cl0FunctionBlockHelp_4_0_Image01;
                    yield return cl0FunctionBlockHelp_5_0_Image01;
                    yield return cl0FunctionBlockHelp_6_0_Image01;
                    yield return cl0FunctionBlockHelp_7_1_Image01;
                    yield return cl0FunctionBlockHelp_7_1_Image02;
                    yield return cl0FunctionBlockHelp_7_2_Image01;
                    yield return cl0FunctionBlockHelp_7_2_Image02;
                    yield return cl0FunctionBlockHelp_8_1_Image01;
                    yield return cl0FunctionBlockHelp_8_1_Image02;
                    yield return cl0FunctionBlockHelp_9_0_Image01;
                    yield return cl0FunctionBlockHelp_9_0_Image02;
                    yield return cl0FunctionBlockHelp_X_10_Image01;
                    yield return cl0FunctionBlockHelp_X_10_Image02;
                    yield return cl0FunctionBlockHelp_X_20_Image01;
                    yield return cl0FunctionBlockHelp_X_20_Image02;
                    yield return cl0FunctionBlockHelp_X_30_Image01;
                    yield return cl0FunctionBlockHelp_X_30_Image02;
                    yield return cl0FunctionBlockHelp_X_31_Image01;
                    yield return cl0FunctionBlockHelp_X_35_Image01;
                    yield return cl0FunctionBlockHelp_X_35_Image02;
                    yield return cl0FunctionBlockHelp_X_35_Image03;
                    yield return DANGER;
                    yield return Darstellung_FB_ClockGenerator;
                    yield return Darstellung_Muting_1Paar_Masse;
                    yield return Darstellung_Muting_2Paar_par_Masse;
                    yield return Darstellung_Muting_2Paar_ser_Masse;
                    yield return Darstellung_Muting_3Sensoren_Masse;
                    yield return Darstellung_Muting_Sicherheit;
                    yield return Darstellung_Muting_Transportmittel;
                    yield return Diagramm_EncoderSignale_1_3gap180ps;
                    yield return Diagramm_EncoderSignale_AB90ps;
                    yield return Diagramm_EncoderSignale_ZeroPulse;
                    yield return Diagramm_FB_AdjustableOffDelay;
                    yield return Diagramm_FB_AdjustableOnDelay;
                    yield return Diagramm_FB_ClockGenerator;
                    yield return Diagramm_FB_EdgeDetection;
                    yield return Diagramm_FB_EDM;
                    yield return Diagramm_FB_EStop;
                    yield return Diagramm_FB_Frequenzueberwachung_AktivierungFreigabe;
                    yield return Diagramm_FB_Frequenzueberwachung_FrequenzXKonstantHigh;
                    yield return Diagramm_FB_Frequenzueberwachung_PeriodeZuGross;
                    yield return Diagramm_FB_Frequenzueberwachung_PeriodeZuKlein;
                    yield return Diagramm_FB_Multioperator;
                    yield return Diagramm_FB_OffDelay;
                    yield return Diagramm_FB_OnDelay;
                    yield return Diagramm_FB_PressAutomatic_OFFStop_UP;
                    yield return Diagramm_FB_PressNBreak_ReleaseNotLimited;
                    yield return Diagramm_FB_PressNBreak_RestartInterlockAlways;
                    yield return Diagramm_FB_PressNBreak_RestartInterlockDeactivationPSDIonly;
                    yield return Diagramm_FB_PressNBreak_Standard2Breaks;
                    yield return Diagramm_FB_PressNBreak_Standard2Breaks_UpStrokeMuting;
                    yield return Diagramm_FB_PressNBreak_Sweden2Breaks;
                    yield return Diagramm_FB_PressSetup;
                    yield return Diagramm_FB_PressSingleStroke_StartOnlyMode;
                    yield return Diagramm_FB_PressSingleStroke_SteppingMode;
                    yield return Diagramm_FB_PressSingleStroke_UpstrokeMuting;
                    yield return Diagramm_FB_RampDown1;
                    yield return Diagramm_FB_RampDown2;
                    yield return Diagramm_FB_Reset;
                    yield return Diagramm_FB_Restart;
                    yield return Diagramm_FB_SGATE;
                    yield return Diagramm_FB_SGATE_Cat4;
                    yield return Diagramm_FB_SGATE_Cat4FunctionTest;
                    yield return Diagramm_FB_StartWarning_locked;
                    yield return Diagramm_FB_StartWarning_not_locked;
                    yield return Diagramm_FB_SwitchSynchronisation;
                    yield return Diagramm_FB_SwitchSynchronisation_with_cascading;
                    yield return Diagramm_FB_THC;
                    yield return Diagramm_FB_Tol2KanAusw_Abschaltverzoegerung;
                    yield return Diagramm_FB_Tol2KanAusw_Fehlerruecksetzen;
                    yield return Diagramm_FB_Tol2KanAusw_UND_Modus;
                    yield return Diagramm_FB_Tol2KanAusw_WechselZuAktiv;
                    yield return Diagramm_FB_UMS;
                    yield return Diagramm_FB_ValveMon_Directional;
                    yield return Diagramm_FB_ValveMon_Dual;
                    yield return Diagramm_FB_ValveMon_Single;
                    yield return Diagramm_Muting_2Parallel;
                    yield return Diagramm_Muting_2Sequential;
                    yield return Diagramm_Muting_Crossed;
                    yield return Diagramm_Override;
                    yield return Kontaktueberwachung_Exzenterpresse;
                    yield return Kontaktueberwachung_Universalpresse_BDC;
                    yield return Kontaktueberwachung_Universalpresse_BDC_und_SCC;
                    yield return Kontaktueberwachung_Universalpresse_SCC;
                    yield return Nachlaufueberwachung_Exzenterpresse;
                    yield return Nachlaufueberwachung_Universalpresse;
                    yield return NOTE;
                    yield return ScreenCombinationBinaryDecoder135;
                    yield return ScreenFastShutOffBypass130;
                    yield return ScreenFastShutOffIOSettings126;
                    yield return ScreenFastShutOffLightCurtains125;
                    yield return ScreenFastShutOffOutputSelect128;
                    yield return ScreenFastShutOffParameterSettings127;
                    yield return ScreenHardwareConfigurationIOLinkedToFastShutOff129;
                    yield return ScreenLogicEditorExampleCascadedSwitchSync164;
                    yield return ScreenLogicEditorExampleDoubleDualChannelEval188;
                    yield return ScreenLogicEditorExampleDualChannelEvaluation186;
                    yield return ScreenLogicEditorExampleErrorOutputCombination168;
                    yield return ScreenLogicEditorExampleFastShutOff124;
                    yield return ScreenLogicEditorExampleMessageGenerator137;
                    yield return ScreenLogicEditorExampleRampDownDetection173;
                    yield return ScreenLogicEditorExampleTwoStartWarning182;
                    yield return ScreenLogicEditorFunctionBlockAdjustOffDelayTimer149;
                    yield return ScreenLogicEditorFunctionBlockAdjustOnDelayTimer153;
                    yield return ScreenLogicEditorFunctionBlockBinaryDecoder134;
                    yield return ScreenLogicEditorFunctionBlockBinaryEncoder133;
                    yield return ScreenLogicEditorFunctionBlockClockGenerator119;
                    yield return ScreenLogicEditorFunctionBlockCrossMuting219;
                    yield return ScreenLogicEditorFunctionBlockCrossMutingC1Input216;
                    yield return ScreenLogicEditorFunctionBlockEccentricPress222;
                    yield return ScreenLogicEditorFunctionBlockEdgeDetection131;
                    yield return ScreenLogicEditorFunctionBlockEDM155;
                    yield return ScreenLogicEditorFunctionBlockEmergencyStop190;
                    yield return ScreenLogicEditorFunctionBlockErrorOutputCombination167;
                    yield return ScreenLogicEditorFunctionBlockEventCounterUpandDown122;
                    yield return ScreenLogicEditorFunctionBlockFastShutOffBypass123;
                    yield return ScreenLogicEditorFunctionBlockFrequencyMonitor176;
                    yield return ScreenLogicEditorFunctionBlockJkFlipFlop117;
                    yield return ScreenLogicEditorFunctionBlockLightCurtainMonitoring192;
                    yield return ScreenLogicEditorFunctionBlockMagneticSwitch191;
                    yield return ScreenLogicEditorFunctionBlockMessageGenerator136;
                    yield return ScreenLogicEditorFunctionBlockMulitOperator205;
                    yield return ScreenLogicEditorFunctionBlockMultiMemory118;
                    yield return ScreenLogicEditorFunctionBlockMultiRelease115;
                    yield return ScreenLogicEditorFunctionBlockNBreak245;
                    yield return ScreenLogicEditorFunctionBlockNot110;
                    yield return ScreenLogicEditorFunctionBlockOffDelayTimer147;
                    yield return ScreenLogicEditorFunctionBlockOnDelayTimer151;
                    yield return ScreenLogicEditorFunctionBlockParallelMuting210;
                    yield return ScreenLogicEditorFunctionBlockPressAutomatic243;
                    yield return ScreenLogicEditorFunctionBlockPressSetup237;
                    yield return ScreenLogicEditorFunctionBlockPressSingleStroke239;
                    yield return ScreenLogicEditorFunctionBlockRampDownDetection169;
                    yield return ScreenLogicEditorFunctionBlockReset143;
                    yield return ScreenLogicEditorFunctionBlockRestart145;
                    yield return ScreenLogicEditorFunctionBlockRoutingNtoN142;
                    yield return ScreenLogicEditorFunctionBlockRoutingOnetoN141;
                    yield return ScreenLogicEditorFunctionBlockRsFlipFlop116;
                    yield return ScreenLogicEditorFunctionBlockSafetyGatewayMonitoring193;
                    yield return ScreenLogicEditorFunctionBlockSequentielMuting213;
                    yield return ScreenLogicEditorFunctionBlockStartWarning181;
                    yield return ScreenLogicEditorFunctionBlockSwitchSync163;
                    yield return ScreenLogicEditorFunctionBlockTolerantDualChannelMonitor196;
                    yield return ScreenLogicEditorFunctionBlockTwoHandControlIIIA202;
                    yield return ScreenLogicEditorFunctionBlockTwoHandControlIIIC203;
                    yield return ScreenLogicEditorFunctionBlockUniversalPress228;
                    yield return ScreenLogicEditorFunctionBlockUserModeSwitch161;
                    yield return ScreenLogicEditorFunctionBlockValveMonitoring157;
                    yield return ScreenLogicEditorFunctionBlockXnor114;
                    yield return ScreenLogicEditorFunctionBlockXor113;
                    yield return ScreenMessageGeneratorIOSettings138;
                    yield return ScreenMessageGeneratorMessageAssignment140;
                    yield return ScreenMessageGeneratorMessages139;
                    yield return Zustandsdiagramm_FB_ToleranteZweikanaligkeitsauswertung;
                    yield return Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts;
                    yield return Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts_und_abwaerts;
                    yield return Zyklus_Exzenterpresse_ohne_DynamicCam;
                    yield return Zyklus_Universalpresse_2x_BDC;
                    yield return Zyklus_Universalpresse_BDC_vor_TDC;
                    yield return Zyklus_Universalpresse_TDC_vor_BDC;
                    yield return GEFAHR;
                    yield return HINWEIS;
                    yield return ScreenLogicEditorFunctionBlockAnd111;
                    yield return ScreenLogicEditorFunctionBlockOr112;
                }
            }
            
            public static string cl0FunctionBlockHelp_10_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_10_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_10_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_10_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_11_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_11_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_11_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_11_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_12_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_12_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_12_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_12_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_13_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_13_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_14_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_14_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_14_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_14_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_15_1_Image01 {
                get {
                    return "cl0FunctionBlockHelp_15_1_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_16_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_16_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_16_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_16_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_17_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_17_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_17_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_17_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_17_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_17_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_18_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_18_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_18_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_18_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_18_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_18_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_18_0_Image04 {
                get {
                    return "cl0FunctionBlockHelp_18_0_Image04";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_11_Image01 {
                get {
                    return "cl0FunctionBlockHelp_19_11_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_11_Image02 {
                get {
                    return "cl0FunctionBlockHelp_19_11_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_11_Image03 {
                get {
                    return "cl0FunctionBlockHelp_19_11_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_21_Image01 {
                get {
                    return "cl0FunctionBlockHelp_19_21_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_21_Image02 {
                get {
                    return "cl0FunctionBlockHelp_19_21_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_21_Image03 {
                get {
                    return "cl0FunctionBlockHelp_19_21_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_31_Image01 {
                get {
                    return "cl0FunctionBlockHelp_19_31_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_31_Image02 {
                get {
                    return "cl0FunctionBlockHelp_19_31_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_19_31_Image03 {
                get {
                    return "cl0FunctionBlockHelp_19_31_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_1_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_1_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_20_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_20_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_20_1_Image01 {
                get {
                    return "cl0FunctionBlockHelp_20_1_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_20_2_Image01 {
                get {
                    return "cl0FunctionBlockHelp_20_2_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_20_3_Image01 {
                get {
                    return "cl0FunctionBlockHelp_20_3_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_21_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_21_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_21_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_21_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_21_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_21_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_23_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_23_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_23_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_23_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_23_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_23_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_23_0_Image04 {
                get {
                    return "cl0FunctionBlockHelp_23_0_Image04";
                }
            }
            
            public static string cl0FunctionBlockHelp_23_0_Image05 {
                get {
                    return "cl0FunctionBlockHelp_23_0_Image05";
                }
            }
            
            public static string cl0FunctionBlockHelp_23_0_Image06 {
                get {
                    return "cl0FunctionBlockHelp_23_0_Image06";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_01 {
                get {
                    return "cl0FunctionBlockHelp_24_0_01";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image04 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image04";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image05 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image05";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image06 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image06";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image07 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image07";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image08 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image08";
                }
            }
            
            public static string cl0FunctionBlockHelp_24_0_Image09 {
                get {
                    return "cl0FunctionBlockHelp_24_0_Image09";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Image04 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Image04";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Image05 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Image05";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Image06 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Image06";
                }
            }
            
            public static string cl0FunctionBlockHelp_25_0_Image07 {
                get {
                    return "cl0FunctionBlockHelp_25_0_Image07";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_26_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_26_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_27_0_Image04 {
                get {
                    return "cl0FunctionBlockHelp_27_0_Image04";
                }
            }
            
            public static string cl0FunctionBlockHelp_28_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_28_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_28_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_28_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_29_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_29_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_29_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_29_0_Image02";
                }
            }
            
            public static string cl0FunctionBlockHelp_29_0_Image03 {
                get {
                    return "cl0FunctionBlockHelp_29_0_Image03";
                }
            }
            
            public static string cl0FunctionBlockHelp_29_0_Image04 {
                get {
                    return "cl0FunctionBlockHelp_29_0_Image04";
                }
            }
            
            public static string cl0FunctionBlockHelp_29_0_Image05 {
                get {
                    return "cl0FunctionBlockHelp_29_0_Image05";
                }
            }
            
            public static string cl0FunctionBlockHelp_2_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_2_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_30_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_30_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Image01 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Image01";
                }
            }
            
            public static string cl0FunctionBlockHelp_31_0_Image02 {
                get {
                    return "cl0FunctionBlockHelp_31_0_Image02";
                }
            }
        }
    }
}
#pragma warning restore 1591
