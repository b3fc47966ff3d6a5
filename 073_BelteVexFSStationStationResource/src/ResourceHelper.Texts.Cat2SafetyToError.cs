namespace BelteVex.FSStation.Station.Resources
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Dorreren.ResourceManagement;
    
    
    [GeneratedCode("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [DebuggerNonUserCode()]
    public static partial class ResourceHelper
    {
        /// <inheritdoc cref="ResourceIds.cl0Cat2SafetySwitches" />
        public static string cl0Cat2SafetySwitches
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2SafetySwitches);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Cat2SensorMuting" />
        public static string cl0Cat2SensorMuting
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2SensorMuting);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Cat2SinCosEncoder" />
        public static string cl0Cat2SinCosEncoder
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2SinCosEncoder);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Cat2SSIEncoder" />
        public static string cl0Cat2SSIEncoder
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2SSIEncoder);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Cat2TestableType2" />
        public static string cl0Cat2TestableType2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2TestableType2);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Cat2Todo" />
        public static string cl0Cat2Todo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2Todo);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Cat2TwoHandControl" />
        public static string cl0Cat2TwoHandControl
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2TwoHandControl);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Cat2VoltFreeContacts" />
        public static string cl0Cat2VoltFreeContacts
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Cat2VoltFreeContacts);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CloseButton" />
        public static string cl0CloseButton
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CloseButton);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CompactView" />
        public static string cl0CompactView
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CompactView);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CompatibilityMode" />
        public static string cl0CompatibilityMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CompatibilityMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_AnalogEncoderDualChannelEquivChainMode" />
        public static string cl0ConfigDialog_AnalogEncoderDualChannelEquivChainMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_AnalogEncoderDualChannelEquivChainMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_AnalogEncoderDualChannelMode" />
        public static string cl0ConfigDialog_AnalogEncoderDualChannelMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_AnalogEncoderDualChannelMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_AnalogEncoderSingleChannelMode" />
        public static string cl0ConfigDialog_AnalogEncoderSingleChannelMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_AnalogEncoderSingleChannelMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Asterisk" />
        public static string cl0ConfigDialog_Asterisk
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Asterisk);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_BEEncoderMode" />
        public static string cl0ConfigDialog_BEEncoderMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_BEEncoderMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_BomPageTitle" />
        public static string cl0ConfigDialog_BomPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_BomPageTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Browse" />
        public static string cl0ConfigDialog_Browse
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Browse);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_CantSaveElementTemplate" />
        public static string cl0ConfigDialog_CantSaveElementTemplate
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_CantSaveElementTemplate);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_CategoryPageTitle" />
        public static string cl0ConfigDialog_CategoryPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_CategoryPageTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_ChannelParameterPageTitle" />
        public static string cl0ConfigDialog_ChannelParameterPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ChannelParameterPageTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_ConfigDialogCancelSaveQuestion" />
        public static string cl0ConfigDialog_ConfigDialogCancelSaveQuestion
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ConfigDialogCancelSaveQuestion);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_CreateCustomTemplateDialogTitle" />
        public static string cl0ConfigDialog_CreateCustomTemplateDialogTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_CreateCustomTemplateDialogTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DebounceTime" />
        public static string cl0ConfigDialog_DebounceTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DebounceTime);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Default" />
        public static string cl0ConfigDialog_Default
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Default);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Description" />
        public static string cl0ConfigDialog_Description
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Description);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DiscrepancyTime" />
        public static string cl0ConfigDialog_DiscrepancyTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DiscrepancyTime);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DualChannelComplementary" />
        public static string cl0ConfigDialog_DualChannelComplementary
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DualChannelComplementary);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DualChannelEquivalentChain" />
        public static string cl0ConfigDialog_DualChannelEquivalentChain
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DualChannelEquivalentChain);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DualChannelEquivalentChainNC" />
        public static string cl0ConfigDialog_DualChannelEquivalentChainNC
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DualChannelEquivalentChainNC);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DualChannelEquivalentChainNO" />
        public static string cl0ConfigDialog_DualChannelEquivalentChainNO
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DualChannelEquivalentChainNO);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DualChannelEquivalentShortCircuit" />
        public static string cl0ConfigDialog_DualChannelEquivalentShortCircuit
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DualChannelEquivalentShortCircuit);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_DualChannelEquivalentShortCircuitMulti" />
        public static string cl0ConfigDialog_DualChannelEquivalentShortCircuitMulti
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_DualChannelEquivalentShortCircuitMulti);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_EditAnalogModule" />
        public static string cl0ConfigDialog_EditAnalogModule
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_EditAnalogModule);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_EditElementDialogTitle" />
        public static string cl0ConfigDialog_EditElementDialogTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_EditElementDialogTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_EditTemplateDialogTitle" />
        public static string cl0ConfigDialog_EditTemplateDialogTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_EditTemplateDialogTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_ElementConfigurationEditable" />
        public static string cl0ConfigDialog_ElementConfigurationEditable
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ElementConfigurationEditable);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_ElementIsConnectedToTestOutput" />
        public static string cl0ConfigDialog_ElementIsConnectedToTestOutput
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ElementIsConnectedToTestOutput);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_ElementPageTitle" />
        public static string cl0ConfigDialog_ElementPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ElementPageTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_ElementTitleNotUnique" />
        public static string cl0ConfigDialog_ElementTitleNotUnique
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ElementTitleNotUnique);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_EmptyConnectedTo" />
        public static string cl0ConfigDialog_EmptyConnectedTo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_EmptyConnectedTo);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_EmptyPins" />
        public static string cl0ConfigDialog_EmptyPins
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_EmptyPins);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_EncoderPieceCount" />
        public static string cl0ConfigDialog_EncoderPieceCount
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_EncoderPieceCount);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Extractable" />
        public static string cl0ConfigDialog_Extractable
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Extractable);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Image" />
        public static string cl0ConfigDialog_Image
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Image);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_IncreasedCapacityLoad" />
        public static string cl0ConfigDialog_IncreasedCapacityLoad
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_IncreasedCapacityLoad);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_InternalItemNumber" />
        public static string cl0ConfigDialog_InternalItemNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_InternalItemNumber);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_IOType" />
        public static string cl0ConfigDialog_IOType
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_IOType);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_LoadImageFailed" />
        public static string cl0ConfigDialog_LoadImageFailed
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_LoadImageFailed);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Mandatory" />
        public static string cl0ConfigDialog_Mandatory
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Mandatory);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Manufacturer" />
        public static string cl0ConfigDialog_Manufacturer
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Manufacturer);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Maximum" />
        public static string cl0ConfigDialog_Maximum
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Maximum);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_MilliSecondsAbbreviation" />
        public static string cl0ConfigDialog_MilliSecondsAbbreviation
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_MilliSecondsAbbreviation);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Minimum" />
        public static string cl0ConfigDialog_Minimum
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Minimum);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Mode" />
        public static string cl0ConfigDialog_Mode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Mode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_NessyApplicationPage" />
        public static string cl0ConfigDialog_NessyApplicationPage
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_NessyApplicationPage);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_OFFONFilter" />
        public static string cl0ConfigDialog_OFFONFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_OFFONFilter);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_ONOFFFilter" />
        public static string cl0ConfigDialog_ONOFFFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ONOFFFilter);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_OutputBipolar" />
        public static string cl0ConfigDialog_OutputBipolar
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_OutputBipolar);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_PartNumber" />
        public static string cl0ConfigDialog_PartNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_PartNumber);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_PieceCount" />
        public static string cl0ConfigDialog_PieceCount
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_PieceCount);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_PpiEncoderMode" />
        public static string cl0ConfigDialog_PpiEncoderMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_PpiEncoderMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SaveAsCustomizedElement" />
        public static string cl0ConfigDialog_SaveAsCustomizedElement
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SaveAsCustomizedElement);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SingleChannel" />
        public static string cl0ConfigDialog_SingleChannel
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SingleChannel);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SingleChannelNC" />
        public static string cl0ConfigDialog_SingleChannelNC
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SingleChannelNC);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SingleChannelNO" />
        public static string cl0ConfigDialog_SingleChannelNO
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SingleChannelNO);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SingleTestOutput" />
        public static string cl0ConfigDialog_SingleTestOutput
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SingleTestOutput);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SplitterBox" />
        public static string cl0ConfigDialog_SplitterBox
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SplitterBox);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SsiEncoderMode" />
        public static string cl0ConfigDialog_SsiEncoderMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SsiEncoderMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SubElementPageTitle" />
        public static string cl0ConfigDialog_SubElementPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SubElementPageTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SubTitleColumn" />
        public static string cl0ConfigDialog_SubTitleColumn
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SubTitleColumn);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SummaryPageTitle" />
        public static string cl0ConfigDialog_SummaryPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SummaryPageTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_SwitchableTestOutput" />
        public static string cl0ConfigDialog_SwitchableTestOutput
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_SwitchableTestOutput);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_TagName" />
        public static string cl0ConfigDialog_TagName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_TagName);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_TestGapTime" />
        public static string cl0ConfigDialog_TestGapTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_TestGapTime);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_TestPeriod" />
        public static string cl0ConfigDialog_TestPeriod
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_TestPeriod);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_TimeCaptureMode" />
        public static string cl0ConfigDialog_TimeCaptureMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_TimeCaptureMode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_TitleColumn" />
        public static string cl0ConfigDialog_TitleColumn
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_TitleColumn);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Type" />
        public static string cl0ConfigDialog_Type
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Type);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Value" />
        public static string cl0ConfigDialog_Value
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Value);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigDialog_Visible" />
        public static string cl0ConfigDialog_Visible
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Visible);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModule" />
        public static string cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModule
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModule);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModuleThatHasElements" />
        public static string cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModuleThatHasElements
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigurationArea_DoYouReallyWantToRemoveTheSelectedModuleThatHasElements);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigurationArea_EditModuleMenuItem" />
        public static string cl0ConfigurationArea_EditModuleMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigurationArea_EditModuleMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConfigurationArea_RemoveModuleMenuItem" />
        public static string cl0ConfigurationArea_RemoveModuleMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConfigurationArea_RemoveModuleMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ConstantTitle" />
        public static string cl0ConstantTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ConstantTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CouldntAddSdlElementDtm" />
        public static string cl0CouldntAddSdlElementDtm
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CouldntAddSdlElementDtm);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CouldntAddSdlElementDtmTitle" />
        public static string cl0CouldntAddSdlElementDtmTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CouldntAddSdlElementDtmTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CouldntLoadView" />
        public static string cl0CouldntLoadView
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CouldntLoadView);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CouldntRemoveModule" />
        public static string cl0CouldntRemoveModule
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CouldntRemoveModule);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CouldntRemoveModuleTitle" />
        public static string cl0CouldntRemoveModuleTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CouldntRemoveModuleTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CouldntRemoveSdlElementDtm" />
        public static string cl0CouldntRemoveSdlElementDtm
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CouldntRemoveSdlElementDtm);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CouldntRemoveSdlElementDtmTitle" />
        public static string cl0CouldntRemoveSdlElementDtmTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CouldntRemoveSdlElementDtmTitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CreateStationUIProgressMessage" />
        public static string cl0CreateStationUIProgressMessage
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CreateStationUIProgressMessage);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0CurrentVersion" />
        public static string cl0CurrentVersion
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CurrentVersion);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Customer" />
        public static string cl0Customer
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Customer);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DateTime" />
        public static string cl0DateTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DateTime);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Delimiter" />
        public static string cl0Delimiter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Delimiter);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Description" />
        public static string cl0Description
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Description);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DetailView" />
        public static string cl0DetailView
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DetailView);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DifferentModulesForCml" />
        public static string cl0DifferentModulesForCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DifferentModulesForCml);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DifferentModulesForDml" />
        public static string cl0DifferentModulesForDml
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DifferentModulesForDml);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DifferentModulesForPml" />
        public static string cl0DifferentModulesForPml
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DifferentModulesForPml);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DmlRevisionIsHigherThanPmlRevision" />
        public static string cl0DmlRevisionIsHigherThanPmlRevision
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DmlRevisionIsHigherThanPmlRevision);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DownloadIsNotPossible" />
        public static string cl0DownloadIsNotPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DownloadIsNotPossible);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DownloadIsPossible" />
        public static string cl0DownloadIsPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DownloadIsPossible);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DownloadPlausibilityCheckReport" />
        public static string cl0DownloadPlausibilityCheckReport
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DownloadPlausibilityCheckReport);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DownloadRestrictionReport" />
        public static string cl0DownloadRestrictionReport
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DownloadRestrictionReport);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0DualChannel" />
        public static string cl0DualChannel
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0DualChannel);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_CsvFileFilter" />
        public static string cl0EditTagNamesDialog_CsvFileFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_CsvFileFilter);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_EditTagNamesTab" />
        public static string cl0EditTagNamesDialog_EditTagNamesTab
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_EditTagNamesTab);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_ExportCsv" />
        public static string cl0EditTagNamesDialog_ExportCsv
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_ExportCsv);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_ExportCsvError" />
        public static string cl0EditTagNamesDialog_ExportCsvError
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_ExportCsvError);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_FormatTab" />
        public static string cl0EditTagNamesDialog_FormatTab
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_FormatTab);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_ImportCsv" />
        public static string cl0EditTagNamesDialog_ImportCsv
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_ImportCsv);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_ImportCsvError" />
        public static string cl0EditTagNamesDialog_ImportCsvError
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_ImportCsvError);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EditTagNamesDialog_Title" />
        public static string cl0EditTagNamesDialog_Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EditTagNamesDialog_Title);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_DeleteTemplateMenuItem" />
        public static string cl0Element_DeleteTemplateMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_DeleteTemplateMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_EditMenuItem" />
        public static string cl0Element_EditMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_EditMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_EditTemplateMenuItem" />
        public static string cl0Element_EditTemplateMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_EditTemplateMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_ExpandMenuItem" />
        public static string cl0Element_ExpandMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_ExpandMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_ExportMenuItem" />
        public static string cl0Element_ExportMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_ExportMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_ImportMenuItem" />
        public static string cl0Element_ImportMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_ImportMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_RemoveMenuItem" />
        public static string cl0Element_RemoveMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_RemoveMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Element_SaveAsTemplateMenuItem" />
        public static string cl0Element_SaveAsTemplateMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Element_SaveAsTemplateMenuItem);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementConfigDialog_InitiallySafe" />
        public static string cl0ElementConfigDialog_InitiallySafe
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementConfigDialog_InitiallySafe);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementFilter" />
        public static string cl0ElementFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementFilter);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_BomInfo" />
        public static string cl0ElementSummary_BomInfo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_BomInfo);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_ConnectedTo" />
        public static string cl0ElementSummary_ConnectedTo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_ConnectedTo);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_DebounceTime" />
        public static string cl0ElementSummary_DebounceTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_DebounceTime);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Description" />
        public static string cl0ElementSummary_Description
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Description);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_DiscrepancyTime" />
        public static string cl0ElementSummary_DiscrepancyTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_DiscrepancyTime);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_EncoderPieceCount" />
        public static string cl0ElementSummary_EncoderPieceCount
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_EncoderPieceCount);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_EncoderSettings" />
        public static string cl0ElementSummary_EncoderSettings
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_EncoderSettings);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_FBDescription" />
        public static string cl0ElementSummary_FBDescription
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_FBDescription);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_InputSettings" />
        public static string cl0ElementSummary_InputSettings
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_InputSettings);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_InternalItemNumber" />
        public static string cl0ElementSummary_InternalItemNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_InternalItemNumber);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_IOUsageOnPages" />
        public static string cl0ElementSummary_IOUsageOnPages
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_IOUsageOnPages);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Manufacturer" />
        public static string cl0ElementSummary_Manufacturer
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Manufacturer);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Mode" />
        public static string cl0ElementSummary_Mode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Mode);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_OffOn" />
        public static string cl0ElementSummary_OffOn
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_OffOn);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_OnOff" />
        public static string cl0ElementSummary_OnOff
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_OnOff);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_OutputSettings" />
        public static string cl0ElementSummary_OutputSettings
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_OutputSettings);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Page" />
        public static string cl0ElementSummary_Page
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Page);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_PartNumber" />
        public static string cl0ElementSummary_PartNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_PartNumber);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_PieceCount" />
        public static string cl0ElementSummary_PieceCount
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_PieceCount);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Pin" />
        public static string cl0ElementSummary_Pin
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Pin);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Settings" />
        public static string cl0ElementSummary_Settings
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Settings);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Source" />
        public static string cl0ElementSummary_Source
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Source);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_SplitterBox" />
        public static string cl0ElementSummary_SplitterBox
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_SplitterBox);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_SplitterBoxNo" />
        public static string cl0ElementSummary_SplitterBoxNo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_SplitterBoxNo);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_SplitterBoxYes" />
        public static string cl0ElementSummary_SplitterBoxYes
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_SplitterBoxYes);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Subtitle" />
        public static string cl0ElementSummary_Subtitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Subtitle);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_TagName" />
        public static string cl0ElementSummary_TagName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_TagName);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_TestPulse" />
        public static string cl0ElementSummary_TestPulse
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_TestPulse);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Title" />
        public static string cl0ElementSummary_Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Title);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0ElementSummary_Type" />
        public static string cl0ElementSummary_Type
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0ElementSummary_Type);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EmergencyAndStatusInputBitsOfSbus1Title" />
        public static string cl0EmergencyAndStatusInputBitsOfSbus1Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EmergencyAndStatusInputBitsOfSbus1Title);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0EmergencyAndStatusInputBitsOfSbus2Title" />
        public static string cl0EmergencyAndStatusInputBitsOfSbus2Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0EmergencyAndStatusInputBitsOfSbus2Title);
            }
        }        

        /// <inheritdoc cref="ResourceIds.cl0Error" />
        public static string cl0Error
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Error);
            }
        }        
    }
}
