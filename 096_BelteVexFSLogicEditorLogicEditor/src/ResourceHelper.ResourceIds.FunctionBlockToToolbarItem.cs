/*
 * Supplies string keys through static, get-only properties, each of which returns a literal
 * spelled exactly like the property's own name, so ResourceIds.cl0LogicEditorReportYes yields
 * "cl0LogicEditorReportYes". The properties hold no state, take no arguments and read nothing
 * else, so they can be used in any order and any number of times, and every read hands back the
 * same interned literal. ResourceHelper and its nested ResourceIds are both partial, so these keys
 * join whatever members other parts declare under the same types, and the compiler rejects a
 * property name that is repeated across those parts. Members are listed alphabetically by name,
 * ignoring case; the order has no effect on behaviour.
 */
namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
  public static partial class ResourceHelper
  {
    // ReSharper disable InconsistentNaming
    public static partial class ResourceIds
    {
      /// <summary>
      /// Each getter body is a bare string literal, so the value is fixed at compile time and is
      /// never null or empty. The rule every member keeps is that the literal equals the property
      /// name character for character: renaming the property without editing its literal, or the
      /// reverse, makes the two differ silently, because nothing in the code checks that they
      /// match.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineText
      {
        get { return "cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineText"; }
      }
      /// <summary>
      /// Keys that differ only in a suffix, like this one and the key above, are separate
      /// constants; the code draws no link between them, so a caller that needs both text and
      /// tooltip must read both properties.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineToolTipText
      {
        get { return "cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineToolTipText"; }
      }
      /// <summary>
      /// Pairs such as IsInvalid and IsValid are plain sibling strings. Which one to use is decided
      /// outside this class, since here both are always available and neither depends on any
      /// condition.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationIsValidInfoLineText
      {
        get { return "cl0LogicEditorFunctionBlockConfigurationIsValidInfoLineText"; }
      }
      /// <summary>
      /// The names ending in DockContentName in this list, here and further down, all follow the
      /// same literal-equals-name pattern; a new key of this kind is added by declaring one more
      /// property whose literal repeats its name.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockGroupDockContentName
      {
        get { return "cl0LogicEditorFunctionBlockGroupDockContentName"; }
      }
      public static string cl0LogicEditorFunctionBlockListDockContentName
      {
        get { return "cl0LogicEditorFunctionBlockListDockContentName"; }
      }
      /// <summary>
      /// This base key and the longer keys after it share a prefix only by spelling. Neither string
      /// is built from the other at run time, so code that needs the base key and one of the longer
      /// keys must read both properties.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatus
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatus"; }
      }
      /// <summary>
      /// The OnlineStatusAp keys begin here and run down to the WaitTimeRunning key. Within the
      /// run, digits sort ahead of letters, so the Ap1St and Ap2St entries come before ApActive;
      /// new entries placed by the same rule stay easy to find.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcLeft
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcLeft"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcReached
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcReached"; }
      }
      /// <summary>
      /// Keys with the same stem but a different digit, as with Ap1St and Ap2St here, are distinct
      /// literals; no code here numbers or indexes them, so nothing maps an integer onto one of
      /// them.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcLeft
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcLeft"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcReached
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcReached"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApActive
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApActive"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApBackward
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApBackward"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApCaptureTimeRunning
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApCaptureTimeRunning"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApDiscrepant
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApDiscrepant"; }
      }
      /// <summary>
      /// A combined key such as this one is its own constant and is not made by joining the
      /// ApDiscrepant and ApCaptureTimeRunning strings; comparing it with those two keys gives
      /// false.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApEdgeDetect
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApEdgeDetect"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApError
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApError"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApForward
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApForward"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApFunctestRequired
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApFunctestRequired"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApInactive
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApInactive"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApMonitoringDisabled
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApMonitoringDisabled"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApMutingActive
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApMutingActive"; }
      }
      /// <summary>
      /// ApNoEdgeDetect and ApEdgeDetect are unrelated constants here; adding the No does not
      /// negate anything in code, it only changes the returned text.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApNoEdgeDetect
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApNoEdgeDetect"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOffDelayWait
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApOffDelayWait"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOnDelayWait
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApOnDelayWait"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOperating
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApOperating"; }
      }
      /// <summary>
      /// ApOverflow and ApUnderflow, like the other keys in this run, return their own names
      /// unchanged; callers that compare a stored key with one of them get an ordinal match only
      /// when every character agrees, including case.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOverflow
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApOverflow"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamLeft
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamLeft"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamReached
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamReached"; }
      }
      /// <summary>
      /// This key sorts after the ApOverrun keys because the comparison goes letter by letter:
      /// "Ove" comes before "Ovr". Keeping that order matters only for reading, not for any lookup
      /// here.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOvrRequired
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApOvrRequired"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApReleaseTimeRunning
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApReleaseTimeRunning"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApResetRestartRequired
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApResetRestartRequired"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApResetRestartUnlocked
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApResetRestartUnlocked"; }
      }
      /// <summary>
      /// The literal matches the property name exactly, with the same repeated word in the middle;
      /// editing either side alone breaks the literal-equals-name rule the other members keep.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApRestartRestartLocked
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApRestartRestartLocked"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApRunning
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApRunning"; }
      }
      /// <summary>
      /// ApRunning comes before ApRunUpCamReached because the sort ignores case: lower-case "n" and
      /// upper-case "U" are compared as n and u.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApRunUpCamReached
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApRunUpCamReached"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApStopped
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApStopped"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApTdcLeft
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApTdcLeft"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApTdcReached
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApTdcReached"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApUmsStatus
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApUmsStatus"; }
      }
      /// <summary>
      /// ApUmsStatus comes before ApUmValid for the same case-blind reason, with "s" sorting ahead
      /// of "V" once both are treated as lower case.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApUmValid
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApUmValid"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApUnderflow
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApUnderflow"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApValve1Active
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApValve1Active"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApValve2Active
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApValve2Active"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitForFeedback
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApWaitForFeedback"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitForStart
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApWaitForStart"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitForStop
      {
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApWaitForStop"; }
      }
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitTimeRunning
      {
        // Last of the OnlineStatusAp run; the next key moves to a new prefix, so a new status key
        // belongs above this line at its alphabetical place.
        get { return "cl0LogicEditorFunctionBlockOnlineStatusApWaitTimeRunning"; }
      }
      /// <summary>
      /// The PreviewBarChart keys come in Left and Right variants, but each side is its own
      /// constant; nothing here picks a side from a flag, so a caller must choose the property it
      /// needs.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionLeft
      {
        get { return "cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionLeft"; }
      }
      public static string cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionRight
      {
        get { return "cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionRight"; }
      }
      public static string cl0LogicEditorFunctionBlockPreviewBarChartLeftMaxUnit
      {
        get { return "cl0LogicEditorFunctionBlockPreviewBarChartLeftMaxUnit"; }
      }
      public static string cl0LogicEditorFunctionBlockPreviewBarChartLeftUnit
      {
        get { return "cl0LogicEditorFunctionBlockPreviewBarChartLeftUnit"; }
      }
      /// <summary>
      /// A unit key is returned like every other key, as its own name; no measurement or conversion
      /// takes place in this class.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewBarChartUnitMs
      {
        get { return "cl0LogicEditorFunctionBlockPreviewBarChartUnitMs"; }
      }
      public static string cl0LogicEditorFunctionBlockPreviewDockContentName
      {
        get { return "cl0LogicEditorFunctionBlockPreviewDockContentName"; }
      }
      /// <summary>
      /// Like every key here, this one carries no placeholders in its literal; any value is added
      /// outside this class, after the string has been used.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewInOutUsedOnPage
      {
        get { return "cl0LogicEditorFunctionBlockPreviewInOutUsedOnPage"; }
      }
      /// <summary>
      /// The FunctionBlockSelector keys start here. The SafetySystemCfb key at the end of this run
      /// is independent of the Cfb keys further down; they share a fragment of spelling only.
      /// </summary>
      public static string cl0LogicEditorFunctionBlockSelectorCustomFunctionBlockCategory
      {
        get { return "cl0LogicEditorFunctionBlockSelectorCustomFunctionBlockCategory"; }
      }
      public static string cl0LogicEditorFunctionBlockSelectorDeleteCustomFunctionBlock
      {
        get { return "cl0LogicEditorFunctionBlockSelectorDeleteCustomFunctionBlock"; }
      }
      public static string cl0LogicEditorFunctionBlockSelectorRefreshCustomFunctionBlocks
      {
        get { return "cl0LogicEditorFunctionBlockSelectorRefreshCustomFunctionBlocks"; }
      }
      public static string cl0LogicEditorFunctionBlockSelectorSafetySystemCfbCategory
      {
        get { return "cl0LogicEditorFunctionBlockSelectorSafetySystemCfbCategory"; }
      }
      public static string cl0LogicEditorFunctionBlockTargetTextDescription
      {
        get { return "cl0LogicEditorFunctionBlockTargetTextDescription"; }
      }
      /// <summary>
      /// The GroupedFunctionBlock keys run from here to the SaveCustomFunctionBlock key. Because
      /// "GroupedFunctionBlock" sorts before "GroupedFunctionCould", the CouldNot keys follow them
      /// rather than mixing in.
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockEditModeInfoText
      {
        get { return "cl0LogicEditorGroupedFunctionBlockEditModeInfoText"; }
      }
      /// <summary>
      /// A key ending in Headline returns a different literal from the one without it; the shared
      /// stem gives no way to derive one from the other.
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockEditModeInfoTextHeadline
      {
        get { return "cl0LogicEditorGroupedFunctionBlockEditModeInfoTextHeadline"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockInputTreeItem
      {
        get { return "cl0LogicEditorGroupedFunctionBlockInputTreeItem"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockInputTreePublicParameters
      {
        get { return "cl0LogicEditorGroupedFunctionBlockInputTreePublicParameters"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockInputTreeSummary
      {
        get { return "cl0LogicEditorGroupedFunctionBlockInputTreeSummary"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockInputTreeTitle
      {
        get { return "cl0LogicEditorGroupedFunctionBlockInputTreeTitle"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockOutputTreeItem
      {
        get { return "cl0LogicEditorGroupedFunctionBlockOutputTreeItem"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockOutputTreeTitle
      {
        get { return "cl0LogicEditorGroupedFunctionBlockOutputTreeTitle"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoText
      {
        get { return "cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoText"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoTextHeadline
      {
        get { return "cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoTextHeadline"; }
      }
      /// <summary>
      /// Keys with ToolStripButton in the name are ordinary constants like the rest; this class
      /// holds no controls and does not touch any user interface.
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockToolStripButtonEditMode
      {
        get { return "cl0LogicEditorGroupedFunctionBlockToolStripButtonEditMode"; }
      }
      public static string cl0LogicEditorGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock
      {
        get { return "cl0LogicEditorGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock"; }
      }
      /// <summary>
      /// The CouldNot keys come as a message key and a matching Title key, here with MessageTitle
      /// before ReachedInOutLimit. The pairing exists only in the spelling, so each half must be
      /// requested on its own.
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle
      {
        get { return "cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle"; }
      }
      public static string cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit
      {
        get { return "cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit"; }
      }
      /// <summary>
      /// CustomBlock and GroupedBlock variants of the same message are separate constants, each
      /// with its own Title partner two entries below.
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExisting
      {
        get { return "cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExisting"; }
      }
      public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle
      {
        get { return "cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle"; }
      }
      public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting
      {
        get { return "cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting"; }
      }
      public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle
      {
        get { return "cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle"; }
      }
      /// <summary>
      /// Hint keys begin here; "Hint" sorts before "Host", which places the HostDevice key after
      /// them.
      /// </summary>
      public static string cl0LogicEditorHintLogicAreaDockContentName
      {
        get { return "cl0LogicEditorHintLogicAreaDockContentName"; }
      }
      public static string cl0LogicEditorHintPleaseAddPublicParametersViaContextMenu
      {
        get { return "cl0LogicEditorHintPleaseAddPublicParametersViaContextMenu"; }
      }
      public static string cl0LogicEditorHintPleaseEditNameInline
      {
        get { return "cl0LogicEditorHintPleaseEditNameInline"; }
      }
      /// <summary>
      /// This key and the ToolbarItem key of almost the same name near the end are two different
      /// literals; changing one does not change the other.
      /// </summary>
      public static string cl0LogicEditorHostDeviceValuesDifferentToConfigurationValues
      {
        get { return "cl0LogicEditorHostDeviceValuesDifferentToConfigurationValues"; }
      }
      /// <summary>
      /// InOutSelector sorts before InputDiagnoseSelector because, ignoring case, "InO" comes
      /// before "Inp".
      /// </summary>
      public static string cl0LogicEditorInOutSelectorJumpAddressItemTitleInTree
      {
        get { return "cl0LogicEditorInOutSelectorJumpAddressItemTitleInTree"; }
      }
      public static string cl0LogicEditorInputDiagnoseSelectorDockContentName
      {
        get { return "cl0LogicEditorInputDiagnoseSelectorDockContentName"; }
      }
      public static string cl0LogicEditorInputSelectorDockContentName
      {
        get { return "cl0LogicEditorInputSelectorDockContentName"; }
      }
      public static string cl0LogicEditorLogGeneratorDefaultMessage
      {
        get { return "cl0LogicEditorLogGeneratorDefaultMessage"; }
      }
      /// <summary>
      /// Another message and Title pair: the Title key below is a separate literal that only adds
      /// the suffix.
      /// </summary>
      public static string cl0LogicEditorLogicIsInvalidPleaseCheckTheLogic
      {
        get { return "cl0LogicEditorLogicIsInvalidPleaseCheckTheLogic"; }
      }
      public static string cl0LogicEditorLogicIsInvalidPleaseCheckTheLogicTitle
      {
        get { return "cl0LogicEditorLogicIsInvalidPleaseCheckTheLogicTitle"; }
      }
      /// <summary>
      /// Four keys share this long stem and differ only by suffix: none, Detail, NoFbInside and
      /// Title. Each returns its whole name, so the suffix cannot be split off and used on its own.
      /// </summary>
      public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock
      {
        get { return "cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock"; }
      }
      public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail
      {
        get { return "cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail"; }
      }
      public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside
      {
        get { return "cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside"; }
      }
      public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle
      {
        get { return "cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle"; }
      }
      /// <summary>
      /// The Cfb keys here and the ReportColCfbVerified key further down are unrelated constants
      /// that share a fragment of spelling.
      /// </summary>
      public static string cl0LogicEditorOldCfbDetected
      {
        get { return "cl0LogicEditorOldCfbDetected"; }
      }
      public static string cl0LogicEditorOriginalCfbCrc
      {
        get { return "cl0LogicEditorOriginalCfbCrc"; }
      }
      /// <summary>
      /// NotAvailable is part of the key text; this property never reports whether anything is
      /// available, it always returns the same literal.
      /// </summary>
      public static string cl0LogicEditorOriginalCfbCrcNotAvailable
      {
        get { return "cl0LogicEditorOriginalCfbCrcNotAvailable"; }
      }
      public static string cl0LogicEditorOutputSelectorDockContentName
      {
        get { return "cl0LogicEditorOutputSelectorDockContentName"; }
      }
      public static string cl0LogicEditorPageNoteDialogTitle
      {
        get { return "cl0LogicEditorPageNoteDialogTitle"; }
      }
      public static string cl0LogicEditorPartialAppPage
      {
        get { return "cl0LogicEditorPartialAppPage"; }
      }
      /// <summary>
      /// The Plausibility keys sort by the letter after "Plausibility", so CheckReport comes before
      /// ReportText, and the WithoutUI variant directly follows ReportText.
      /// </summary>
      public static string cl0LogicEditorPlausibilityCheckReport
      {
        get { return "cl0LogicEditorPlausibilityCheckReport"; }
      }
      public static string cl0LogicEditorPlausibilityReportText
      {
        get { return "cl0LogicEditorPlausibilityReportText"; }
      }
      public static string cl0LogicEditorPlausibilityReportTextWithoutUI
      {
        get { return "cl0LogicEditorPlausibilityReportTextWithoutUI"; }
      }
      public static string cl0LogicEditorPleaseDefineAnNameForCustomFunctionBlock
      {
        get { return "cl0LogicEditorPleaseDefineAnNameForCustomFunctionBlock"; }
      }
      /// <summary>
      /// The PreviewWindowInputOutputBit keys run to the Title key below; each field name is its
      /// own constant, so adding a new field means adding a new property here.
      /// </summary>
      public static string cl0LogicEditorPreviewWindowInputOutputBitConnectedTo
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitConnectedTo"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitDescription
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitDescription"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitInternalItemNumber
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitInternalItemNumber"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitManufacturer
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitManufacturer"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitModuleAddress
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitModuleAddress"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitModuleName
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitModuleName"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitSubTitle
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitSubTitle"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitTagName
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitTagName"; }
      }
      public static string cl0LogicEditorPreviewWindowInputOutputBitTitle
      {
        get { return "cl0LogicEditorPreviewWindowInputOutputBitTitle"; }
      }
      public static string cl0LogicEditorPrintPreviewDialogWindowTitle
      {
        get { return "cl0LogicEditorPrintPreviewDialogWindowTitle"; }
      }
      /// <summary>
      /// ProtectedAs and ProtectedVisibilityAs both end in "As" but share no code or value; each
      /// holds just its own name.
      /// </summary>
      public static string cl0LogicEditorProtectedAs
      {
        get { return "cl0LogicEditorProtectedAs"; }
      }
      public static string cl0LogicEditorProtectedVisibilityAs
      {
        get { return "cl0LogicEditorProtectedVisibilityAs"; }
      }
      /// <summary>
      /// The Rename dialog keys sort on the letter after "Rename", so Page comes before PiBit.
      /// </summary>
      public static string cl0LogicEditorRenamePageDialogTitle
      {
        get { return "cl0LogicEditorRenamePageDialogTitle"; }
      }
      public static string cl0LogicEditorRenamePiBitDialogTitle
      {
        get { return "cl0LogicEditorRenamePiBitDialogTitle"; }
      }
      /// <summary>
      /// The Report_ keys carry an underscore, which is unusual in this list, and they sort ahead
      /// of ReportChapter. The literal keeps the underscore, so a caller that builds the key
      /// without it will not match this value.
      /// </summary>
      public static string cl0LogicEditorReport_SafetySystemName
      {
        get { return "cl0LogicEditorReport_SafetySystemName"; }
      }
      public static string cl0LogicEditorReport_SafetySystemPagesImported
      {
        get { return "cl0LogicEditorReport_SafetySystemPagesImported"; }
      }
      public static string cl0LogicEditorReport_SafetySystemProductCode
      {
        get { return "cl0LogicEditorReport_SafetySystemProductCode"; }
      }
      public static string cl0LogicEditorReport_SafetySystemTicket
      {
        get { return "cl0LogicEditorReport_SafetySystemTicket"; }
      }
      public static string cl0LogicEditorReport_SafetySystemVersion
      {
        get { return "cl0LogicEditorReport_SafetySystemVersion"; }
      }
      /// <summary>
      /// Plain Report keys begin here: first the chapter key, then the ReportCol column keys, then
      /// the description table keys.
      /// </summary>
      public static string cl0LogicEditorReportChapterGeneralErrors
      {
        get { return "cl0LogicEditorReportChapterGeneralErrors"; }
      }
      /// <summary>
      /// The ReportCol keys run to PublicParamValue. Page comes before PageVerified because a
      /// shorter name that is a prefix of a longer one sorts first.
      /// </summary>
      public static string cl0LogicEditorReportColCfbVerified
      {
        get { return "cl0LogicEditorReportColCfbVerified"; }
      }
      public static string cl0LogicEditorReportColComment
      {
        get { return "cl0LogicEditorReportColComment"; }
      }
      public static string cl0LogicEditorReportColCrc
      {
        get { return "cl0LogicEditorReportColCrc"; }
      }
      public static string cl0LogicEditorReportColModifiedExtern
      {
        get { return "cl0LogicEditorReportColModifiedExtern"; }
      }
      public static string cl0LogicEditorReportColModifiedIntern
      {
        get { return "cl0LogicEditorReportColModifiedIntern"; }
      }
      public static string cl0LogicEditorReportColModifiedOrder
      {
        get { return "cl0LogicEditorReportColModifiedOrder"; }
      }
      public static string cl0LogicEditorReportColModifiedParam
      {
        get { return "cl0LogicEditorReportColModifiedParam"; }
      }
      public static string cl0LogicEditorReportColPage
      {
        get { return "cl0LogicEditorReportColPage"; }
      }
      public static string cl0LogicEditorReportColPageVerified
      {
        get { return "cl0LogicEditorReportColPageVerified"; }
      }
      public static string cl0LogicEditorReportColPartialVerificationInfo
      {
        get { return "cl0LogicEditorReportColPartialVerificationInfo"; }
      }
      public static string cl0LogicEditorReportColPublicParamFunctionblock
      {
        get { return "cl0LogicEditorReportColPublicParamFunctionblock"; }
      }
      /// <summary>
      /// The ID suffix is kept in upper case inside the literal exactly as in the property name; an
      /// ordinal comparison with a version in a different case returns false.
      /// </summary>
      public static string cl0LogicEditorReportColPublicParamFunctionblockID
      {
        get { return "cl0LogicEditorReportColPublicParamFunctionblockID"; }
      }
      public static string cl0LogicEditorReportColPublicParamName
      {
        get { return "cl0LogicEditorReportColPublicParamName"; }
      }
      public static string cl0LogicEditorReportColPublicParamValue
      {
        get { return "cl0LogicEditorReportColPublicParamValue"; }
      }
      /// <summary>
      /// The ReportFunctionBlockDescriptionTable keys run to the Value key; each table heading is a
      /// separate constant rather than one string split later.
      /// </summary>
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableFailureText
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableFailureText"; }
      }
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableInput
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableInput"; }
      }
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableName
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableName"; }
      }
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableNumber
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableNumber"; }
      }
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableOutput
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableOutput"; }
      }
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableParameter
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableParameter"; }
      }
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableSettings
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableSettings"; }
      }
      public static string cl0LogicEditorReportFunctionBlockDescriptionTableValue
      {
        get { return "cl0LogicEditorReportFunctionBlockDescriptionTableValue"; }
      }
      public static string cl0LogicEditorReportFunctionBlockInputOutputNotConnected
      {
        get { return "cl0LogicEditorReportFunctionBlockInputOutputNotConnected"; }
      }
      /// <summary>
      /// ReportNo and ReportYes are plain keys, not boolean values; a caller must choose the
      /// property by its own test, because nothing here maps true or false onto either one.
      /// </summary>
      public static string cl0LogicEditorReportNo
      {
        get { return "cl0LogicEditorReportNo"; }
      }
      public static string cl0LogicEditorReportPartialVerificationSummary
      {
        get { return "cl0LogicEditorReportPartialVerificationSummary"; }
      }
      public static string cl0LogicEditorReportYes
      {
        get { return "cl0LogicEditorReportYes"; }
      }
      /// <summary>
      /// The keys from here to RunnigHead are ordered by the letters after "R": Rer, Res, Rou g,
      /// Rou t, Run.
      /// </summary>
      public static string cl0LogicEditorRerouteLinesOnPage
      {
        get { return "cl0LogicEditorRerouteLinesOnPage"; }
      }
      public static string cl0LogicEditorRestrictionCheckParkingAreaEmptyChapterTitle
      {
        get { return "cl0LogicEditorRestrictionCheckParkingAreaEmptyChapterTitle"; }
      }
      public static string cl0LogicEditorRestrictionCheckParkingAreaEmptyText
      {
        get { return "cl0LogicEditorRestrictionCheckParkingAreaEmptyText"; }
      }
      public static string cl0LogicEditorRoughPaperItemToolTipText
      {
        get { return "cl0LogicEditorRoughPaperItemToolTipText"; }
      }
      public static string cl0LogicEditorRoughPaperItemToolTipTitle
      {
        get { return "cl0LogicEditorRoughPaperItemToolTipTitle"; }
      }
      public static string cl0LogicEditorRoughPaperTextEditorUiDialogTitle
      {
        get { return "cl0LogicEditorRoughPaperTextEditorUiDialogTitle"; }
      }
      public static string cl0LogicEditorRoutingLineRestrictionsConnectionIsNotSupported
      {
        get { return "cl0LogicEditorRoutingLineRestrictionsConnectionIsNotSupported"; }
      }
      /// <summary>
      /// The literal repeats the property name exactly as it is spelled, so a caller must use the
      /// same spelling to produce an equal key; correcting only one side would break the
      /// literal-equals-name rule.
      /// </summary>
      public static string cl0LogicEditorRunnigHeadDialogText
      {
        get { return "cl0LogicEditorRunnigHeadDialogText"; }
      }
      public static string cl0LogicEditorRunnigHeadDialogTitle
      {
        get { return "cl0LogicEditorRunnigHeadDialogTitle"; }
      }
      public static string cl0LogicEditorSafetySystemPage
      {
        get { return "cl0LogicEditorSafetySystemPage"; }
      }
      public static string cl0LogicEditorSetGroupedFunctionBlockTitle
      {
        get { return "cl0LogicEditorSetGroupedFunctionBlockTitle"; }
      }
      /// <summary>
      /// The SetNew keys differ after "SetNew" by InOutName and JumpAddressTagName; a
      /// ContextMenuItem key and a DialogTitle key for the same name are two separate constants.
      /// </summary>
      public static string cl0LogicEditorSetNewInOutNameContextMenuItem
      {
        get { return "cl0LogicEditorSetNewInOutNameContextMenuItem"; }
      }
      public static string cl0LogicEditorSetNewInOutNameDialogTitle
      {
        get { return "cl0LogicEditorSetNewInOutNameDialogTitle"; }
      }
      public static string cl0LogicEditorSetNewJumpAddressTagNameDialogTitle
      {
        get { return "cl0LogicEditorSetNewJumpAddressTagNameDialogTitle"; }
      }
      /// <summary>
      /// The SimulationToolbar tooltip keys are constants only; this class starts, stops and steps
      /// nothing, it hands back the same names on every read.
      /// </summary>
      public static string cl0LogicEditorSimulationToolbarTooltipResetSimulation
      {
        get { return "cl0LogicEditorSimulationToolbarTooltipResetSimulation"; }
      }
      public static string cl0LogicEditorSimulationToolbarTooltipStartStopSteppingThroughLogic
      {
        get { return "cl0LogicEditorSimulationToolbarTooltipStartStopSteppingThroughLogic"; }
      }
      public static string cl0LogicEditorSimulationToolbarTooltipStepForward
      {
        get { return "cl0LogicEditorSimulationToolbarTooltipStepForward"; }
      }
      public static string cl0LogicEditorSummaryPageDockContentName
      {
        get { return "cl0LogicEditorSummaryPageDockContentName"; }
      }
      /// <summary>
      /// ToolbarItem keys close the list; a new key that sorts after GridStyle belongs after this
      /// entry, and any key added in another part of the partial class must not reuse these names.
      /// </summary>
      public static string cl0LogicEditorToolbarItemDeviceValuesDifferentToConfigurationValues
      {
        get { return "cl0LogicEditorToolbarItemDeviceValuesDifferentToConfigurationValues"; }
      }
      public static string cl0LogicEditorToolbarItemGridStyle
      {
        get { return "cl0LogicEditorToolbarItemGridStyle"; }
      }
    }
  }
}
