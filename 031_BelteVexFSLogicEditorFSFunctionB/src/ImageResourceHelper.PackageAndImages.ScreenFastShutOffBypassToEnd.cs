namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    using Dorreren.ResourceManagement;
    using System.Drawing;
    using System.IO;
    using System.Reflection;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ImageResourceCodeGen.CodeGenerator", "1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class ImageResourceHelper : System.ComponentModel.Component {
    
        #region Properties

        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockFastShutOffBypass123 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockFastShutOffBypass123);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockFrequencyMonitor176 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockFrequencyMonitor176);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockJkFlipFlop117 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockJkFlipFlop117);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockLightCurtainMonitoring192 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockLightCurtainMonitoring192);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockMagneticSwitch191 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockMagneticSwitch191);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockMessageGenerator136 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockMessageGenerator136);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockMulitOperator205 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockMulitOperator205);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockMultiMemory118 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockMultiMemory118);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockMultiRelease115 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockMultiRelease115);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockNBreak245 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockNBreak245);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockNot110 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockNot110);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockOffDelayTimer147 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockOffDelayTimer147);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockOnDelayTimer151 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockOnDelayTimer151);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockParallelMuting210 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockParallelMuting210);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockPressAutomatic243 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockPressAutomatic243);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockPressSetup237 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockPressSetup237);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockPressSingleStroke239 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockPressSingleStroke239);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockRampDownDetection169 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockRampDownDetection169);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockReset143 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockReset143);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockRestart145 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockRestart145);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockRoutingNtoN142 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockRoutingNtoN142);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockRoutingOnetoN141 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockRoutingOnetoN141);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockRsFlipFlop116 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockRsFlipFlop116);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockSafetyGatewayMonitoring193 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockSafetyGatewayMonitoring193);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockSequentielMuting213 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockSequentielMuting213);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockStartWarning181 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockStartWarning181);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockSwitchSync163 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockSwitchSync163);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockTolerantDualChannelMonitor196 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockTolerantDualChannelMonitor196);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockTwoHandControlIIIA202 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockTwoHandControlIIIA202);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockTwoHandControlIIIC203 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockTwoHandControlIIIC203);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockUniversalPress228 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockUniversalPress228);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockUserModeSwitch161 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockUserModeSwitch161);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockValveMonitoring157 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockValveMonitoring157);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockXnor114 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockXnor114);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockXor113 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockXor113);
            }
        }
        
        public static System.Drawing.Bitmap ScreenMessageGeneratorIOSettings138 {
            get {
                return GetImage(ResourceIds.ScreenMessageGeneratorIOSettings138);
            }
        }
        
        public static System.Drawing.Bitmap ScreenMessageGeneratorMessageAssignment140 {
            get {
                return GetImage(ResourceIds.ScreenMessageGeneratorMessageAssignment140);
            }
        }
        
        public static System.Drawing.Bitmap ScreenMessageGeneratorMessages139 {
            get {
                return GetImage(ResourceIds.ScreenMessageGeneratorMessages139);
            }
        }
        
        public static System.Drawing.Bitmap Zustandsdiagramm_FB_ToleranteZweikanaligkeitsauswertung {
            get {
                return GetImage(ResourceIds.Zustandsdiagramm_FB_ToleranteZweikanaligkeitsauswertung);
            }
        }
        
        public static System.Drawing.Bitmap Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts {
            get {
                return GetImage(ResourceIds.Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts);
            }
        }
        
        public static System.Drawing.Bitmap Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts_und_abwaerts {
            get {
                return GetImage(ResourceIds.Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts_und_abwaerts);
            }
        }
        
        public static System.Drawing.Bitmap Zyklus_Exzenterpresse_ohne_DynamicCam {
            get {
                return GetImage(ResourceIds.Zyklus_Exzenterpresse_ohne_DynamicCam);
            }
        }
        
        public static System.Drawing.Bitmap Zyklus_Universalpresse_2x_BDC {
            get {
                return GetImage(ResourceIds.Zyklus_Universalpresse_2x_BDC);
            }
        }
        
        public static System.Drawing.Bitmap Zyklus_Universalpresse_BDC_vor_TDC {
            get {
                return GetImage(ResourceIds.Zyklus_Universalpresse_BDC_vor_TDC);
            }
        }
        
        public static System.Drawing.Bitmap Zyklus_Universalpresse_TDC_vor_BDC {
            get {
                return GetImage(ResourceIds.Zyklus_Universalpresse_TDC_vor_BDC);
            }
        }
        
        public static System.Drawing.Bitmap GEFAHR {
            get {
                return GetImage(ResourceIds.GEFAHR);
            }
        }
        
        public static System.Drawing.Bitmap HINWEIS {
            get {
                return GetImage(ResourceIds.HINWEIS);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockAnd111 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockAnd111);
            }
        }
        
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockOr112 {
            get {
                return GetImage(ResourceIds.ScreenLogicEditorFunctionBlockOr112);
            }
        }
        #endregion // Properties
        private static readonly string _resourcesPath = string.Concat(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "\\Resources");
        private static readonly string _resourcesBaseName = "FSFunctionBlocksDescription";
        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);
    }
}
