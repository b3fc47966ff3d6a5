/*
 * Exposes a fixed set of editor, report and toolbar texts as read-only static string properties.
 * Each getter passes one ResourceIds member to ResourcePackage.GetString and returns that call's
 * result unchanged. No value is stored in the class, so every read does a fresh lookup and
 * reflects ResourcePackage as it is at that moment, not when the program started. The properties
 * share no state and need no call order. Because the class is static and partial, these members
 * merge with any other partial declarations of ResourceHelper in the same namespace into one
 * class.
 */
using Dorreren.ResourceManagement;

namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
    public static partial class ResourceHelper {
        /// <summary>
        /// Here and in every property below, the property name and the ResourceIds member it reads
        /// are spelled identically. The id is a member reference, not a string literal, so deleting
        /// or renaming it without updating this getter breaks the build instead of failing quietly
        /// at lookup time.
        /// </summary>
        public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle {
            get {
                // The getter caches nothing, so two reads of the property mean two GetString
                // calls. A caller that needs one consistent value across several uses, for example
                // a title and a later comparison, should read it once into a local.
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle);
            }
        }
        
        /// <summary>
        /// Each DockContentName property (this one and the input, input diagnose, output and
        /// summary ones further down) has its own id. Editing one of these texts in the resource
        /// data leaves the others unchanged.
        /// </summary>
        public static string cl0LogicEditorHintLogicAreaDockContentName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorHintLogicAreaDockContentName);
            }
        }
        
        public static string cl0LogicEditorHintPleaseAddPublicParametersViaContextMenu {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorHintPleaseAddPublicParametersViaContextMenu);
            }
        }
        
        public static string cl0LogicEditorHintPleaseEditNameInline {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorHintPleaseEditNameInline);
            }
        }
        
        /// <summary>
        /// This id is distinct from the ToolbarItem and ToolbarItemHint properties with the same
        /// DeviceValuesDifferentToConfigurationValues suffix further down. The three can therefore
        /// hold different texts, and swapping one property for another changes what is shown.
        /// </summary>
        public static string cl0LogicEditorHostDeviceValuesDifferentToConfigurationValues {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorHostDeviceValuesDifferentToConfigurationValues);
            }
        }
        
        public static string cl0LogicEditorInOutSelectorJumpAddressItemTitleInTree {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorInOutSelectorJumpAddressItemTitleInTree);
            }
        }
        
        public static string cl0LogicEditorInputDiagnoseSelectorDockContentName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorInputDiagnoseSelectorDockContentName);
            }
        }
        
        public static string cl0LogicEditorInputSelectorDockContentName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorInputSelectorDockContentName);
            }
        }
        
        public static string cl0LogicEditorLogGeneratorDefaultMessage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorLogGeneratorDefaultMessage);
            }
        }
        
        /// <summary>
        /// This message and the Title property right after it are two independent lookups. Nothing
        /// here keeps them consistent, so a caller showing both must read each one.
        /// </summary>
        public static string cl0LogicEditorLogicIsInvalidPleaseCheckTheLogic {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorLogicIsInvalidPleaseCheckTheLogic);
            }
        }
        
        public static string cl0LogicEditorLogicIsInvalidPleaseCheckTheLogicTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorLogicIsInvalidPleaseCheckTheLogicTitle);
            }
        }
        
        /// <summary>
        /// This property and the Detail, NoFbInside and Title properties that follow share a long
        /// prefix but read four separate ids. Choosing the wrong suffix compiles fine but yields a
        /// different text.
        /// </summary>
        public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlock);
            }
        }
        
        public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockDetail);
            }
        }
        
        public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockNoFbInside);
            }
        }
        
        public static string cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle);
            }
        }
        
        public static string cl0LogicEditorOldCfbDetected {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorOldCfbDetected);
            }
        }
        
        /// <summary>
        /// The CRC text and its NotAvailable counterpart below are separate lookups. Choosing which
        /// one to show is up to the caller; this class applies no condition.
        /// </summary>
        public static string cl0LogicEditorOriginalCfbCrc {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorOriginalCfbCrc);
            }
        }
        
        public static string cl0LogicEditorOriginalCfbCrcNotAvailable {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorOriginalCfbCrcNotAvailable);
            }
        }
        
        public static string cl0LogicEditorOutputSelectorDockContentName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorOutputSelectorDockContentName);
            }
        }
        
        public static string cl0LogicEditorPageNoteDialogTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPageNoteDialogTitle);
            }
        }

        /// <summary>
        /// Braces sit on their own lines here, unlike most neighbours, but the getter does exactly
        /// the same single lookup as every other property.
        /// </summary>
        public static string cl0LogicEditorPartialAppPage
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPartialAppPage);
            }
        }

        public static string cl0LogicEditorPlausibilityCheckReport {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPlausibilityCheckReport);
            }
        }
        
        public static string cl0LogicEditorPlausibilityReportText {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPlausibilityReportText);
            }
        }
        
        public static string cl0LogicEditorPlausibilityReportTextWithoutUI {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPlausibilityReportTextWithoutUI);
            }
        }
        
        public static string cl0LogicEditorPleaseDefineAnNameForCustomFunctionBlock {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPleaseDefineAnNameForCustomFunctionBlock);
            }
        }

        /// <summary>
        /// This is the first of nine PreviewWindowInputOutputBit properties, running through the
        /// Title property below. Each one differs from the others only in the id it passes to
        /// GetString.
        /// </summary>
        public static string cl0LogicEditorPreviewWindowInputOutputBitConnectedTo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitConnectedTo);
            }
        }
        
        public static string cl0LogicEditorPreviewWindowInputOutputBitDescription
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitDescription);
            }
        }

        public static string cl0LogicEditorPreviewWindowInputOutputBitInternalItemNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitInternalItemNumber);
            }
        }

        public static string cl0LogicEditorPreviewWindowInputOutputBitManufacturer
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitManufacturer);
            }
        }
        
        public static string cl0LogicEditorPreviewWindowInputOutputBitModuleAddress
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitModuleAddress);
            }
        }
        
        public static string cl0LogicEditorPreviewWindowInputOutputBitModuleName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitModuleName);
            }
        }
        
        public static string cl0LogicEditorPreviewWindowInputOutputBitSubTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitSubTitle);
            }
        }

        public static string cl0LogicEditorPreviewWindowInputOutputBitTagName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitTagName);
            }
        }

        public static string cl0LogicEditorPreviewWindowInputOutputBitTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPreviewWindowInputOutputBitTitle);
            }
        }

        public static string cl0LogicEditorPrintPreviewDialogWindowTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPrintPreviewDialogWindowTitle);
            }
        }
        
        public static string cl0LogicEditorProtectedAs {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorProtectedAs);
            }
        }
        
        public static string cl0LogicEditorProtectedVisibilityAs {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorProtectedVisibilityAs);
            }
        }
        
        public static string cl0LogicEditorRenamePageDialogTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRenamePageDialogTitle);
            }
        }
        
        public static string cl0LogicEditorRenamePiBitDialogTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRenamePiBitDialogTitle);
            }
        }
        
        /// <summary>
        /// The underscore belongs to both the property name and the ResourceIds member. It must
        /// stay on both sides, or the reference no longer resolves. This is the first of five
        /// Report_ properties, each with its own id.
        /// </summary>
        public static string cl0LogicEditorReport_SafetySystemName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReport_SafetySystemName);
            }
        }
        
        public static string cl0LogicEditorReport_SafetySystemPagesImported {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReport_SafetySystemPagesImported);
            }
        }
        
        public static string cl0LogicEditorReport_SafetySystemProductCode {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReport_SafetySystemProductCode);
            }
        }
        
        public static string cl0LogicEditorReport_SafetySystemTicket {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReport_SafetySystemTicket);
            }
        }
        
        public static string cl0LogicEditorReport_SafetySystemVersion {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReport_SafetySystemVersion);
            }
        }
        
        /// <summary>
        /// This chapter heading is looked up like every other text. The class does not format or
        /// combine it with anything else.
        /// </summary>
        public static string cl0LogicEditorReportChapterGeneralErrors {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportChapterGeneralErrors);
            }
        }
        
        /// <summary>
        /// This is the first of the ReportCol properties, running through PublicParamValue. Each
        /// reads its own id. Reordering these getters in the file has no effect on any report,
        /// because every lookup is keyed only by its id.
        /// </summary>
        public static string cl0LogicEditorReportColCfbVerified {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColCfbVerified);
            }
        }
        
        public static string cl0LogicEditorReportColComment {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColComment);
            }
        }
        
        public static string cl0LogicEditorReportColCrc {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColCrc);
            }
        }
        
        public static string cl0LogicEditorReportColModifiedExtern {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColModifiedExtern);
            }
        }
        
        public static string cl0LogicEditorReportColModifiedIntern {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColModifiedIntern);
            }
        }
        
        public static string cl0LogicEditorReportColModifiedOrder {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColModifiedOrder);
            }
        }
        
        public static string cl0LogicEditorReportColModifiedParam {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColModifiedParam);
            }
        }
        
        public static string cl0LogicEditorReportColPage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColPage);
            }
        }
        
        public static string cl0LogicEditorReportColPageVerified {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColPageVerified);
            }
        }
        
        public static string cl0LogicEditorReportColPartialVerificationInfo {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColPartialVerificationInfo);
            }
        }
        
        public static string cl0LogicEditorReportColPublicParamFunctionblock {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColPublicParamFunctionblock);
            }
        }
        
        public static string cl0LogicEditorReportColPublicParamFunctionblockID {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColPublicParamFunctionblockID);
            }
        }
        
        public static string cl0LogicEditorReportColPublicParamName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColPublicParamName);
            }
        }
        
        public static string cl0LogicEditorReportColPublicParamValue {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportColPublicParamValue);
            }
        }

        /// <summary>
        /// This is the first of eight ReportFunctionBlockDescriptionTable properties. As with the
        /// other groups, each is a separate lookup with no shared state.
        /// </summary>
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableFailureText {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableFailureText);
            }
        }
        
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableInput {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableInput);
            }
        }
        
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableName);
            }
        }
        
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableNumber {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableNumber);
            }
        }
        
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableOutput {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableOutput);
            }
        }
        
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableParameter {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableParameter);
            }
        }
        
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableSettings {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableSettings);
            }
        }
        
        public static string cl0LogicEditorReportFunctionBlockDescriptionTableValue {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockDescriptionTableValue);
            }
        }

        public static string cl0LogicEditorReportFunctionBlockInputOutputNotConnected
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportFunctionBlockInputOutputNotConnected);
            }
        }

        /// <summary>
        /// The No text here and the Yes text below are separate ids. Any mapping from a boolean to
        /// one of them happens in the caller, not in this class.
        /// </summary>
        public static string cl0LogicEditorReportNo {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportNo);
            }
        }
        
        /// <summary>
        /// Whatever GetString returns for this summary is passed through as is. No formatting or
        /// placeholder substitution happens in this getter.
        /// </summary>
        public static string cl0LogicEditorReportPartialVerificationSummary {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportPartialVerificationSummary);
            }
        }
        
        public static string cl0LogicEditorReportYes {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorReportYes);
            }
        }
        
        public static string cl0LogicEditorRerouteLinesOnPage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRerouteLinesOnPage);
            }
        }
        
        /// <summary>
        /// The chapter title and the text property below it read different ids. They are not
        /// combined here.
        /// </summary>
        public static string cl0LogicEditorRestrictionCheckParkingAreaEmptyChapterTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRestrictionCheckParkingAreaEmptyChapterTitle);
            }
        }
        
        public static string cl0LogicEditorRestrictionCheckParkingAreaEmptyText {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRestrictionCheckParkingAreaEmptyText);
            }
        }
        
        /// <summary>
        /// The tooltip text and tooltip title below are two lookups. A caller building one tooltip
        /// reads both properties.
        /// </summary>
        public static string cl0LogicEditorRoughPaperItemToolTipText {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRoughPaperItemToolTipText);
            }
        }
        
        public static string cl0LogicEditorRoughPaperItemToolTipTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRoughPaperItemToolTipTitle);
            }
        }
        
        public static string cl0LogicEditorRoughPaperTextEditorUiDialogTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRoughPaperTextEditorUiDialogTitle);
            }
        }
        
        public static string cl0LogicEditorRoutingLineRestrictionsConnectionIsNotSupported {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRoutingLineRestrictionsConnectionIsNotSupported);
            }
        }
        
        public static string cl0LogicEditorRunnigHeadDialogText {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRunnigHeadDialogText);
            }
        }
        
        public static string cl0LogicEditorRunnigHeadDialogTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRunnigHeadDialogTitle);
            }
        }

        /// <summary>
        /// This lookup works like every property above it. Its id is distinct from the Partial one
        /// near the top of the class.
        /// </summary>
        public static string cl0LogicEditorSafetySystemPage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSafetySystemPage);
            }
        }
        
        /// <summary>
        /// This title shares no id with the GroupedFunction title at the start of the class, even
        /// though both names mention grouped blocks.
        /// </summary>
        public static string cl0LogicEditorSetGroupedFunctionBlockTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSetGroupedFunctionBlockTitle);
            }
        }
        
        /// <summary>
        /// The context menu item text and the dialog title below have separate ids. Renaming the
        /// menu entry's text does not change the dialog's title.
        /// </summary>
        public static string cl0LogicEditorSetNewInOutNameContextMenuItem {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSetNewInOutNameContextMenuItem);
            }
        }
        
        public static string cl0LogicEditorSetNewInOutNameDialogTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSetNewInOutNameDialogTitle);
            }
        }
        
        public static string cl0LogicEditorSetNewJumpAddressTagNameDialogTitle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSetNewJumpAddressTagNameDialogTitle);
            }
        }

        /// <summary>
        /// This is the first of three simulation toolbar tooltip properties. Each is an independent
        /// lookup.
        /// </summary>
        public static string cl0LogicEditorSimulationToolbarTooltipResetSimulation {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSimulationToolbarTooltipResetSimulation);
            }
        }
        
        public static string cl0LogicEditorSimulationToolbarTooltipStartStopSteppingThroughLogic {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSimulationToolbarTooltipStartStopSteppingThroughLogic);
            }
        }
        
        public static string cl0LogicEditorSimulationToolbarTooltipStepForward {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSimulationToolbarTooltipStepForward);
            }
        }
        
        public static string cl0LogicEditorSummaryPageDockContentName {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSummaryPageDockContentName);
            }
        }
        
        public static string cl0LogicEditorToolbarItemDeviceValuesDifferentToConfigurationValues {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemDeviceValuesDifferentToConfigurationValues);
            }
        }
        
        /// <summary>
        /// The GridStyle property and its Maximum, Medium, None and Small variants below map to
        /// five ids. The class only supplies strings; it does not link any of them to a grid
        /// setting value.
        /// </summary>
        public static string cl0LogicEditorToolbarItemGridStyle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemGridStyle);
            }
        }
        
        public static string cl0LogicEditorToolbarItemGridStyleMaximum {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemGridStyleMaximum);
            }
        }
        
        public static string cl0LogicEditorToolbarItemGridStyleMedium {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemGridStyleMedium);
            }
        }
        
        public static string cl0LogicEditorToolbarItemGridStyleNone {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemGridStyleNone);
            }
        }
        
        public static string cl0LogicEditorToolbarItemGridStyleSmall {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemGridStyleSmall);
            }
        }
        
        /// <summary>
        /// This Hide text and the matching Show property further down are separate lookups. Nothing
        /// here picks one based on state, so a caller switching between them must choose the
        /// property itself.
        /// </summary>
        public static string cl0LogicEditorToolbarItemHideFbParamNoteInEditorView {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHideFbParamNoteInEditorView);
            }
        }
        
        /// <summary>
        /// This is the Hide half of another Hide/Show pair whose Show property appears further
        /// down. As with the pair above, each half has its own id.
        /// </summary>
        public static string cl0LogicEditorToolbarItemHideInOutTagNamesofItemsInEditorView {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHideInOutTagNamesofItemsInEditorView);
            }
        }
        
        /// <summary>
        /// This is the first of the ToolbarItemHint properties, running through HintUndo. They
        /// follow the same single-lookup pattern.
        /// </summary>
        public static string cl0LogicEditorToolbarItemHintAddPage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintAddPage);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintChangePageSize {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintChangePageSize);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintCopyItems {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintCopyItems);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintCutItems {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintCutItems);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintDeleteItems {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintDeleteItems);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintDeviceValuesDifferentToConfigurationValues {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintDeviceValuesDifferentToConfigurationValues);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintDotStyle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintDotStyle);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintEditMarker {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintEditMarker);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintExportCauseEffectMatrix {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintExportCauseEffectMatrix);
            }
        }
        
        /// <summary>
        /// ForcingStop below and the later StopForcing are different members with different ids.
        /// They are not interchangeable even though their names look alike.
        /// </summary>
        public static string cl0LogicEditorToolbarItemHintForcing {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintForcing);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintForcingStop {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintForcingStop);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintLineStyle {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintLineStyle);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintPasteItems {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintPasteItems);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintPrintPage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintPrintPage);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintRedo {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintRedo);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintRemovePage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintRemovePage);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintRenamePage {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintRenamePage);
            }
        }
        
        /// <summary>
        /// This Simulation hint and the StopSimulation hint below are separate ids. Nothing in this
        /// class selects between them.
        /// </summary>
        public static string cl0LogicEditorToolbarItemHintSimulation {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintSimulation);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintStopForcing {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintStopForcing);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintStopSimulation {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintStopSimulation);
            }
        }
        
        public static string cl0LogicEditorToolbarItemHintUndo {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemHintUndo);
            }
        }
        
        /// <summary>
        /// This is a plain lookup. The name mentions search, but the class performs no search.
        /// </summary>
        public static string cl0LogicEditorToolbarItemSearchFb {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemSearchFb);
            }
        }
        
        public static string cl0LogicEditorToolbarItemShowFbParamNoteInEditorView {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemShowFbParamNoteInEditorView);
            }
        }
        
        public static string cl0LogicEditorToolbarItemShowGrid {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemShowGrid);
            }
        }
        
        public static string cl0LogicEditorToolbarItemShowInOutTagNamesofItemsInEditorView {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemShowInOutTagNamesofItemsInEditorView);
            }
        }
        
        /// <summary>
        /// This is a single lookup for this toolbar item, with no dependency on any other property.
        /// </summary>
        public static string cl0LogicEditorToolbarItemSignalProvider {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolbarItemSignalProvider);
            }
        }
        
        /// <summary>
        /// Checked here, plus Text and UnChecked below, are three separate lookups for one tool
        /// strip button. The caller decides which to show for the button's current state.
        /// </summary>
        public static string cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewChecked {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewChecked);
            }
        }
        
        public static string cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewText {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewText);
            }
        }
        
        public static string cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewUnChecked {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorToolStripButtonChangeGfbInternalInOutViewUnChecked);
            }
        }
        
        /// <summary>
        /// This is the first of the UltraTabbedMdi menu item properties. Like the rest, each
        /// returns only the looked-up string and does not act on any tab or group.
        /// </summary>
        public static string cl0LogicEditorUltraTabbedMdiMenuItemCancel {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiMenuItemCancel);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiMenuItemMoveToNextGroup {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiMenuItemMoveToNextGroup);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiMenuItemMoveToPreviousGroup {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiMenuItemMoveToPreviousGroup);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiMenuItemNewHorizontalGroup {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiMenuItemNewHorizontalGroup);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiMenuItemNewVerticalGroup {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiMenuItemNewVerticalGroup);
            }
        }
        
        /// <summary>
        /// This is the first of the tab manager scroll texts. First, Last and Next each read their
        /// own id, and there is no Previous counterpart in this class.
        /// </summary>
        public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollFirst {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiTabManagerScrollFirst);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollLast {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiTabManagerScrollLast);
            }
        }
        
        /// <summary>
        /// This is the last property in the class, and its getter is the same single lookup as
        /// every other.
        /// </summary>
        public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollNext {
            get {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiTabManagerScrollNext);
            }
        }
    }
}
