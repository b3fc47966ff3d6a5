namespace NessyFE.PlausiPulseMonitor.Properties
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Diagnostics;
    using lib.ResourceManagement;
    /// <summary>
    ///   Represents the resources of FE_03007.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_03007 : DelegatingResourcePackage, IDisposable
    {
        public FE_03007.BinRP Bin
        {
            get;
            private set;
        }
        
        public FE_03007(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage);
        }

        public void Dispose()
        {
            Bin.Dispose();
        }

        public FE_03007.StringsRP Strings
        {
            get;
            private set;
        }

        /// <summary>
        ///   Represents the string-typed resources of FE_03007.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : DelegatingResourcePackage
        {
            public StringsRP(IResourcePackage resourcePackage)
                : base(resourcePackage)
            {
            }

#region Static members
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                Debug.Assert(AllIds.Any(id => id == resourceId));
            }

#endregion

#region Instance members

            public string cl0NessyFunctionElementsGeneralUnitViewPageTitle
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorAdditionalConfigCheckConfigPageTitle
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorAdditionalConfigCheckConfigPageTitle);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadLine
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadLine);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadText
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadText);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageTitle
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageTitle);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorIn1
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn1);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorIn2
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn2);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorIn3
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn3);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorIn4
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn4);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorIn5
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn5);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadLine
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadLine);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadText
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadText);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageTitle
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageTitle);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorOut1
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut1);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorOut2
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut2);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorOut3
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut3);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorOut4
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut4);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadLine
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadLine);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadText
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadText);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageTitle
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageTitle);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorParameterInverted
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterInverted);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorParameterNotInverted
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterNotInverted);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageHeadLine
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageHeadLine);
                }
            }

            public string cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageTitle
            {
                get
                {
                    return GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageTitle);
                }
            }

            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorAdditionalConfigCheckConfigPageTitle;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadLine;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadText;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageTitle;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn1;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn2;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn3;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn4;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorIn5;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadLine;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadText;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageTitle;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut1;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut2;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut3;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorOut4;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadLine;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadText;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageTitle;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterInverted;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorParameterNotInverted;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageHeadLine;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageTitle;
                }
            }


            public static class Ids
            {
                public static string cl0NessyFunctionElementsGeneralUnitViewPageTitle
                {
                    get
                    {
                        return "cl0NessyFunctionElementsGeneralUnitViewPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorAdditionalConfigCheckConfigPageTitle
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorAdditionalConfigCheckConfigPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadLine
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadLine";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadText
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageHeadText";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageTitle
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorCamParameterConfigPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorIn1
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorIn1";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorIn2
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorIn2";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorIn3
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorIn3";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorIn4
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorIn4";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorIn5
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorIn5";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadLine
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadLine";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadText
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageHeadText";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageTitle
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorMaxTimeNextEdgeParameterConfigPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorOut1
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorOut1";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorOut2
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorOut2";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorOut3
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorOut3";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorOut4
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorOut4";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadLine
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadLine";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadText
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadText";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageTitle
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorParameterInverted
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorParameterInverted";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorParameterNotInverted
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorParameterNotInverted";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageHeadLine
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageHeadLine";
                    }
                }

                public static string cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageTitle
                {
                    get
                    {
                        return "cl0NessyFunctionElementsPlausiPulseMonitorSummaryPageTitle";
                    }
                }

            }

#endregion
        }

        /// <summary>
        ///   Represents the binary resources of FE_03007.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : CachingResourcePackage
        {
            public BinRP(IResourcePackage resourcePackage)
                : base(resourcePackage)
            {
            }

#region Static members
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                Debug.Assert(AllIds.Any(id => id == resourceId));
            }

#endregion

