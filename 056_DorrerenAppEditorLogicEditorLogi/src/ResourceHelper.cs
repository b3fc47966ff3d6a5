namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Resources
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Reflection;

    using Norvatec.Nessy.Misc.Utils;
    using Dorreren.ResourceManagement;

    /// <summary>
    /// Defines the resource helper class for the resources Resources ResX file.
    /// </summary>
    [GeneratedCode("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [DebuggerNonUserCode]
    public static partial class ResourceHelper
    {
        #region Static properties

        /// <summary>
        /// Gets the resource package of the resources Resources ResX file.
        /// </summary>
        public static FSResourcePackage ResourcePackage => _resourcePackage;

        #endregion

        #region Static methods

        /// <summary>
        /// Asserts the validity of the given resource id.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach(var availableResourceId in ResourceIds.AvailableResourceIds)
            {
                if(resourceId == availableResourceId)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Gets the image for the given resource id.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>Image for the given resource id.</returns>
        public static System.Drawing.Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        /// <summary>
        /// Gets the string for the given resource id.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>String for the given resource id.</returns>
        public static string GetString(string resourceId)
        {
            return ResourcePackage.GetString(resourceId);
        }

        /// <summary>
        /// Gets the localizable text for the given resource id.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>Localizable text for the given resource id.</returns>
        public static ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new ResourceLocalizable(ResourcePackage, resourceId);
        }

        #endregion

#region Resources ResX file property definitions

        /// <summary>
        /// Gets the String 'Connections'.
        /// </summary>        
        public static string cl_AppGen_Connections => _resourcePackage.GetString(ResourceIds.cl_AppGen_Connections);

        /// <summary>
        /// Gets the String 'Do not show again'.
        /// </summary>        
        public static string cl_AppGen_DoNotShowAgain => _resourcePackage.GetString(ResourceIds.cl_AppGen_DoNotShowAgain);

        /// <summary>
        /// Gets the String 'Input/ Data'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Input => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Input);

        /// <summary>
        /// Gets the String 'Input Source/ Data'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_InputSource => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_InputSource);

        /// <summary>
        /// Gets the String 'Inverted'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Inverted => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Inverted);

        /// <summary>
        /// Gets the String 'Name'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Name => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Name);

        /// <summary>
        /// Gets the String 'Not Connected'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_NotConnected => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_NotConnected);

        /// <summary>
        /// Gets the String 'Not Inverted'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_NotInverted => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_NotInverted);

        /// <summary>
        /// Gets the String 'Number'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Number => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Number);

        /// <summary>
        /// Gets the String 'Output/ Target'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Output => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Output);

        /// <summary>
        /// Gets the String 'Output Target/ Data'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_OutputTarget => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_OutputTarget);

        /// <summary>
        /// Gets the String 'Settings'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Settings => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Settings);

        /// <summary>
        /// Gets the String 'Type'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Type => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Type);

        /// <summary>
        /// Gets the String '(Unnamed)'.
        /// </summary>        
        public static string cl_AppGen_EaOverviewTable_Unnamed => _resourcePackage.GetString(ResourceIds.cl_AppGen_EaOverviewTable_Unnamed);

        /// <summary>
        /// Gets the String 'Memory Usage'.
        /// </summary>        
        public static string cl_AppGen_InfoTabMemoryUsageCaption => _resourcePackage.GetString(ResourceIds.cl_AppGen_InfoTabMemoryUsageCaption);

        /// <summary>
        /// Gets the String 'Generate AWL'.
        /// </summary>        
        public static string cl_AppGen_ReportGeneralErrorTitle => _resourcePackage.GetString(ResourceIds.cl_AppGen_ReportGeneralErrorTitle);

        /// <summary>
        /// Gets the String 'Configuration RAM Size exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_ConfigRAMSize_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_ConfigRAMSize_exceeded);

        /// <summary>
        /// Gets the String 'Configuration: StreamData Size exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_ConfigStreamDataSize_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_ConfigStreamDataSize_exceeded);

        /// <summary>
        /// Gets the String 'Diagspace Section RAM size exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_DiagspaceSectionRAMSize_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_DiagspaceSectionRAMSize_exceeded);

        /// <summary>
        /// Gets the String 'Maximum Pointer Table size exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_MaxPointerTableSize_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_MaxPointerTableSize_exceeded);

        /// <summary>
        /// Gets the String 'NV Workspace Section RAM size exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_NVWorkspaceSectionRAMSize_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_NVWorkspaceSectionRAMSize_exceeded);

        /// <summary>
        /// Gets the String 'Process Data Section RAM size exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_ProcessDataSectionRAMSize_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_ProcessDataSectionRAMSize_exceeded);

        /// <summary>
        /// Gets the String 'Maximum Process time for NF execution exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_ProcessingTimeForNFExecution_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_ProcessingTimeForNFExecution_exceeded);

        /// <summary>
        /// Gets the String 'Workspace Section RAM size exceeded'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage_WorkspaceSectionRAMSize_exceeded => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage_WorkspaceSectionRAMSize_exceeded);

        /// <summary>
        /// Gets the String 'Resource Usage'.
        /// </summary>        
        public static string cl_AppGen_ResourceUsage => _resourcePackage.GetString(ResourceIds.cl_AppGen_ResourceUsage);

        /// <summary>
        /// Gets the String 'Limit reached because the application contains more'.
        /// </summary>
        /// incoming Edges than allowed in the configsection.        
        public static string cl_AppGen_RestrictionDisabledConnectionsInfoText => _resourcePackage.GetString(ResourceIds.cl_AppGen_RestrictionDisabledConnectionsInfoText);

        /// <summary>
        /// Gets the String 'Too many Connections'.
        /// </summary>        
        public static string cl_AppGen_RestrictionDisabledConnectionsTitle => _resourcePackage.GetString(ResourceIds.cl_AppGen_RestrictionDisabledConnectionsTitle);

        /// <summary>
        /// Gets the String 'Limit reached because the application is too complex,'.
        /// </summary>
        /// resulting in an increased response/execution time.        
        public static string cl_AppGen_RestrictionMaxExecutionTimeReachedInfoText => _resourcePackage.GetString(ResourceIds.cl_AppGen_RestrictionMaxExecutionTimeReachedInfoText);

        /// <summary>
        /// Gets the String 'Execution time limit reached'.
        /// </summary>        
        public static string cl_AppGen_RestrictionMaxExecutionTimeReachedTitle => _resourcePackage.GetString(ResourceIds.cl_AppGen_RestrictionMaxExecutionTimeReachedTitle);

        /// <summary>
        /// Gets the String 'Limit reached because the application contains more'.
        /// </summary>
        /// function blocks/jump addresses than allowed in the config section.        
        public static string cl_AppGen_RestrictionMaxMemoryReachedInfoText => _resourcePackage.GetString(ResourceIds.cl_AppGen_RestrictionMaxMemoryReachedInfoText);

        /// <summary>
        /// Gets the String 'Memory limit reached'.
        /// </summary>        
        public static string cl_AppGen_RestrictionMaxMemoryReachedTitle => _resourcePackage.GetString(ResourceIds.cl_AppGen_RestrictionMaxMemoryReachedTitle);

        /// <summary>
        /// Gets the String 'Adding this function might lead to a limitation of the'.
        /// </summary>
        /// application usability at run time in our field testing scenarios.
        /// We therefore recommend a simplification of the overall application
        /// design to possibly improve its stability.
        /// 
        /// Prior to any risk mitigation, please carefully check if your application
        /// is severely affected by this limitation.        
        public static string cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText => _resourcePackage.GetString(ResourceIds.cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText);

        /// <summary>
        /// Gets the String 'Risk of limited application usability'.
        /// </summary>        
        public static string cl_AppGen_UsabilityOfInsertableFeReachedDialogTitle => _resourcePackage.GetString(ResourceIds.cl_AppGen_UsabilityOfInsertableFeReachedDialogTitle);

        /// <summary>
        /// Gets the String 'Error Managing AWL File Generation'.
        /// </summary>        
        public static string cl0AppGenLeApplicationDataDirectory => _resourcePackage.GetString(ResourceIds.cl0AppGenLeApplicationDataDirectory);

        /// <summary>
        /// Gets the String 'PasteNotPossibleText'.
        /// </summary>        
        public static string cl0AppGenLeCannotPasteItemsToManyPOBS => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCannotPasteItemsToManyPOBS);

        /// <summary>
        /// Gets the String 'Inputs'.
        /// </summary>        
        public static string cl0AppGenLeCauseEffectMatrixControlPanelInputTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCauseEffectMatrixControlPanelInputTitle);

        /// <summary>
        /// Gets the String 'Outputs'.
        /// </summary>        
        public static string cl0AppGenLeCauseEffectMatrixControlPanelOutputTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCauseEffectMatrixControlPanelOutputTitle);

        /// <summary>
        /// Gets the String 'Cause and Effect Matrix'.
        /// </summary>        
        public static string cl0AppGenLeCauseEffectMatrixPageDockContentName => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCauseEffectMatrixPageDockContentName);

        /// <summary>
        /// Gets the String 'Update'.
        /// </summary>        
        public static string cl0AppGenLeCauseEffectMatrixUpdateButtonText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCauseEffectMatrixUpdateButtonText);

        /// <summary>
        /// Gets the String 'Copy'.
        /// </summary>        
        public static string cl0AppGenLeContextMenuCopy => _resourcePackage.GetString(ResourceIds.cl0AppGenLeContextMenuCopy);

        /// <summary>
        /// Gets the String 'Cut'.
        /// </summary>        
        public static string cl0AppGenLeContextMenuCut => _resourcePackage.GetString(ResourceIds.cl0AppGenLeContextMenuCut);

        /// <summary>
        /// Gets the String 'Delete'.
        /// </summary>        
        public static string cl0AppGenLeContextMenuDelete => _resourcePackage.GetString(ResourceIds.cl0AppGenLeContextMenuDelete);

        /// <summary>
        /// Gets the String 'Edit'.
        /// </summary>        
        public static string cl0AppGenLeContextMenuEdit => _resourcePackage.GetString(ResourceIds.cl0AppGenLeContextMenuEdit);

        /// <summary>
        /// Gets the String 'Paste'.
        /// </summary>        
        public static string cl0AppGenLeContextMenuPaste => _resourcePackage.GetString(ResourceIds.cl0AppGenLeContextMenuPaste);

        /// <summary>
        /// Gets the String 'Could not add new jump address source.'.
        /// </summary>        
        public static string cl0AppGenLeCouldNotAddNewJumpAddressSource => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotAddNewJumpAddressSource);

        /// <summary>
        /// Gets the String 'Error Managing Source Jump Address'.
        /// </summary>        
        public static string cl0AppGenLeCouldNotAddNewJumpAddressSourceTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotAddNewJumpAddressSourceTitle);

        /// <summary>
        /// Gets the String 'Could not add a new page, because there is already'.
        /// </summary>
        /// a page in the treeview with the given name.        
        public static string cl0AppGenLeCouldNotAddNewPage => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotAddNewPage);

        /// <summary>
        /// Gets the String 'Error Managing EasyApp Page'.
        /// </summary>        
        public static string cl0AppGenLeCouldNotAddNewPageMessageBoxTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotAddNewPageMessageBoxTitle);

        /// <summary>
        /// Gets the String 'Could not delete a custom function block, because'.
        /// </summary>
        /// there is no valid custom function block node on the treeview.        
        public static string cl0AppGenLeCouldNotDeleteCustomFunctionBlockFromTree => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotDeleteCustomFunctionBlockFromTree);

        /// <summary>
        /// Gets the String 'Could not group items by using the context action,'.
        /// </summary>
        /// because it contains no function block.        
        public static string cl0AppGenLeCouldNotGroupeItemsContainsNoFunctionBlockIsSelected => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotGroupeItemsContainsNoFunctionBlockIsSelected);

        /// <summary>
        /// Gets the String 'Could not group items by using the context action,'.
        /// </summary>
        /// because it contains not groupable items.
        /// 
        /// E.g.: the selection contains one or more already grouped items.        
        public static string cl0AppGenLeCouldNotGroupeItemsContainsNotGroupableItems => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotGroupeItemsContainsNotGroupableItems);

        /// <summary>
        /// Gets the String 'Could not import custom function block, because'.
        /// </summary>
        /// there is a another version of the same function block in the Easy App Editor
        /// custom function blocks tree view.        
        public static string cl0AppGenLeCouldNotImportCustomFunctionBlockFileExists => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotImportCustomFunctionBlockFileExists);

        /// <summary>
        /// Gets the String 'Could not paste items on editor area, beacuse the'.
        /// </summary>
        /// clipboard contains not allowed items to paste.        
        public static string cl0AppGenLeCouldNotPasteNotGroupableItems => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotPasteNotGroupableItems);

        /// <summary>
        /// Gets the String 'Could not paste items on editor area, because the'.
        /// </summary>
        /// clboard contains not supported function blocks for the selected device.        
        public static string cl0AppGenLeCouldNotPasteNotSupportedFunctionBlocks => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotPasteNotSupportedFunctionBlocks);

        /// <summary>
        /// Gets the String 'Could not start simulation mode, because maximum'.
        /// </summary>
        /// execution time reached or memory is full.        
        public static string cl0AppGenLeCouldNotStartSimulationModeWhileConfigInvalid => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCouldNotStartSimulationModeWhileConfigInvalid);

        /// <summary>
        /// Gets the String 'AddDestinationJumpAddress'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipText);

        /// <summary>
        /// Gets the String 'ADJ-ToolTip'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipTitle);

        /// <summary>
        /// Gets the String 'AddRoughpaper'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarAddRoughPaperToolTipText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarAddRoughPaperToolTipText);

        /// <summary>
        /// Gets the String 'AR-ToolTip'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarAddRoughPaperToolTipTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarAddRoughPaperToolTipTitle);

        /// <summary>
        /// Gets the String 'AddSourceJumpAddress'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipText);

        /// <summary>
        /// Gets the String 'ASJ-ToolTip'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipTitle);

        /// <summary>
        /// Gets the String 'Clipboard is empty'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarClipBoardToolTipText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarClipBoardToolTipText);

        /// <summary>
        /// Gets the String 'clipBoardToolTip'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarClipBoardToolTipTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarClipBoardToolTipTitle);

        /// <summary>
        /// Gets the String 'delete Item'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarDeleteItemToolTipText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarDeleteItemToolTipText);

        /// <summary>
        /// Gets the String 'deleteItem-ToolTip'.
        /// </summary>        
        public static string cl0AppGenLeCustomToolbarDeleteItemToolTipTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeCustomToolbarDeleteItemToolTipTitle);

        /// <summary>
        /// Gets the String 'Diagnose Online View'.
        /// </summary>        
        public static string cl0AppGenLeDiagnoseOnlineViewDockContentName => _resourcePackage.GetString(ResourceIds.cl0AppGenLeDiagnoseOnlineViewDockContentName);

        /// <summary>
        /// Gets the String 'DownloadInsufficientRights'.
        /// </summary>        
        public static string cl0AppGenLeDownloadInsufficientRights => _resourcePackage.GetString(ResourceIds.cl0AppGenLeDownloadInsufficientRights);

        /// <summary>
        /// Gets the String 'Confirm Delete'.
        /// </summary>        
        public static string cl0AppGenLeDoYouReallyWantToDeleteCustomFunctionBlockFromTree => _resourcePackage.GetString(ResourceIds.cl0AppGenLeDoYouReallyWantToDeleteCustomFunctionBlockFromTree);

        /// <summary>
        /// Gets the String 'DoYouWantToEnterEditingMode'.
        /// </summary>        
        public static string cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode => _resourcePackage.GetString(ResourceIds.cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode);

        /// <summary>
        /// Gets the String 'Import FB-QuestionForExistingFB'.
        /// </summary>        
        public static string cl0AppGenLeDoYouWantToImportCustomFunctionBlocks => _resourcePackage.GetString(ResourceIds.cl0AppGenLeDoYouWantToImportCustomFunctionBlocks);

        /// <summary>
        /// Gets the String 'Import FB-QuestionForExistingFB-Caption'.
        /// </summary>        
        public static string cl0AppGenLeDoYouWantToImportCustomFunctionBlocksTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeDoYouWantToImportCustomFunctionBlocksTitle);

        /// <summary>
        /// Gets the String 'EA Modules'.
        /// </summary>        
        public static string cl0AppGenLeEaOverviewChapterEaModul => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEaOverviewChapterEaModul);

        /// <summary>
        /// Gets the String 'EA Overview'.
        /// </summary>        
        public static string cl0AppGenLeEaOverviewChapterEaOverview => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEaOverviewChapterEaOverview);

        /// <summary>
        /// Gets the String 'Adopt all values'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppAdoptAllValuesButton => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppAdoptAllValuesButton);

        /// <summary>
        /// Gets the String 'Adopt the default and enhanced-level values for the'.
        /// </summary>
        /// editable parameters and their dependent parameters.        
        public static string cl0AppGenLeEasyAppAdoptAllValuesButtonToolTip => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppAdoptAllValuesButtonToolTip);

        /// <summary>
        /// Gets the String 'Cancel'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppCancelButton => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppCancelButton);

        /// <summary>
        /// Gets the String 'There still conflicted parameters inside your Logic.'.
        /// </summary>
        /// Do you really want to leave the Easy-App Parameter editor?        
        public static string cl0AppGenLeEasyAppCloseDialogWithConflictedParams => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppCloseDialogWithConflictedParams);

        /// <summary>
        /// Gets the String 'Conflicted parameters...'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppCloseDialogWithConflictedParamsTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppCloseDialogWithConflictedParamsTitle);

        /// <summary>
        /// Gets the String 'Expert Mode'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppExpertModeActive => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppExpertModeActive);

        /// <summary>
        /// Gets the String 'Expert Mode'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppExpertModeCheckBox => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppExpertModeCheckBox);

        /// <summary>
        /// Gets the String '- Enable the expert mode if you need to configure low-level'.
        /// </summary>
        /// and enhanced-level parameters in your application logic.
        /// 
        /// Danger: A wrong configuration of these parameters can lead to
        /// unintended plant malfunction.
        /// Only enable it for development purposes and do not use it
        /// the normal operating mode of your machine or plant.
        /// 
        /// Caution: Enabling the expert mode will change the reaction time of your safety
        /// application.        
        public static string cl0AppGenLeEasyAppExpertModeCheckBoxToolTip => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppExpertModeCheckBoxToolTip);

        /// <summary>
        /// Gets the String 'Expert Mode'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppExpertModeInactive => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppExpertModeInactive);

        /// <summary>
        /// Gets the String 'Hide suggestions in this editor'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppHideSuggestionsCheckBox => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppHideSuggestionsCheckBox);

        /// <summary>
        /// Gets the String 'Hide further suggestions in this editor'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppHideSuggestionsCheckBoxToolTip => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppHideSuggestionsCheckBoxToolTip);

        /// <summary>
        /// Gets the String 'Ok'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppOkButton => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppOkButton);

        /// <summary>
        /// Gets the String 'Restore the row background color of all unverified'.
        /// </summary>
        /// tables to unprotect unverified parameters
        /// for editing purposes.        
        public static string cl0AppGenLeEasyAppUnlockInfoMessage => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppUnlockInfoMessage);

        /// <summary>
        /// Gets the String 'Unlock parameter tables'.
        /// </summary>        
        public static string cl0AppGenLeEasyAppUnlockLogicButton => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppUnlockLogicButton);

        /// <summary>
        /// Gets the String 'Unlock the parameter tables for editing.'.
        /// </summary>
        /// 
        /// The verification state will be removed for all parameters in the
        /// table and their adopted parameters.        
        public static string cl0AppGenLeEasyAppUnlockLogicButtonToolTip => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEasyAppUnlockLogicButtonToolTip);

        /// <summary>
        /// Gets the String 'Edit Fragment'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaContextMenuEditFragment => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaContextMenuEditFragment);

        /// <summary>
        /// Gets the String 'Set Line High'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaContextMenuForceHigh => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaContextMenuForceHigh);

        /// <summary>
        /// Gets the String 'Set Line Low'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaContextMenuForceLow => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaContextMenuForceLow);

        /// <summary>
        /// Gets the String 'Set Default'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaContextMenuForceToDefault => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaContextMenuForceToDefault);

        /// <summary>
        /// Gets the String 'Go to Page'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaContextMenuGoToPage => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaContextMenuGoToPage);

        /// <summary>
        /// Gets the String 'Group Items'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaContextMenuGroupItems => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaContextMenuGroupItems);

        /// <summary>
        /// Gets the String 'cl0AppGenEditorAreaCouldNotFindImageBitWithID'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaCouldNotFindImageBitWithID => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaCouldNotFindImageBitWithID);

        /// <summary>
        /// Gets the String 'cl0AppGenEditorAreaCouldNotFindPobWithID'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaCouldNotFindPobWithID => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaCouldNotFindPobWithID);

        /// <summary>
        /// Gets the String 'Could not insert line in editor area! There is already'.
        /// </summary>
        /// a line between the maybe selected function block.        
        public static string cl0AppGenLeEditorAreaCouldNotInsertLineErrorTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaCouldNotInsertLineErrorTitle);

        /// <summary>
        /// Gets the String 'Delete Page Content'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaDoYouWantToDeleteItemsOnPage => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaDoYouWantToDeleteItemsOnPage);

        /// <summary>
        /// Gets the String 'Delete Page'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaDoYouWantToDeletePage => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaDoYouWantToDeletePage);

        /// <summary>
        /// Gets the String 'Could not start Force Mode...'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaForceModeCouldNotStart => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeCouldNotStart);

        /// <summary>
        /// Gets the String 'Could not start Force Mode, because the configuration'.
        /// </summary>
        /// in the currently selected tab is not the device configuration.        
        public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice);

        /// <summary>
        /// Gets the String 'Could not start Force Mode, because the device is locked'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsLocked => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsLocked);

        /// <summary>
        /// Gets the String 'Could not start Force Mode, because the device is'.
        /// </summary>
        /// already verified (later called secured).        
        public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsVerfified => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsVerfified);

        /// <summary>
        /// Gets the String 'Could not start Force Mode, because the device is'.
        /// </summary>
        /// not running.        
        public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceNotRunning => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceNotRunning);

        /// <summary>
        /// Gets the String 'Could not start Forcing services on device'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle);

        /// <summary>
        /// Gets the String 'Forcing-Mode in %1 s'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaForceModeDeviceForceModeTime => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeDeviceForceModeTime);

        /// <summary>
        /// Gets the String 'Forcing reset verified state while device verified'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogText);

        /// <summary>
        /// Gets the String 'Forcing reset verified state'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogTitle => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogTitle);

        /// <summary>
        /// Gets the String 'Parameters'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaFunctionBlockHintNoParamter => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaFunctionBlockHintNoParamter);

        /// <summary>
        /// Gets the String 'Image bit not assigned'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaImageBitNotAssigned => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaImageBitNotAssigned);

        /// <summary>
        /// Gets the String 'The selected function block can not be deleted from'.
        /// </summary>
        /// the TreeView, because the EasyApp Editor is in editing mode.        
        public static string cl0AppGenLeEditorAreaJumpAddressLabelTextIsAlreadyUsed => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaJumpAddressLabelTextIsAlreadyUsed);

        /// <summary>
        /// Gets the String 'Could not route the line, because of a not allowed loop back!'.
        /// </summary>
        /// cl0AppGenEditorAreaNotAllowedLoopBackConnection        
        public static string cl0AppGenLeEditorAreaNotAllowedLoopBackConnection => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaNotAllowedLoopBackConnection);

        /// <summary>
        /// Gets the String 'cl0AppGenEditorAreaNoValidJumpAddressAvailable'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaNoValidJumpAddressAvailable => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaNoValidJumpAddressAvailable);

        /// <summary>
        /// Gets the String 'The device remains in force mode for the next %1 seconds'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds);

        /// <summary>
        /// Gets the String 'Not possible to route to line. Because the output'.
        /// </summary>
        /// is already used.        
        public static string cl0AppGenLeEditorAreaOutputIsAlreadyUsed => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaOutputIsAlreadyUsed);

        /// <summary>
        /// Gets the String 'Please add the jump address label text'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaPleaseenterJumpAddressText => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaPleaseenterJumpAddressText);

        /// <summary>
        /// Gets the String 'Replace Item'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaReplaceItem => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaReplaceItem);

        /// <summary>
        /// Gets the String 'Replace Item'.
        /// </summary>        
        public static string cl0AppGenLeEditorAreaReplaceItemDialogCaption => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaReplaceItemDialogCaption);

        /// <summary>
        /// Gets the String 'Could not route FastShutOff because your selection'.
        /// </summary>
        /// contains not routable function blocks.        
        public static string cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitRoutable => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitRoutable);

        /// <summary>
        /// Gets the String 'Could not route FastShutOff because your selection'.
        /// </summary>
        /// contains modules from distinct physical Easy Scan modules.        
        public static string cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitsFromOneModule => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitsFromOneModule);

        /// <summary>
        /// Gets the String 'Could not route FastShutOff because there is no bit'.
        /// </summary>
        /// matching the offsets of all modules in your selection.        
        public static string cl0AppGenLeEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable);

        /// <summary>
        /// Gets the String 'Could not route functionblock input to output,'.
        /// </summary>
        /// because a function block input can not be connected to its corresponding output.        
        public static string cl0AppGenLeEditorAreaRouteFunctionBlockInputToOutput => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteFunctionBlockInputToOutput);

        /// <summary>
        /// Gets the String 'Could not route the line, because inputs can only connected'.
        /// </summary>
        /// from one source!        
        public static string cl0AppGenLeEditorAreaRouteInputCouldOnlyConnectedFromOneSource => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteInputCouldOnlyConnectedFromOneSource);

        /// <summary>
        /// Gets the String 'Could not route the line, because there is already'.
        /// </summary>
        /// a line between the input and output!        
        public static string cl0AppGenLeEditorAreaRouteInputToOutputDirectlyNotAllowed => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteInputToOutputDirectlyNotAllowed);

        /// <summary>
        /// Gets the String 'Could not route the line, because only one output can connected'.
        /// </summary>
        /// to one input!        
        public static string cl0AppGenLeEditorAreaRouteOnlyOneOutputCanConnect => _resourcePackage.GetString(ResourceIds.cl0AppGenLeEditorAreaRouteOnlyOneOutputCanConnect);

        #endregion

    }
}
