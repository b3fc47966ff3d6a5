#region Code

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources
{
public static partial class ResourceHelper
{
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsEmpty
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsEmpty => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsEmpty);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsNotEqual
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsNotEqual => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsNotEqual);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockSettingsDialogTitle
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockSettingsDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockSettingsDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeGroupFunctionBlockShowPassword
    /// </summary>
    public static string cl0AppGenLeGroupFunctionBlockShowPassword => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeGroupFunctionBlockShowPassword);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeHintLogicAreaDockContentName
    /// </summary>
    public static string cl0AppGenLeHintLogicAreaDockContentName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeHintLogicAreaDockContentName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeIconSelectorDialogTitle
    /// </summary>
    public static string cl0AppGenLeIconSelectorDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeIconSelectorDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree
    /// </summary>
    public static string cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeInputDiagnoseSelectorDockContentName
    /// </summary>
    public static string cl0AppGenLeInputDiagnoseSelectorDockContentName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeInputDiagnoseSelectorDockContentName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeInputSelectorDockContentName
    /// </summary>
    public static string cl0AppGenLeInputSelectorDockContentName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeInputSelectorDockContentName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeLogGeneratorDefaultMessage
    /// </summary>
    public static string cl0AppGenLeLogGeneratorDefaultMessage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeLogGeneratorDefaultMessage);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeLogicIsInvalidPleaseCheckTheLogic
    /// </summary>
    public static string cl0AppGenLeLogicIsInvalidPleaseCheckTheLogic => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeLogicIsInvalidPleaseCheckTheLogic);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeLogicIsInvalidPleaseCheckTheLogicTitle
    /// </summary>
    public static string cl0AppGenLeLogicIsInvalidPleaseCheckTheLogicTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeLogicIsInvalidPleaseCheckTheLogicTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock
    /// </summary>
    public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail
    /// </summary>
    public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside
    /// </summary>
    public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle
    /// </summary>
    public static string cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeOutputSelectorDockContentName
    /// </summary>
    public static string cl0AppGenLeOutputSelectorDockContentName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeOutputSelectorDockContentName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePlausibilityCheckReport
    /// </summary>
    public static string cl0AppGenLePlausibilityCheckReport => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePlausibilityCheckReport);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePlausibilityReportText
    /// </summary>
    public static string cl0AppGenLePlausibilityReportText => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePlausibilityReportText);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePlausibilityReportTextWithoutUI
    /// </summary>
    public static string cl0AppGenLePlausibilityReportTextWithoutUI => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePlausibilityReportTextWithoutUI);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePleaseDefineAnNameForCustomFunctionBlock
    /// </summary>
    public static string cl0AppGenLePleaseDefineAnNameForCustomFunctionBlock => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePleaseDefineAnNameForCustomFunctionBlock);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePostStreamDescriptionInTreeView
    /// </summary>
    public static string cl0AppGenLePostStreamDescriptionInTreeView => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePostStreamDescriptionInTreeView);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreStreamDescriptionInTreeView
    /// </summary>
    public static string cl0AppGenLePreStreamDescriptionInTreeView => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreStreamDescriptionInTreeView);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitConnectedTo
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitConnectedTo => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitConnectedTo);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitDescription
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitDescription => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitDescription);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitInternalItemNumber
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitInternalItemNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitInternalItemNumber);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitManufacturer
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitManufacturer => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitManufacturer);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitModuleAddress
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitModuleAddress => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitModuleAddress);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitModuleName
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitModuleName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitModuleName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitSubTitle
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitSubTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitSubTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitTagName
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitTagName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitTagName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePreviewWindowInputOutputBitTitle
    /// </summary>
    public static string cl0AppGenLePreviewWindowInputOutputBitTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePreviewWindowInputOutputBitTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLePrintPreviewDialogWindowTitle
    /// </summary>
    public static string cl0AppGenLePrintPreviewDialogWindowTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLePrintPreviewDialogWindowTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeRenamePageDialogTitle
    /// </summary>
    public static string cl0AppGenLeRenamePageDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeRenamePageDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0LogicEditorRenamePiBitDialogTitle
    /// </summary>
    public static string cl0LogicEditorRenamePiBitDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicEditorRenamePiBitDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportChapterGeneralErrors
    /// </summary>
    public static string cl0AppGenLeReportChapterGeneralErrors => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportChapterGeneralErrors);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableFailureText
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableFailureText => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableFailureText);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableInput
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableInput => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableInput);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableName
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableNumber
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableNumber => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableNumber);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableOutput
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableOutput => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableOutput);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableParameter
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableParameter => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableParameter);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableSettings
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableSettings => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableSettings);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockDescriptionTableValue
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockDescriptionTableValue => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockDescriptionTableValue);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeReportFunctionBlockInputOutputNotConnected
    /// </summary>
    public static string cl0AppGenLeReportFunctionBlockInputOutputNotConnected => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeReportFunctionBlockInputOutputNotConnected);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeResctrictionInputReportText
    /// </summary>
    public static string cl0AppGenLeResctrictionInputReportText => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeResctrictionInputReportText);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeResctrictionInputReportTitle
    /// </summary>
    public static string cl0AppGenLeResctrictionInputReportTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeResctrictionInputReportTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeRoughPaperItemToolTipText
    /// </summary>
    public static string cl0AppGenLeRoughPaperItemToolTipText => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeRoughPaperItemToolTipText);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeRoughPaperItemToolTipTitle
    /// </summary>
    public static string cl0AppGenLeRoughPaperItemToolTipTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeRoughPaperItemToolTipTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeRoughPaperTextEditorUiDialogTitle
    /// </summary>
    public static string cl0AppGenLeRoughPaperTextEditorUiDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeRoughPaperTextEditorUiDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeRoutingLineRestrictionsConnectionIsNotSupported
    /// </summary>
    public static string cl0AppGenLeRoutingLineRestrictionsConnectionIsNotSupported => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeRoutingLineRestrictionsConnectionIsNotSupported);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeRunnigHeadDialogText
    /// </summary>
    public static string cl0AppGenLeRunnigHeadDialogText => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeRunnigHeadDialogText);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeRunnigHeadDialogTitle
    /// </summary>
    public static string cl0AppGenLeRunnigHeadDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeRunnigHeadDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSequenceGeneratorCurrentTime
    /// </summary>
    public static string cl0AppGenLeSequenceGeneratorCurrentTime => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSequenceGeneratorCurrentTime);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSequenceGeneratorUserDefinedIteration
    /// </summary>
    public static string cl0AppGenLeSequenceGeneratorUserDefinedIteration => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSequenceGeneratorUserDefinedIteration);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSetGroupedFunctionBlockTitle
    /// </summary>
    public static string cl0AppGenLeSetGroupedFunctionBlockTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSetGroupedFunctionBlockTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSetNewInOutNameContextMenuItem
    /// </summary>
    public static string cl0AppGenLeSetNewInOutNameContextMenuItem => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSetNewInOutNameContextMenuItem);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSetNewInOutNameDialogTitle
    /// </summary>
    public static string cl0AppGenLeSetNewInOutNameDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSetNewInOutNameDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSetNewJumpAddressTagNameDialogTitle
    /// </summary>
    public static string cl0AppGenLeSetNewJumpAddressTagNameDialogTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSetNewJumpAddressTagNameDialogTitle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSimulationDockContentName
    /// </summary>
    public static string cl0AppGenLeSimulationDockContentName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSimulationDockContentName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSimulationToolbarTooltipResetSimulation
    /// </summary>
    public static string cl0AppGenLeSimulationToolbarTooltipResetSimulation => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSimulationToolbarTooltipResetSimulation);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSimulationToolbarTooltipStartStopSteppingThroughLogic
    /// </summary>
    public static string cl0AppGenLeSimulationToolbarTooltipStartStopSteppingThroughLogic => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSimulationToolbarTooltipStartStopSteppingThroughLogic);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSimulationToolbarTooltipStepForward
    /// </summary>
    public static string cl0AppGenLeSimulationToolbarTooltipStepForward => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSimulationToolbarTooltipStepForward);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSimulationToolbarTooltipStepTime
    /// </summary>
    public static string cl0AppGenLeSimulationToolbarTooltipStepTime => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSimulationToolbarTooltipStepTime);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSimulatorControlRunTestPattern
    /// </summary>
    public static string cl0AppGenLeSimulatorControlRunTestPattern => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSimulatorControlRunTestPattern);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeSummaryPageDockContentName
    /// </summary>
    public static string cl0AppGenLeSummaryPageDockContentName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeSummaryPageDockContentName);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemDeviceValuesDifferentToConfigurationValues
    /// </summary>
    public static string cl0AppGenLeToolbarItemDeviceValuesDifferentToConfigurationValues => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemDeviceValuesDifferentToConfigurationValues);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemGridStyle
    /// </summary>
    public static string cl0AppGenLeToolbarItemGridStyle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemGridStyle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemGridStyleMaximum
    /// </summary>
    public static string cl0AppGenLeToolbarItemGridStyleMaximum => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemGridStyleMaximum);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemGridStyleMedium
    /// </summary>
    public static string cl0AppGenLeToolbarItemGridStyleMedium => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemGridStyleMedium);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemGridStyleNone
    /// </summary>
    public static string cl0AppGenLeToolbarItemGridStyleNone => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemGridStyleNone);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemGridStyleSmall
    /// </summary>
    public static string cl0AppGenLeToolbarItemGridStyleSmall => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemGridStyleSmall);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHideFbParamNoteInEditorView
    /// </summary>
    public static string cl0AppGenLeToolbarItemHideFbParamNoteInEditorView => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHideFbParamNoteInEditorView);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHideInOutTagNamesofItemsInEditorView
    /// </summary>
    public static string cl0AppGenLeToolbarItemHideInOutTagNamesofItemsInEditorView => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHideInOutTagNamesofItemsInEditorView);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintAddPage
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintAddPage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintAddPage);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintChangePageSize
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintChangePageSize => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintChangePageSize);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintCopyItems
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintCopyItems => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintCopyItems);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintCutItems
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintCutItems => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintCutItems);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintDeleteItems
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintDeleteItems => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintDeleteItems);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintDeviceValuesDifferentToConfigurationValues
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintDeviceValuesDifferentToConfigurationValues => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintDeviceValuesDifferentToConfigurationValues);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintDotStyle
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintDotStyle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintDotStyle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintEditMarker
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintEditMarker => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintEditMarker);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintForcing
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintForcing => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintForcing);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintForcingStop
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintForcingStop => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintForcingStop);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintLineStyle
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintLineStyle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintLineStyle);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintPasteItems
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintPasteItems => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintPasteItems);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintPrintPage
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintPrintPage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintPrintPage);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintRedo
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintRedo => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintRedo);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintRemovePage
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintRemovePage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintRemovePage);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintRenamePage
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintRenamePage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintRenamePage);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintSimulation
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintSimulation => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintSimulation);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintStopForcing
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintStopForcing => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintStopForcing);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintStopSimulation
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintStopSimulation => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintStopSimulation);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemHintUndo
    /// </summary>
    public static string cl0AppGenLeToolbarItemHintUndo => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintUndo);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemSearchFb
    /// </summary>
    public static string cl0AppGenLeToolbarItemSearchFb => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemSearchFb);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemShowFbParamNoteInEditorView
    /// </summary>
    public static string cl0AppGenLeToolbarItemShowFbParamNoteInEditorView => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowFbParamNoteInEditorView);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemShowGrid
    /// </summary>
    public static string cl0AppGenLeToolbarItemShowGrid => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowGrid);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView
    /// </summary>
    public static string cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked
    /// </summary>
    public static string cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText
    /// </summary>
    public static string cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked
    /// </summary>
    public static string cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiMenuItemCancel
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiMenuItemCancel => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiMenuItemCancel);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiMenuItemMoveToNextGroup
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiMenuItemMoveToNextGroup => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiMenuItemMoveToNextGroup);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiMenuItemMoveToPreviousGroup
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiMenuItemMoveToPreviousGroup => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiMenuItemMoveToPreviousGroup);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiMenuItemNewHorizontalGroup
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiMenuItemNewHorizontalGroup => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiMenuItemNewHorizontalGroup);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiMenuItemNewVerticalGroup
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiMenuItemNewVerticalGroup => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiMenuItemNewVerticalGroup);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiTabManagerScrollFirst
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollFirst => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiTabManagerScrollFirst);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiTabManagerScrollLast
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollLast => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiTabManagerScrollLast);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiTabManagerScrollNext
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollNext => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiTabManagerScrollNext);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiTabManagerScrollNextPage
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollNextPage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiTabManagerScrollNextPage);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiTabManagerScrollPrevious
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollPrevious => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiTabManagerScrollPrevious);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiTabManagerScrollPreviousPage
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiTabManagerScrollPreviousPage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiTabManagerScrollPreviousPage);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraTabbedMdiTabManagerTabListButton
    /// </summary>
    public static string cl0AppGenLeUltraTabbedMdiTabManagerTabListButton => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraTabbedMdiTabManagerTabListButton);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraWinDocContextMenuDockable
    /// </summary>
    public static string cl0AppGenLeUltraWinDocContextMenuDockable => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraWinDocContextMenuDockable);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraWinDocContextMenuFloating
    /// </summary>
    public static string cl0AppGenLeUltraWinDocContextMenuFloating => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraWinDocContextMenuFloating);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraWinDocContextMenuHide
    /// </summary>
    public static string cl0AppGenLeUltraWinDocContextMenuHide => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraWinDocContextMenuHide);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraWinDockContextMenuAutoHide
    /// </summary>
    public static string cl0AppGenLeUltraWinDockContextMenuAutoHide => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraWinDockContextMenuAutoHide);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraWinDocPaneButtonToolTipMenu
    /// </summary>
    public static string cl0AppGenLeUltraWinDocPaneButtonToolTipMenu => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraWinDocPaneButtonToolTipMenu);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraWinDocPaneButtonToolTipPin
    /// </summary>
    public static string cl0AppGenLeUltraWinDocPaneButtonToolTipPin => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraWinDocPaneButtonToolTipPin);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUltraWinDocPaneButtonToolTipUnpin
    /// </summary>
    public static string cl0AppGenLeUltraWinDocPaneButtonToolTipUnpin => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUltraWinDocPaneButtonToolTipUnpin);
    
    /// <summary>
    ///   Gets value of resource: cl0AppGenLeUnsupportedDataForADragDropDataObject
    /// </summary>
    public static string cl0AppGenLeUnsupportedDataForADragDropDataObject => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AppGenLeUnsupportedDataForADragDropDataObject);
    
    /// <summary>
    ///   Gets value of resource: cl0Error
    /// </summary>
    public static string cl0Error => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Error);
    
    /// <summary>
    ///   Gets value of resource: cl0LogicEditorEditorProtectPageContextMenu
    /// </summary>
    public static string cl0LogicEditorEditorProtectPageContextMenu => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicEditorEditorProtectPageContextMenu);
    
    /// <summary>
    ///   Gets value of resource: cl0LogicEditorEditorProtectRemovePageContextMenu
    /// </summary>
    public static string cl0LogicEditorEditorProtectRemovePageContextMenu => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicEditorEditorProtectRemovePageContextMenu);
    
    /// <summary>
    ///   Gets value of resource: cl0LogicEditorProtectedAs
    /// </summary>
    public static string cl0LogicEditorProtectedAs => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicEditorProtectedAs);
}
}
#endregion
