namespace NessyFE.EasyApps.Properties
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Concurrent;
    using System.Windows;
    using lib.ResourceManagement;
    
    public partial class FE_EasyApps : DelegatingResourcePackage, System.IDisposable
    {
        
        public partial class StringsRP : DelegatingResourcePackage
        {
            
            /// <summary>
            /// This part adds one read-only string property per resource key. Each property passes
            /// the Ids member of the identical name to base.GetObject&lt;string&gt;. The property
            /// name, the Ids member and the resource key must therefore stay the same string;
            /// renaming only one of them breaks the pairing. Nothing is cached here, so every read
            /// repeats the lookup, and a caller reading a text often can hold the result itself.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_AppParameterOverviewPageInfoText
            {
                // Only a getter is declared, so texts cannot be assigned through this class.
                get
                {
                    // The base qualifier binds the call to the DelegatingResourcePackage member. A
                    // GetObject declared in this partial class would therefore not be called from
                    // here.
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPageInfoText);
                }
            }
            
            /// <summary>
            /// "DependOn" and "IndependentOn" are separate keys with separate entries. Neither is
            /// derived from the other.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetDependOnAbsoluteSpeed
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetDependOnAbsoluteSpeed);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableText);
                }
            }
            
            /// <summary>
            /// Footer keys come in pairs such as WithParameter and WithoutParameter, or
            /// WithErrorReaction and WithoutErrorReaction. Each half is its own key and entry, so a
            /// change to one half's wording leaves the other untouched.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterDepending
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterDepending);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterIndependent
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterIndependent);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithErrorReaction
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithErrorReaction);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutErrorReaction
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutErrorReaction);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutParameter
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutParameter);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithParameter
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithParameter);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetIndependentOnAbsoluteSpeed
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetIndependentOnAbsoluteSpeed);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetPageTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetWarningText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetWarningText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetWithout
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetWithout);
                }
            }
            
            /// <summary>
            /// "Yaxe" is the spelling used by these keys, and the literal must match the resource
            /// entry as written.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeAbsoluteSpeed
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeAbsoluteSpeed);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeInhibitInput
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeInhibitInput);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeSpeedDifferenceStatus
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeSpeedDifferenceStatus);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterSsiEncoderNeededForEnabling
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterSsiEncoderNeededForEnabling);
                }
            }
            
            /// <summary>
            /// Same With/Without pairing as the error-reset footers. WithDelayText and
            /// WithoutDelayText resolve independently.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithDelayText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithDelayText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutDelayText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutDelayText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutParameter
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutParameter);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithParameter
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithParameter);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayHeader
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayHeader);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayInfoText);
                }
            }
            
            /// <summary>
            /// The digit in "Motion2" is part of the key text, not an index into anything.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayOfMotion2Activated
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayOfMotion2Activated);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayPageTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_CompSignalPropDelayValueInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayValueInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EdmHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EdmHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EdmPageInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EdmPageInfoText);
                }
            }
            
            /// <summary>
            /// EdmPageInfoText, EdmPageInfoText1 and EdmPageInfoText2 are three distinct keys. The
            /// numeric suffix is part of the literal, so nothing falls back from InfoText1 to
            /// InfoText.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_EdmPageInfoText1
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EdmPageInfoText1);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EdmPageInfoText2
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EdmPageInfoText2);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EdmPageTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EdmPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeErrorText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeErrorText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoderNotConnected
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderNotConnected);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoderOnlyOneEncoderConnected
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOnlyOneEncoderConnected);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi);
                }
            }
            
            /// <summary>
            /// Encoder1 and Encoder2 are separate keys; there is no indexed form. Supporting
            /// another encoder label would take a new property and a matching Ids member.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder1
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder1);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder2
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder2);
                }
            }
            
            /// <summary>
            /// HelpText1 to HelpText3 are three independent keys, read one property at a time.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText1
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText1);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText2
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText2);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText3
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText3);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageEncodersOfTheMachine
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersOfTheMachine);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageHeaderText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageHeaderText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_EncoderPageTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_EncoderPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPage);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_LoadConditionCountHeader
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountHeader);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_LoadConditionCountHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_LoadConditionCountInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_LoadConditionCountPageTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountPageTitle);
                }
            }
            
            /// <summary>
            /// Slider1Info to Slider4Info are four fixed keys with no array form. A fifth slider
            /// text would need its own property, its own Ids member and a resource entry of the
            /// same name.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider1Info
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider1Info);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider2Info
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider2Info);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider3Info
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider3Info);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider4Info
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider4Info);
                }
            }
            
            /// <summary>
            /// The footer coupling keys (Elastic, Static, TypeIncompatible) each resolve to a
            /// separate entry. Which one is shown is decided outside this class.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingElastic
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingElastic);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingStatic
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingStatic);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingTypeIncompatible
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingTypeIncompatible);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElastic
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElastic);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElasticSwingingUp
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElasticSwingingUp);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterFooterParameterStatic
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterStatic);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterOverviewPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPage);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterOverviewPageInfoText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageHeaderText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageHeaderText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElastic
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElastic);
                }
            }
            
            /// <summary>
            /// Legend keys exist for each coupling variant (Elastic, ElasticSwingingUp, Inelastic),
            /// each with a Black and a Blue entry. That makes 3 × 2 = 6 properties, and adding a
            /// variant adds two more.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlack
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlack);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlue
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlue);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUp
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUp);
                }
            }
            
            /// <summary>
            /// This is one of the longest keys in the group. Its full text, including "Diagramm",
            /// must match the resource entry character for character.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlack
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlack);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlue
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlue);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelastic
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelastic);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlack
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlack);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlue
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlue);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalDelay
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalDelay);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeLinear
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeLinear);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeRotatory
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeRotatory);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPagePositions
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPagePositions);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPagePositionsDescriptions
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPagePositionsDescriptions);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageUnits
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageUnits);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_MachineParameterPageUnitsDescription
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_MachineParameterPageUnitsDescription);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_OverviewPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_OverviewPage);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_OverviewPageEncoderChangedMessage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_OverviewPageEncoderChangedMessage);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_OverviewPageHeaderText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_OverviewPageHeaderText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_OverviewPageHeaderTitle
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_OverviewPageHeaderTitle);
                }
            }
            
            /// <summary>
            /// Entries in this part run in name order ignoring case. "RampeSlope…" precedes
            /// "RampPlausi…" because 'e' sorts before 'p', and "RampsFor…" follows because 'p'
            /// sorts before 's'. Order has no effect on lookup.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamSpeedLimitTransition
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamSpeedLimitTransition);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamStopRamps
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamStopRamps);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_RampPlausiMessage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_RampPlausiMessage);
                }
            }
            
            /// <summary>
            /// The leading digits in "1Move", "1Number" and "2YAxisSlopeActive" belong to the key
            /// text. They are not counters.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Move
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Move);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Number
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Number);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSlopeActive
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSlopeActive);
                }
            }
        }
    }
}
