/*
 * Returns display strings: each static property hands ResourcePackage.GetString the ResourceIds
 * member of the same name and returns the result unchanged. Nothing is stored here. Every read
 * does a fresh lookup, and no property needs any setup or call order from this code. The
 * properties run in case-insensitive alphabetical order of their names, from
 * cl0ErrorCreatingModuleVariant to cl0ModuleSummary_ErrorMessages, and share the static class
 * ResourceHelper and its nested ResourceIds with the other parts of the partial class.
 */
namespace BelteVex.FSStation.Station.Resources
{
    public static partial class ResourceHelper
    {

        /// <summary>
        /// The property name matches its ResourceIds member letter for letter. A new entry keeps
        /// that pairing: add the ResourceIds member, then a getter of the same shape. If the member
        /// is missing, the build fails at the reference rather than at run time.
        /// </summary>
        public static string cl0ErrorCreatingModuleVariant
        {
            // There is no setter and no backing field, so callers can only read the text and
            // nothing caches it. Two reads call GetString twice and return whatever it yields each
            // time.
            get
            {
                // The argument is a member of the nested ResourceIds, not a literal. Renaming an
                // id there without updating this line stops compilation, which keeps the getter
                // and its key in step.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ErrorCreatingModuleVariant);
            }
        }

        /// <summary>
        /// Singular "Error" here and plural "Errors" in the next two entries name three different
        /// ResourceIds members. Swapping one property for another changes which text is fetched
        /// even though the names are close.
        /// </summary>
        public static string cl0ErrorDuringImportCustomizedElements
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ErrorDuringImportCustomizedElements);
            }
        }

        /// <summary>
        /// cl0ErrorsDuringImport and cl0ErrorsImportingPartialApp read separate keys. A caller that
        /// picks one of them gets only that key's text, and neither getter falls back to the other.
        /// </summary>
        public static string cl0ErrorsDuringImport
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ErrorsDuringImport);
            }
        }

        public static string cl0ErrorsImportingPartialApp
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ErrorsImportingPartialApp);
            }
        }

        /// <summary>
        /// The four cl0ExportBom entries below read four distinct keys. Their names suggest a
        /// filter, an unknown-error text and a success text, but this code only forwards the ids.
        /// What each holds lives in the package, not here.
        /// </summary>
        public static string cl0ExportBomFileFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportBomFileFilter);
            }
        }

        public static string cl0ExportBomUnknownError
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportBomUnknownError);
            }
        }

        public static string cl0ExportBomWasSuccessfull
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportBomWasSuccessfull);
            }
        }

        /// <summary>
        /// cl0ExportConfigurationDialog, cl0ExportConfigurationError and
        /// cl0ExportConfigurationMenuItem have twins among the import entries further down
        /// (cl0ImportConfigurationDialog and so on). Each twin reads its own id, so changing an
        /// export text leaves the matching import text untouched.
        /// </summary>
        public static string cl0ExportConfigurationDialog
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportConfigurationDialog);
            }
        }

        public static string cl0ExportConfigurationError
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportConfigurationError);
            }
        }

        public static string cl0ExportConfigurationMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportConfigurationMenuItem);
            }
        }

        public static string cl0ExportFile
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportFile);
            }
        }

        /// <summary>
        /// Eleven cl0ExportModuleStatus_ properties share one prefix and run from ByteBit to
        /// UnknownError. The shared prefix ties them together only by name: each reads its own key,
        /// so reordering or adding one affects no other.
        /// </summary>
        public static string cl0ExportModuleStatus_ByteBit
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_ByteBit);
            }
        }

        /// <summary>
        /// cl0ExportModuleStatus_ByteBit and cl0ExportModuleStatus_ByteBitAsText differ only by the
        /// suffix. They map to two ResourceIds members, so code that wants one must name that exact
        /// property.
        /// </summary>
        public static string cl0ExportModuleStatus_ByteBitAsText
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_ByteBitAsText);
            }
        }

        public static string cl0ExportModuleStatus_Description
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_Description);
            }
        }

        public static string cl0ExportModuleStatus_Export
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_Export);
            }
        }

        public static string cl0ExportModuleStatus_ExportSuccessfull
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_ExportSuccessfull);
            }
        }

        public static string cl0ExportModuleStatus_ModulenameTagname
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_ModulenameTagname);
            }
        }

        public static string cl0ExportModuleStatus_ModuleNrByte
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_ModuleNrByte);
            }
        }

        public static string cl0ExportModuleStatus_RunningOffset
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_RunningOffset);
            }
        }

        public static string cl0ExportModuleStatus_Text
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_Text);
            }
        }

        public static string cl0ExportModuleStatus_UnknownError
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportModuleStatus_UnknownError);
            }
        }

        /// <summary>
        /// The two cl0ExportNotAllowed entries differ by "OrNotVerified" in the middle of an
        /// otherwise equal name. Each reads its own id, so choosing between them is left to the
        /// caller and nothing here relates the two.
        /// </summary>
        public static string cl0ExportNotAllowedBecauseOfInvisibleLogicPagesButUserIsNotAuthorized
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportNotAllowedBecauseOfInvisibleLogicPagesButUserIsNotAuthorized);
            }
        }

        public static string cl0ExportNotAllowedBecauseOfInvisibleOrNotVerifiedLogicPagesButUserIsNotAuthorized
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportNotAllowedBecauseOfInvisibleOrNotVerifiedLogicPagesButUserIsNotAuthorized);
            }
        }

        public static string cl0ExportPleaseChooseFileName
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExportPleaseChooseFileName);
            }
        }

        public static string cl0ExtCfgCapabilityBlockInProjectIsNotSet
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ExtCfgCapabilityBlockInProjectIsNotSet);
            }
        }

        public static string cl0FilterErroneousModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FilterErroneousModules);
            }
        }

        /// <summary>
        /// cl0FlexiLineElementCantBeConnectedBecauseCapabilityIsDisabled and the matching
        /// cl0FlexiLoop entry further down have the same shape but read different keys. Texts for
        /// the two kinds of element are kept apart here.
        /// </summary>
        public static string cl0FlexiLineElementCantBeConnectedBecauseCapabilityIsDisabled
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLineElementCantBeConnectedBecauseCapabilityIsDisabled);
            }
        }

        public static string cl0FlexiLineInputStatusMessage
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLineInputStatusMessage);
            }
        }

        public static string cl0FlexiLineOutputStatusMessage
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLineOutputStatusMessage);
            }
        }

        public static string cl0FlexiLinkInputStatusMessage
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkInputStatusMessage);
            }
        }

        /// <summary>
        /// Eight cl0FlexiLinkReport_ getters follow, ConfigurationChecksum through TypeCode. Each
        /// returns one text for its own key and holds no number or value of its own.
        /// </summary>
        public static string cl0FlexiLinkReport_ConfigurationChecksum
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_ConfigurationChecksum);
            }
        }

        public static string cl0FlexiLinkReport_DeviceChecksum
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_DeviceChecksum);
            }
        }

        public static string cl0FlexiLinkReport_EfiBaudrate
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_EfiBaudrate);
            }
        }

        public static string cl0FlexiLinkReport_FirmwareVersion
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_FirmwareVersion);
            }
        }

        public static string cl0FlexiLinkReport_OnlineState
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_OnlineState);
            }
        }

        public static string cl0FlexiLinkReport_SerialNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_SerialNumber);
            }
        }

        public static string cl0FlexiLinkReport_ToolVersion
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_ToolVersion);
            }
        }

        public static string cl0FlexiLinkReport_TypeCode
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLinkReport_TypeCode);
            }
        }

        public static string cl0FlexiLoopElementCantBeConnectedBecauseCapabilityIsDisabled
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLoopElementCantBeConnectedBecauseCapabilityIsDisabled);
            }
        }

        public static string cl0FlexiLoopFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLoopFilter);
            }
        }

        public static string cl0FlexiLoopInputTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLoopInputTitle);
            }
        }

        public static string cl0FlexiLoopOutputTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FlexiLoopOutputTitle);
            }
        }

        /// <summary>
        /// The name mixes case as cl0FSStationReportName. Alphabetical placement ignores case,
        /// which is why it sits after the cl0FlexiLoop entries and before cl0GatewayFilter.
        /// </summary>
        public static string cl0FSStationReportName
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FSStationReportName);
            }
        }

        public static string cl0GatewayFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GatewayFilter);
            }
        }

        /// <summary>
        /// Thirteen cl0GPPro properties run from cl0GPProAddNoPrefixPostfix to
        /// cl0GPProUnknownStation. The three Add entries (no prefix or postfix, postfix, prefix)
        /// are separate ids, not one text with parameters chosen in this code.
        /// </summary>
        public static string cl0GPProAddNoPrefixPostfix
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProAddNoPrefixPostfix);
            }
        }

        public static string cl0GPProAddPostfix
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProAddPostfix);
            }
        }

        public static string cl0GPProAddPrefix
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProAddPrefix);
            }
        }

        public static string cl0GPProChooseFile
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProChooseFile);
            }
        }

        /// <summary>
        /// cl0GPProDuplicateSymbolsDetected, cl0GPProSymbolsTooLong and
        /// cl0GPProTooManySymbolsPresent are three separate keys. Any counting or length check
        /// their names point to is done by callers, not by these getters.
        /// </summary>
        public static string cl0GPProDuplicateSymbolsDetected
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProDuplicateSymbolsDetected);
            }
        }

        public static string cl0GPProPrefixSymbolsWithNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProPrefixSymbolsWithNumber);
            }
        }

        public static string cl0GPProResultDialogTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProResultDialogTitle);
            }
        }

        public static string cl0GPProSettingsDialogTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProSettingsDialogTitle);
            }
        }

        public static string cl0GPProSymbolsAutomaticallyChanged
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProSymbolsAutomaticallyChanged);
            }
        }

        public static string cl0GPProSymbolsTooLong
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProSymbolsTooLong);
            }
        }

        public static string cl0GPProTooManySymbolsPresent
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProTooManySymbolsPresent);
            }
        }

        public static string cl0GPProUnknownModule
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProUnknownModule);
            }
        }

        public static string cl0GPProUnknownStation
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GPProUnknownStation);
            }
        }

        /// <summary>
        /// cl0GW1DirectOutTitle and cl0GW2DirectOutTitle carry the digit in the name and in the id.
        /// No index is computed here, so a third variant needs its own property and ResourceIds
        /// member.
        /// </summary>
        public static string cl0GW1DirectOutTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GW1DirectOutTitle);
            }
        }

        public static string cl0GW2DirectOutTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0GW2DirectOutTitle);
            }
        }

        public static string cl0HintKeepCompatibility
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0HintKeepCompatibility);
            }
        }

        /// <summary>
        /// cl0HintUpgradeToVersion1 and cl0HintUpgradeToVersion2 are fixed, separate entries, with
        /// cl0LblUpgradeToVersion further down as a third one. None of them takes a version number
        /// as input, so the digit is part of the key, not a value substituted here.
        /// </summary>
        public static string cl0HintUpgradeToVersion1
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0HintUpgradeToVersion1);
            }
        }

        public static string cl0HintUpgradeToVersion2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0HintUpgradeToVersion2);
            }
        }

        public static string cl0IdentifyFdtFunction
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0IdentifyFdtFunction);
            }
        }

        public static string cl0ImportConfigurationDialog
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportConfigurationDialog);
            }
        }

        public static string cl0ImportConfigurationError
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportConfigurationError);
            }
        }

        public static string cl0ImportConfigurationMenuItem
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportConfigurationMenuItem);
            }
        }

        /// <summary>
        /// cl0ImportConfigurationPlausibilityCheckReport reads a different id from
        /// cl0LoadProjectPlausibilityCheckReport further down. The two report texts can differ even
        /// though their names end the same way.
        /// </summary>
        public static string cl0ImportConfigurationPlausibilityCheckReport
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportConfigurationPlausibilityCheckReport);
            }
        }

        /// <summary>
        /// cl0ImportContainsFlexiLinkBitsQuestion and cl0ImportDoesntContainFlexiLinkBits read
        /// separate keys. Picking the right one depends on the caller's own check, since these
        /// getters take no argument.
        /// </summary>
        public static string cl0ImportContainsFlexiLinkBitsQuestion
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportContainsFlexiLinkBitsQuestion);
            }
        }

        public static string cl0ImportCustomizedElements
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportCustomizedElements);
            }
        }

        public static string cl0ImportCustomModuleConfigFailed
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportCustomModuleConfigFailed);
            }
        }

        public static string cl0ImportDoesntContainFlexiLinkBits
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportDoesntContainFlexiLinkBits);
            }
        }

        public static string cl0ImportedCpuIsNewer
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportedCpuIsNewer);
            }
        }

        public static string cl0ImportedPieceCountExceedsMaximum
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportedPieceCountExceedsMaximum);
            }
        }

        public static string cl0ImportExportConfigurationDistributor
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportConfigurationDistributor);
            }
        }

        /// <summary>
        /// cl0ImportExportConfigurationFileExtension, its 2 and 3 forms and
        /// cl0ImportExportConfigurationFileFilter are four independent lookups. Nothing here joins
        /// them into a single filter string, so callers that need more than one must read each
        /// property.
        /// </summary>
        public static string cl0ImportExportConfigurationFileExtension
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportConfigurationFileExtension);
            }
        }

        public static string cl0ImportExportConfigurationFileExtension2
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportConfigurationFileExtension2);
            }
        }

        public static string cl0ImportExportConfigurationFileExtension3
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportConfigurationFileExtension3);
            }
        }

        public static string cl0ImportExportConfigurationFileFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportConfigurationFileFilter);
            }
        }

        /// <summary>
        /// cl0ImportExportConfigurationRevision and cl0ImportExportConfigurationRevisor differ in
        /// their final letters and read separate ids. A typo between them still compiles, because
        /// both exist.
        /// </summary>
        public static string cl0ImportExportConfigurationRevision
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportConfigurationRevision);
            }
        }

        public static string cl0ImportExportConfigurationRevisor
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportExportConfigurationRevisor);
            }
        }

        public static string cl0ImportFile
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportFile);
            }
        }

        public static string cl0ImportFileContainsFlexiLoopElementsButThisCapabilityIsDisabled
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportFileContainsFlexiLoopElementsButThisCapabilityIsDisabled);
            }
        }

        /// <summary>
        /// cl0ImportFileIsInvalid, cl0IncompatibleImportFile, cl0IncompatibleImportFileSelected and
        /// cl0InvalidImportFile are four separate keys. No getter here maps one case onto another,
        /// so changing one text leaves the others as they are.
        /// </summary>
        public static string cl0ImportFileIsInvalid
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportFileIsInvalid);
            }
        }

        public static string cl0ImportIsAborted
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportIsAborted);
            }
        }

        public static string cl0ImportLogicFailed
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportLogicFailed);
            }
        }

        public static string cl0ImportPleaseChooseFileName
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportPleaseChooseFileName);
            }
        }

        public static string cl0ImportUnknownError
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ImportUnknownError);
            }
        }

        public static string cl0IncompatibleImportFile
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0IncompatibleImportFile);
            }
        }

        public static string cl0IncompatibleImportFileSelected
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0IncompatibleImportFileSelected);
            }
        }

        /// <summary>
        /// Twenty cl0InfoArea_ entries start here and end at cl0InfoArea_UserLevel. Opposite states
        /// (Locked, Unverified, Verified; Online and Offline; Running and Stopped) each have their
        /// own property, so callers pick the text by choosing the property rather than passing a
        /// flag.
        /// </summary>
        public static string cl0InfoArea_ApplicationName
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ApplicationName);
            }
        }

        public static string cl0InfoArea_ChecksumDevice
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ChecksumDevice);
            }
        }

        public static string cl0InfoArea_ChecksumTool
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ChecksumTool);
            }
        }

        public static string cl0InfoArea_CommunicationFailure
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_CommunicationFailure);
            }
        }

        public static string cl0InfoArea_ConfigurationDate
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ConfigurationDate);
            }
        }

        public static string cl0InfoArea_ConfigurationLocked
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ConfigurationLocked);
            }
        }

        public static string cl0InfoArea_ConfigurationsAreDifferent
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ConfigurationsAreDifferent);
            }
        }

        public static string cl0InfoArea_ConfigurationsAreEqual
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ConfigurationsAreEqual);
            }
        }

        public static string cl0InfoArea_ConfigurationUnverified
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ConfigurationUnverified);
            }
        }

        public static string cl0InfoArea_ConfigurationVerified
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_ConfigurationVerified);
            }
        }

        /// <summary>
        /// The cl0InfoArea_DeviceConfiguration entries mirror the plain cl0InfoArea_Configuration
        /// ones but read different ids. A device-side text and a tool-side text can change
        /// independently.
        /// </summary>
        public static string cl0InfoArea_DeviceConfigurationInvalid
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_DeviceConfigurationInvalid);
            }
        }

        public static string cl0InfoArea_DeviceConfigurationLocked
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_DeviceConfigurationLocked);
            }
        }

        public static string cl0InfoArea_DeviceConfigurationUnverified
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_DeviceConfigurationUnverified);
            }
        }

        public static string cl0InfoArea_DeviceConfigurationValid
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_DeviceConfigurationValid);
            }
        }

        public static string cl0InfoArea_DeviceConfigurationVerified
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_DeviceConfigurationVerified);
            }
        }

        public static string cl0InfoArea_HeadOnline
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_HeadOnline);
            }
        }

        public static string cl0InfoArea_HeadRunning
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_HeadRunning);
            }
        }

        public static string cl0InfoArea_HeadStopped
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_HeadStopped);
            }
        }

        public static string cl0InfoArea_NoHeadAvailable
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_NoHeadAvailable);
            }
        }

        public static string cl0InfoArea_SpecifyHead
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_SpecifyHead);
            }
        }

        public static string cl0InfoArea_SystemOffline
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_SystemOffline);
            }
        }

        public static string cl0InfoArea_SystemOnline
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_SystemOnline);
            }
        }

        public static string cl0InfoArea_Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_Title);
            }
        }

        public static string cl0InfoArea_UserLevel
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InfoArea_UserLevel);
            }
        }

        public static string cl0InitializeStationProgressMessage
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InitializeStationProgressMessage);
            }
        }

        /// <summary>
        /// cl0InputObjectOfGateway1OnSbusPlusTitle and its Gateway2 partner are numbered in the
        /// name, like the cl0GW entries. Each number has its own fixed key here.
        /// </summary>
        public static string cl0InputObjectOfGateway1OnSbusPlusTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InputObjectOfGateway1OnSbusPlusTitle);
            }
        }

        public static string cl0InputObjectOfGateway2OnSbusPlusTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InputObjectOfGateway2OnSbusPlusTitle);
            }
        }

        public static string cl0InvalidImportFile
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0InvalidImportFile);
            }
        }

        public static string cl0JumpToLogicEditorMenuTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0JumpToLogicEditorMenuTitle);
            }
        }

        /// <summary>
        /// cl0LblCancel, cl0LblKeepCompatibility and cl0LblUpgradeToVersion share the cl0Lbl
        /// prefix, which only groups them by name. Each reads one id and has no link to the cl0Hint
        /// entries above.
        /// </summary>
        public static string cl0LblCancel
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LblCancel);
            }
        }

        public static string cl0LblKeepCompatibility
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LblKeepCompatibility);
            }
        }

        public static string cl0LblUpgradeToVersion
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LblUpgradeToVersion);
            }
        }

        public static string cl0LoadProjectPlausibilityCheckReport
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LoadProjectPlausibilityCheckReport);
            }
        }

        /// <summary>
        /// The four cl0LocalApplicationDataAreaSection titles are numbered 1 to 4 in both the
        /// property and the id. A fifth section needs a new member in ResourceIds and a new
        /// property, since no index is passed in.
        /// </summary>
        public static string cl0LocalApplicationDataAreaSection1Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocalApplicationDataAreaSection1Title);
            }
        }

        public static string cl0LocalApplicationDataAreaSection2Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocalApplicationDataAreaSection2Title);
            }
        }

        public static string cl0LocalApplicationDataAreaSection3Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocalApplicationDataAreaSection3Title);
            }
        }

        public static string cl0LocalApplicationDataAreaSection4Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocalApplicationDataAreaSection4Title);
            }
        }

        public static string cl0LocalApplicationDataFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocalApplicationDataFilter);
            }
        }

        public static string cl0LocationStatusBitsTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocationStatusBitsTitle);
            }
        }

        public static string cl0LocationStatusFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LocationStatusFilter);
            }
        }

        /// <summary>
        /// Six cl0LogicAndIODiscrepancyPlausiCheck_ entries come in two sets of three: chapter
        /// title, explanation and column header, once plain and once with the _NotUsedInAppGen_
        /// infix. Each of the six is its own lookup.
        /// </summary>
        public static string cl0LogicAndIODiscrepancyPlausiCheck_ChapterTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicAndIODiscrepancyPlausiCheck_ChapterTitle);
            }
        }

        public static string cl0LogicAndIODiscrepancyPlausiCheck_Explanation
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicAndIODiscrepancyPlausiCheck_Explanation);
            }
        }

        public static string cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_ChapterTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_ChapterTitle);
            }
        }

        public static string cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_Explanation
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_Explanation);
            }
        }

        public static string cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_TitleColumnHeader
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicAndIODiscrepancyPlausiCheck_NotUsedInAppGen_TitleColumnHeader);
            }
        }

        public static string cl0LogicAndIODiscrepancyPlausiCheck_TitleColumnHeader
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicAndIODiscrepancyPlausiCheck_TitleColumnHeader);
            }
        }

        public static string cl0LogicIntermediateOutputsTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicIntermediateOutputsTitle);
            }
        }

        public static string cl0LogicResultFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0LogicResultFilter);
            }
        }

        public static string cl0MarkerEditor_Explanation
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MarkerEditor_Explanation);
            }
        }

        public static string cl0MarkerEditor_Title
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0MarkerEditor_Title);
            }
        }

        /// <summary>
        /// cl0ModStatusTitle, cl0ModuleStatusExportFileMask and cl0ModuleStatusFilter use two
        /// spellings of the prefix. They are still three separate ids, so a search for one spelling
        /// misses the other.
        /// </summary>
        public static string cl0ModStatusTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModStatusTitle);
            }
        }

        public static string cl0ModuleIsFullySupported
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleIsFullySupported);
            }
        }

        public static string cl0ModuleSelectorCompatibility
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorCompatibility);
            }
        }

        /// <summary>
        /// The cl0ModuleSelector properties from here to cl0ModuleSelectorXTModules each return one
        /// fixed text. The _PO_ group (EFI, Inputs, Outputs, Revision) is grouped only by name,
        /// with no shared logic.
        /// </summary>
        public static string cl0ModuleSelectorCpuModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorCpuModules);
            }
        }

        public static string cl0ModuleSelectorGatewayModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorGatewayModules);
            }
        }

        public static string cl0ModuleSelectorPO_EFI
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorPO_EFI);
            }
        }

        public static string cl0ModuleSelectorPO_Inputs
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorPO_Inputs);
            }
        }

        public static string cl0ModuleSelectorPO_Outputs
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorPO_Outputs);
            }
        }

        public static string cl0ModuleSelectorPO_Revision
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorPO_Revision);
            }
        }

        public static string cl0ModuleSelectorRelayModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorRelayModules);
            }
        }

        public static string cl0ModuleSelectorVariant
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorVariant);
            }
        }

        /// <summary>
        /// cl0ModuleSelectorVariantStandard and cl0ModuleSelectorVariant read separate keys, so one
        /// is not derived from the other by appending text here.
        /// </summary>
        public static string cl0ModuleSelectorVariantStandard
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorVariantStandard);
            }
        }

        public static string cl0ModuleSelectorXTModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSelectorXTModules);
            }
        }

        public static string cl0ModuleStatusExportFileMask
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleStatusExportFileMask);
            }
        }

        public static string cl0ModuleStatusFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleStatusFilter);
            }
        }

        /// <summary>
        /// The four cl0ModuleSummary_ getters end the sequence in this part of the class. A later
        /// entry in ResourceIds, by the same alphabetical rule, would follow
        /// cl0ModuleSummary_ErrorMessages.
        /// </summary>
        public static string cl0ModuleSummary_AssemblyFileVersion
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSummary_AssemblyFileVersion);
            }
        }

        public static string cl0ModuleSummary_ChapterTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSummary_ChapterTitle);
            }
        }

        public static string cl0ModuleSummary_Device
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSummary_Device);
            }
        }

        public static string cl0ModuleSummary_ErrorMessages
        {
            get
            {
                // Like every getter here, it returns GetString's result as is, without trimming,
                // formatting or a null check. Any placeholders in the text are filled in by the
                // caller, and an empty or missing result reaches the caller unchanged.
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ModuleSummary_ErrorMessages);
            }
        }


    }
}