#region Instance members

            public System.Drawing.Bitmap arrow
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.arrow);
                }
            }

            public System.Drawing.Bitmap circle_free
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.circle_free);
                }
            }

            public System.Drawing.Bitmap PlausiPulseFeIcon
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.PlausiPulseFeIcon);
                }
            }

            public System.Drawing.Bitmap Position_24er
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.Position_24er);
                }
            }

            public System.Drawing.Bitmap Speed_24er
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.Speed_24er);
                }
            }

            public System.Drawing.Bitmap MaxTimeNextEdge
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.MaxTimeNextEdge);
                }
            }

            public System.Drawing.Bitmap MaxTimeNextEdgeDiagram
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.MaxTimeNextEdgeDiagram);
                }
            }

            public System.Drawing.Bitmap CamProperties
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties);
                }
            }

            public System.Drawing.Bitmap CamProperties_small
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_small);
                }
            }

            public System.Drawing.Bitmap lochgitter_1Sensor
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_1Sensor);
                }
            }

            public System.Drawing.Bitmap lochgitter_1Sensor_small
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_1Sensor_small);
                }
            }

            public System.Drawing.Bitmap lochgitter_2Sensoren
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_2Sensoren);
                }
            }

            public System.Drawing.Bitmap lochgitter_2Sensoren_small
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_2Sensoren_small);
                }
            }

            public System.Drawing.Bitmap Speichenrad_1Sensor
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_1Sensor);
                }
            }

            public System.Drawing.Bitmap Speichenrad_1Sensor_small
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_1Sensor_small);
                }
            }

            public System.Drawing.Bitmap Speichenrad_2Sensoren
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_2Sensoren);
                }
            }

            public System.Drawing.Bitmap Speichenrad_2Sensoren_small
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_2Sensoren_small);
                }
            }

            public System.Drawing.Bitmap CamProperties_Linear
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_Linear);
                }
            }

            public System.Drawing.Bitmap CamProperties_Wheel
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_Wheel);
                }
            }

            public System.Drawing.Bitmap CamProperties_Wheel_small
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_Wheel_small);
                }
            }

            public System.Drawing.Bitmap PpmLinearCamParam
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.PpmLinearCamParam);
                }
            }

            public System.Drawing.Bitmap PpmLinearCamParam_ToolTip
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.PpmLinearCamParam_ToolTip);
                }
            }

            public System.Drawing.Bitmap PpmRotatoryCamParam
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.PpmRotatoryCamParam);
                }
            }

            public System.Drawing.Bitmap PpmRotatoryCamParam_ToolTip
            {
                get
                {
                    return GetCachedObject<System.Drawing.Bitmap>(BinRP.Ids.PpmRotatoryCamParam_ToolTip);
                }
            }

            public System.Drawing.Bitmap Uncachedarrow()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.arrow);
                
            }

            public System.Drawing.Bitmap Uncachedcircle_free()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.circle_free);
                
            }

            public System.Drawing.Bitmap UncachedPlausiPulseFeIcon()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.PlausiPulseFeIcon);
                
            }

            public System.Drawing.Bitmap UncachedPosition_24er()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.Position_24er);
                
            }

            public System.Drawing.Bitmap UncachedSpeed_24er()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.Speed_24er);
                
            }

            public System.Drawing.Bitmap UncachedMaxTimeNextEdge()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.MaxTimeNextEdge);
                
            }

            public System.Drawing.Bitmap UncachedMaxTimeNextEdgeDiagram()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.MaxTimeNextEdgeDiagram);
                
            }

            public System.Drawing.Bitmap UncachedCamProperties()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties);
                
            }

            public System.Drawing.Bitmap UncachedCamProperties_small()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_small);
                
            }

            public System.Drawing.Bitmap Uncachedlochgitter_1Sensor()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_1Sensor);
                
            }

            public System.Drawing.Bitmap Uncachedlochgitter_1Sensor_small()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_1Sensor_small);
                
            }

            public System.Drawing.Bitmap Uncachedlochgitter_2Sensoren()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_2Sensoren);
                
            }

            public System.Drawing.Bitmap Uncachedlochgitter_2Sensoren_small()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.lochgitter_2Sensoren_small);
                
            }

            public System.Drawing.Bitmap UncachedSpeichenrad_1Sensor()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_1Sensor);
                
            }

            public System.Drawing.Bitmap UncachedSpeichenrad_1Sensor_small()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_1Sensor_small);
                
            }

            public System.Drawing.Bitmap UncachedSpeichenrad_2Sensoren()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_2Sensoren);
                
            }

            public System.Drawing.Bitmap UncachedSpeichenrad_2Sensoren_small()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.Speichenrad_2Sensoren_small);
                
            }

            public System.Drawing.Bitmap UncachedCamProperties_Linear()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_Linear);
                
            }

            public System.Drawing.Bitmap UncachedCamProperties_Wheel()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_Wheel);
                
            }

            public System.Drawing.Bitmap UncachedCamProperties_Wheel_small()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.CamProperties_Wheel_small);
                
            }

            public System.Drawing.Bitmap UncachedPpmLinearCamParam()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.PpmLinearCamParam);
                
            }

            public System.Drawing.Bitmap UncachedPpmLinearCamParam_ToolTip()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.PpmLinearCamParam_ToolTip);
                
            }

            public System.Drawing.Bitmap UncachedPpmRotatoryCamParam()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.PpmRotatoryCamParam);
                
            }

            public System.Drawing.Bitmap UncachedPpmRotatoryCamParam_ToolTip()
            {
                return GetObject<System.Drawing.Bitmap>(BinRP.Ids.PpmRotatoryCamParam_ToolTip);
                
            }

            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return BinRP.Ids.arrow;
                    yield return BinRP.Ids.circle_free;
                    yield return BinRP.Ids.PlausiPulseFeIcon;
                    yield return BinRP.Ids.Position_24er;
                    yield return BinRP.Ids.Speed_24er;
                    yield return BinRP.Ids.MaxTimeNextEdge;
                    yield return BinRP.Ids.MaxTimeNextEdgeDiagram;
                    yield return BinRP.Ids.CamProperties;
                    yield return BinRP.Ids.CamProperties_small;
                    yield return BinRP.Ids.lochgitter_1Sensor;
                    yield return BinRP.Ids.lochgitter_1Sensor_small;
                    yield return BinRP.Ids.lochgitter_2Sensoren;
                    yield return BinRP.Ids.lochgitter_2Sensoren_small;
                    yield return BinRP.Ids.Speichenrad_1Sensor;
                    yield return BinRP.Ids.Speichenrad_1Sensor_small;
                    yield return BinRP.Ids.Speichenrad_2Sensoren;
                    yield return BinRP.Ids.Speichenrad_2Sensoren_small;
                    yield return BinRP.Ids.CamProperties_Linear;
                    yield return BinRP.Ids.CamProperties_Wheel;
                    yield return BinRP.Ids.CamProperties_Wheel_small;
                    yield return BinRP.Ids.PpmLinearCamParam;
                    yield return BinRP.Ids.PpmLinearCamParam_ToolTip;
                    yield return BinRP.Ids.PpmRotatoryCamParam;
                    yield return BinRP.Ids.PpmRotatoryCamParam_ToolTip;
                }
            }


            public static class Ids
            {
                public static string arrow
                {
                    get
                    {
                        return "arrow";
                    }
                }

                public static string circle_free
                {
                    get
                    {
                        return "circle_free";
                    }
                }

                public static string PlausiPulseFeIcon
                {
                    get
                    {
                        return "PlausiPulseFeIcon";
                    }
                }

                public static string Position_24er
                {
                    get
                    {
                        return "Position_24er";
                    }
                }

                public static string Speed_24er
                {
                    get
                    {
                        return "Speed_24er";
                    }
                }

                public static string MaxTimeNextEdge
                {
                    get
                    {
                        return "MaxTimeNextEdge";
                    }
                }

                public static string MaxTimeNextEdgeDiagram
                {
                    get
                    {
                        return "MaxTimeNextEdgeDiagram";
                    }
                }

                public static string CamProperties
                {
                    get
                    {
                        return "CamProperties";
                    }
                }

                public static string CamProperties_small
                {
                    get
                    {
                        return "CamProperties_small";
                    }
                }

                public static string lochgitter_1Sensor
                {
                    get
                    {
                        return "lochgitter_1Sensor";
                    }
                }

                public static string lochgitter_1Sensor_small
                {
                    get
                    {
                        return "lochgitter_1Sensor_small";
                    }
                }

                public static string lochgitter_2Sensoren
                {
                    get
                    {
                        return "lochgitter_2Sensoren";
                    }
                }

                public static string lochgitter_2Sensoren_small
                {
                    get
                    {
                        return "lochgitter_2Sensoren_small";
                    }
                }

                public static string Speichenrad_1Sensor
                {
                    get
                    {
                        return "Speichenrad_1Sensor";
                    }
                }

                public static string Speichenrad_1Sensor_small
                {
                    get
                    {
                        return "Speichenrad_1Sensor_small";
                    }
                }

                public static string Speichenrad_2Sensoren
                {
                    get
                    {
                        return "Speichenrad_2Sensoren";
                    }
                }

                public static string Speichenrad_2Sensoren_small
                {
                    get
                    {
                        return "Speichenrad_2Sensoren_small";
                    }
                }

                public static string CamProperties_Linear
                {
                    get
                    {
                        return "CamProperties_Linear";
                    }
                }

                public static string CamProperties_Wheel
                {
                    get
                    {
                        return "CamProperties_Wheel";
                    }
                }

                public static string CamProperties_Wheel_small
                {
                    get
                    {
                        return "CamProperties_Wheel_small";
                    }
                }

                public static string PpmLinearCamParam
                {
                    get
                    {
                        return "PpmLinearCamParam";
                    }
                }

                public static string PpmLinearCamParam_ToolTip
                {
                    get
                    {
                        return "PpmLinearCamParam_ToolTip";
                    }
                }

                public static string PpmRotatoryCamParam
                {
                    get
                    {
                        return "PpmRotatoryCamParam";
                    }
                }

                public static string PpmRotatoryCamParam_ToolTip
                {
                    get
                    {
                        return "PpmRotatoryCamParam_ToolTip";
                    }
                }

            }
#endregion
        }
    }
}
