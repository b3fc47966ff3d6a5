namespace NessyFE.EncoderUI.Properties {
    using System;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Defines all resource packages of the FE_EncoderUI product.
    /// </summary>
    public partial class FE_EncoderUI : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        
        /// <summary>
        /// Defines the BinRP resource package.
        /// </summary>
        public partial class BinRP : lib.ResourceManagement.CachingResourcePackage {
            
            /// <summary>
            /// Defines all known resource Ids of BinRP.
            /// </summary>
            public static partial class Ids {

                /// <summary>
                /// Gets the value 'LinearMotionAndLinearEncoder_Tooltip'.
                /// </summary>
                public static string LinearMotionAndLinearEncoder_Tooltip {
                    get {
                        return "LinearMotionAndLinearEncoder_Tooltip";
                    }
                }

                /// <summary>
                /// Gets the value 'LinearMotionAndLinearEncoder'.
                /// </summary>
                public static string LinearMotionAndLinearEncoder {
                    get {
                        return "LinearMotionAndLinearEncoder";
                    }
                }

                /// <summary>
                /// Gets the value 'LinearMotionAndRotatoryEncoder'.
                /// </summary>
                public static string LinearMotionAndRotatoryEncoder {
                    get {
                        return "LinearMotionAndRotatoryEncoder";
                    }
                }

                /// <summary>
                /// Gets the value 'LinearMotionAndRotatoryEncoder_Tooltip'.
                /// </summary>
                public static string LinearMotionAndRotatoryEncoder_Tooltip {
                    get {
                        return "LinearMotionAndRotatoryEncoder_Tooltip";
                    }
                }

                /// <summary>
                /// Gets the value 'RotatoryMotion'.
                /// </summary>
                public static string RotatoryMotion {
                    get {
                        return "RotatoryMotion";
                    }
                }

                /// <summary>
                /// Gets the value 'RotatoryMotion_Tooltip'.
                /// </summary>
                public static string RotatoryMotion_Tooltip {
                    get {
                        return "RotatoryMotion_Tooltip";
                    }
                }

                /// <summary>
                /// Gets the value 'SIN_COS_Analog_Monitoring_Resolution_On'.
                /// </summary>
                public static string SIN_COS_Analog_Monitoring_Resolution_On {
                    get {
                        return "SIN_COS_Analog_Monitoring_Resolution_On";
                    }
                }

                /// <summary>
                /// Gets the value 'SIN_COS_Analog_Monitoring_Resolution_On_Tooltip'.
                /// </summary>
                public static string SIN_COS_Analog_Monitoring_Resolution_On_Tooltip {
                    get {
                        return "SIN_COS_Analog_Monitoring_Resolution_On_Tooltip";
                    }
                }

                /// <summary>
                /// Gets the value 'arrow'.
                /// </summary>
                public static string arrow {
                    get {
                        return "arrow";
                    }
                }

                /// <summary>
                /// Gets the value 'Encoder_SpeedAquisitionResolution_Small'.
                /// </summary>
                public static string Encoder_SpeedAquisitionResolution_Small {
                    get {
                        return "Encoder_SpeedAquisitionResolution_Small";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small'.
                /// </summary>
                public static string NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small {
                    get {
                        return "NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small'.
                /// </summary>
                public static string NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small {
                    get {
                        return "NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small'.
                /// </summary>
                public static string NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small {
                    get {
                        return "NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small'.
                /// </summary>
                public static string NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small {
                    get {
                        return "NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small'.
                /// </summary>
                public static string NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small {
                    get {
                        return "NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small'.
                /// </summary>
                public static string NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small {
                    get {
                        return "NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small";
                    }
                }

                /// <summary>
                /// Gets the value 'Encoder_SpeedAquisitionResolution_Large'.
                /// </summary>
                public static string Encoder_SpeedAquisitionResolution_Large {
                    get {
                        return "Encoder_SpeedAquisitionResolution_Large";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large'.
                /// </summary>
                public static string NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large {
                    get {
                        return "NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large'.
                /// </summary>
                public static string NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large {
                    get {
                        return "NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large'.
                /// </summary>
                public static string NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large {
                    get {
                        return "NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large'.
                /// </summary>
                public static string NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large {
                    get {
                        return "NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large'.
                /// </summary>
                public static string NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large {
                    get {
                        return "NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large";
                    }
                }

                /// <summary>
                /// Gets the value 'NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large'.
                /// </summary>
                public static string NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large {
                    get {
                        return "NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large";
                    }
                }
            }
        }
    
        /// <summary>
        /// Defines the resource package wrapper class for the StringsRP resource package.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public partial class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="StringsRP"/> class.
            /// </summary>
            /// <param name="resourcePackage">
            /// The actual resource package that receives the calls to its public members.
            /// </param>
            public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }

            /// <summary>
            /// Asserts that the specified resource Id is valid in StringsRP.
            /// </summary>
            /// <param name="resourceId">
            /// The Id to check.
            /// </param>
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                var isValid = System.Linq.Enumerable.Any(AllIds, id => id == resourceId);
                Debug.Assert(isValid, "The resource id '" + resourceId + "' is invalid.");
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_CmPerSecond</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_CmPerSecond {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_CmPerSecond);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_DegPerSecond</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_DegPerSecond {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_DegPerSecond);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan16Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan16Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan16Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan14Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan14Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan14Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan14Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan14Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosDenominatorLargerThan14Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan16Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan16Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_CalculatedPosNumeratorLargerThan16Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_DenominatorAssiValuesAreTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_DenominatorAssiValuesAreTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_DenominatorAssiValuesAreTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_ErrorBitIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_ErrorBitIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_ErrorBitIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_FirstBitPosIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_FirstBitPosIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_FirstBitPosIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_FirstRepeatedBitPosIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_FirstRepeatedBitPosIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_FirstRepeatedBitPosIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_FrameWidthIsTooSmall</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_FrameWidthIsTooSmall {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_FrameWidthIsTooSmall);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_MaxSampleAgeInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_MaxSampleAgeInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSampleAgeInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffIsTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffIsTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffIsTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffUserValueIsTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffUserValueIsTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedDiffUserValueIsTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedJumpIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedJumpIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_MaxSpeedJumpIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_NumeratorAssiValuesAreTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_NumeratorAssiValuesAreTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_NumeratorAssiValuesAreTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_PosFactorOrSpeedFactorInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_PosFactorOrSpeedFactorInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_PosFactorOrSpeedFactorInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_PositionFactorInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_PositionFactorInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_PositionFactorInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_PpiEncoderPlausiPulseInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_PpiEncoderPlausiPulseInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_PpiEncoderPlausiPulseInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_RefPosEncodeRawIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_RefPosEncodeRawIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_RefPosEncodeRawIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_ScalingUIValuesDontCorrespondToConfigValues</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_ScalingUIValuesDontCorrespondToConfigValues {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_ScalingUIValuesDontCorrespondToConfigValues);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_SpeedFactorInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_SpeedFactorInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_SpeedFactorInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_SsiEncoderConfigValuesInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_SsiEncoderConfigValuesInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_SsiEncoderConfigValuesInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_Error_SsiV2EncoderWrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_Error_SsiV2EncoderWrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_Error_SsiV2EncoderWrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_KmPerHour</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_KmPerHour {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_KmPerHour);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_MmPerSecond</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_MmPerSecond {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_MmPerSecond);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_MPerMinute</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_MPerMinute {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_MPerMinute);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_MPerSecond</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_MPerSecond {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_MPerSecond);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PerMS</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PerMS {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PerMS);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan16Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan16Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan16Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan14Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan14Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan14Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan14Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan14Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosDenominatorLargerThan14Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan16Bits</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan16Bits {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_CalculatedPosNumeratorLargerThan16Bits);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_DenominatorAssiValuesAreTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_DenominatorAssiValuesAreTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_DenominatorAssiValuesAreTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_ErrorBitIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_ErrorBitIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_ErrorBitIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FirstBitPosIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FirstBitPosIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FirstBitPosIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FirstRepeatedBitPosIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FirstRepeatedBitPosIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FirstRepeatedBitPosIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FrameWidthIsTooSmall</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FrameWidthIsTooSmall {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_FrameWidthIsTooSmall);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffIsTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffIsTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffIsTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffUserValueIsTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffUserValueIsTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedDiffUserValueIsTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedJumpIsInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedJumpIsInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_MaxSpeedJumpIsInvalid);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_NumeratorAssiValuesAreTooLarge</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_NumeratorAssiValuesAreTooLarge {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_NumeratorAssiValuesAreTooLarge);
                }
            }

            /// <summary>
            /// Gets the string value of the ID '<c>cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_PosFactorOrSpeedFactorInvalid</c>'.
            /// </summary>
            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_PosFactorOrSpeedFactorInvalid {
                get {
                    return GetObject<string>(StringsRP.Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_PosFactorOrSpeedFactorInvalid);
                }
            }
        }
    }
}
