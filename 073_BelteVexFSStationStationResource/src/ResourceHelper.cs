using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;
using System.Diagnostics;

namespace BelteVex.FSStation.Station.Resources
{
    public static partial class ResourceHelper
    {

        public static FSResourcePackage ResourcePackage
        {
            get
            {
                return _resourcePackage;
            }
        }

        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string availableResourceId in ResourceHelper.ResourceIds.AvailableResourceIds)
            {
                if(resourceId == availableResourceId)
                {
                    return;
                }
            }
        }

        public static System.Drawing.Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        public static string GetString(string resourceId)
        {
            return ResourcePackage.GetString(resourceId);
        }

        public static ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new ResourceLocalizable(ResourcePackage, resourceId);
        }

		public static string cb0AddNote 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0AddNote);
            }
        }

		public static string cb0Cancel 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0Cancel);
            }
        }

		public static string cb0OK 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0OK);
            }
        }

		public static string cb0OpenPartialApp 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0OpenPartialApp);
            }
        }

		public static string cb0SavePartialApp 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0SavePartialApp);
            }
        }

		public static string cb0ScidDifferenceDoDisconnect 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0ScidDifferenceDoDisconnect);
            }
        }

		public static string cb0ScidDifferenceDoDownload 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0ScidDifferenceDoDownload);
            }
        }

		public static string cb0ScidDifferenceDoScan 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0ScidDifferenceDoScan);
            }
        }

		public static string cb0ScidDifferenceDoStayConnected 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0ScidDifferenceDoStayConnected);
            }
        }

		public static string cb0UsePartialApp 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cb0UsePartialApp);
            }
        }

		public static string cf0NoPdfInstalled 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cf0NoPdfInstalled);
            }
        }

		public static string ch0ConfigDialog_IsChannelParameterMandatory 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigDialog_IsChannelParameterMandatory);
            }
        }

		public static string ch0ConfigDialog_IsChannelParameterVisibleWhenEditingAnElement 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigDialog_IsChannelParameterVisibleWhenEditingAnElement);
            }
        }

		public static string ch0ConfigDialog_RemoveSubElementButton 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigDialog_RemoveSubElementButton);
            }
        }

		public static string ch0ConfigurationArea_EditTagNames 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_EditTagNames);
            }
        }

		public static string ch0ConfigurationArea_ExportConfiguration 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_ExportConfiguration);
            }
        }

		public static string ch0ConfigurationArea_ExportOpcXml 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_ExportOpcXml);
            }
        }

		public static string ch0ConfigurationArea_GPProExport 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_GPProExport);
            }
        }

		public static string ch0ConfigurationArea_ImportConfiguration 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_ImportConfiguration);
            }
        }

		public static string ch0ConfigurationArea_MakeReadOnly 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_MakeReadOnly);
            }
        }

		public static string ch0ConfigurationArea_MakeWritable 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_MakeWritable);
            }
        }

		public static string ch0ConfigurationArea_ShowPIViewer 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_ShowPIViewer);
            }
        }

		public static string ch0ConfigurationArea_ShowSettings 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_ShowSettings);
            }
        }

		public static string ch0ConfigurationArea_SwitchView 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_SwitchView);
            }
        }

		public static string ch0ConfigurationArea_Trash 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0ConfigurationArea_Trash);
            }
        }

		public static string ch0Print 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Print);
            }
        }

		public static string ch0Refresh 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Refresh);
            }
        }

        public static string ch0Reporting_Locked
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Reporting_Locked);
            }
        }

		public static string ch0Reporting_Unverified 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Reporting_Unverified);
            }
        }

		public static string ch0Reporting_Verified 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Reporting_Verified);
            }
        }

		public static string ch0Save 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Save);
            }
        }

		public static string ch0Station_CommunicationFailure 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_CommunicationFailure);
            }
        }

		public static string ch0Station_HeadOnline 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_HeadOnline);
            }
        }

		public static string ch0Station_Locked 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_Locked);
            }
        }

		public static string ch0Station_Offline 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_Offline);
            }
        }

		public static string ch0Station_OnlineEditMode 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_OnlineEditMode);
            }
        }

		public static string ch0Station_SystemOnline 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_SystemOnline);
            }
        }

		public static string ch0Station_Unlocked 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_Unlocked);
            }
        }

		public static string ch0Station_Unverified 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_Unverified);
            }
        }

		public static string ch0Station_Verified 
		{
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.ch0Station_Verified);
            }
        }

        public static string cl0_AggMsg_DifferentModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DifferentModules);
            }
        }

        public static string cl0_AggMsg_DifferentModulesForDmlOrCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DifferentModulesForDmlOrCml);
            }
        }

        public static string cl0_AggMsg_DifferentModulesForPml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DifferentModulesForPml);
            }
        }

        public static string cl0_AggMsg_DmlHasIncompatibleModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DmlHasIncompatibleModules);
            }
        }

        public static string cl0_AggMsg_DmlHasIncompatibleModuleVariants
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DmlHasIncompatibleModuleVariants);
            }
        }

        public static string cl0_AggMsg_DmlHasUnknownModuleType
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DmlHasUnknownModuleType);
            }
        }

        public static string cl0_AggMsg_DmlHasUnsupportedModuleVariants
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DmlHasUnsupportedModuleVariants);
            }
        }

        public static string cl0_AggMsg_DownloadIsNotPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DownloadIsNotPossible);
            }
        }

        public static string cl0_AggMsg_DownloadIsPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_DownloadIsPossible);
            }
        }

        public static string cl0_AggMsg_ForceDownloadIsNeeded
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_ForceDownloadIsNeeded);
            }
        }

        public static string cl0_AggMsg_HeadOnlineIsNotPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_HeadOnlineIsNotPossible);
            }
        }

        public static string cl0_AggMsg_HeadOnlineIsPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_HeadOnlineIsPossible);
            }
        }

        public static string cl0_AggMsg_IncompatibleDmlRevision
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_IncompatibleDmlRevision);
            }
        }

        public static string cl0_AggMsg_InvalidDmlDetected
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_InvalidDmlDetected);
            }
        }

        public static string cl0_AggMsg_NewerRevisionInPml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_NewerRevisionInPml);
            }
        }

        public static string cl0_AggMsg_PmlHasIncompatibleModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_PmlHasIncompatibleModules);
            }
        }

        public static string cl0_AggMsg_PmlHasIncompatibleModuleVariants
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_PmlHasIncompatibleModuleVariants);
            }
        }

        public static string cl0_AggMsg_PmlHasUnknownModuleType
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_PmlHasUnknownModuleType);
            }
        }

        public static string cl0_AggMsg_PmlHasUnsupportedModuleVariants
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_PmlHasUnsupportedModuleVariants);
            }
        }

        public static string cl0_AggMsg_RevisionFallback
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_RevisionFallback);
            }
        }

        public static string cl0_AggMsg_RevisionFallbackForLoad
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_RevisionFallbackForLoad);
            }
        }

        public static string cl0_AggMsg_StationCreationIsNotPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_StationCreationIsNotPossible);
            }
        }

        public static string cl0_AggMsg_SystemOnlineIsPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_SystemOnlineIsPossible);
            }
        }

        public static string cl0_AggMsg_UnsupportedDesignerTool_ConfigCreatedWithNewerFsd
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_UnsupportedDesignerTool_ConfigCreatedWithNewerFsd);
            }
        }

        public static string cl0_AggMsg_UnsupportedDesignerTool
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_UnsupportedDesignerTool);
            }
        }

        public static string cl0_AggMsg_UnsupportedMemoryPlug
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_UnsupportedMemoryPlug);
            }
        }

        public static string cl0_AggMsg_UnsupportedToolVersion
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_UnsupportedToolVersion);
            }
        }

        public static string cl0_AggMsg_UploadIsNotPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_UploadIsNotPossible);
            }
        }

        public static string cl0_AggMsg_UploadIsPossible
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_UploadIsPossible);
            }
        }

        public static string cl0_AggMsg_UploadWarning
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_AggMsg_UploadWarning);
            }
        }

        public static string cl0_PosMsg_CmlRevisionLargerThanDml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_CmlRevisionLargerThanDml);
            }
        }

        public static string cl0_PosMsg_DifferentModules
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_DifferentModules);
            }
        }

        public static string cl0_PosMsg_DifferentModulesDmlCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_DifferentModulesDmlCml);
            }
        }

        public static string cl0_PosMsg_DifferentModulesPmlCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_DifferentModulesPmlCml);
            }
        }

        public static string cl0_PosMsg_DifferentRevision
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_DifferentRevision);
            }
        }

        public static string cl0_PosMsg_DifferentRevisionPmlCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_DifferentRevisionPmlCml);
            }
        }

        public static string cl0_PosMsg_IncompatibleModule
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_IncompatibleModule);
            }
        }

        public static string cl0_PosMsg_IncompatibleModuleVariant
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_IncompatibleModuleVariant);
            }
        }

        public static string cl0_PosMsg_IncompatibleRevision
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_IncompatibleRevision);
            }
        }

        public static string cl0_PosMsg_IncompatibleRevisionDmlCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_IncompatibleRevisionDmlCml);
            }
        }

        public static string cl0_PosMsg_IncompatibleRevisionPmlCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_IncompatibleRevisionPmlCml);
            }
        }

        public static string cl0_PosMsg_ModuleIsFullySupported
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_ModuleIsFullySupported);
            }
        }

        public static string cl0_PosMsg_NewerRevisionInPml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_NewerRevisionInPml);
            }
        }

        public static string cl0_PosMsg_RevisionFallback
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_RevisionFallback);
            }
        }

        public static string cl0_PosMsg_RevisionFallbackForConnect
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_RevisionFallbackForConnect);
            }
        }

        public static string cl0_PosMsg_RevisionFallbackForLoad
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_RevisionFallbackForLoad);
            }
        }

        public static string cl0_PosMsg_UnsupportedDesignerTool
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_UnsupportedDesignerTool);
            }
        }

        public static string cl0_PosMsg_UnsupportedMemoryPlug
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_UnsupportedMemoryPlug);
            }
        }

        public static string cl0_PosMsg_UnsupportedModuleVariant
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_UnsupportedModuleVariant);
            }
        }

        public static string cl0_PosMsg_UnsupportedToolVersion
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_UnsupportedToolVersion);
            }
        }

        public static string cl0_PosMsg_UnsupportedToolVersionDmlCml
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_UnsupportedToolVersionDmlCml);
            }
        }

        public static string cl0_PosMsg_UnsupportedTypeCode
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0_PosMsg_UnsupportedTypeCode);
            }
        }

        public static string cl0AccessMgmt_AccessMgmtIsDisabled
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_AccessMgmtIsDisabled);
            }
        }

        public static string cl0AccessMgmt_AuthorizedClient
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_AuthorizedClient);
            }
        }

        public static string cl0AccessMgmt_AuthorizedClientAndSuperUserPasswordNotSet
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_AuthorizedClientAndSuperUserPasswordNotSet);
            }
        }

        public static string cl0AccessMgmt_AuthorizedClientDescription
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_AuthorizedClientDescription);
            }
        }

        public static string cl0AccessMgmt_AuthorizedClientPasswordNotSet
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_AuthorizedClientPasswordNotSet);
            }
        }

        public static string cl0AccessMgmt_Cancel
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_Cancel);
            }
        }

        public static string cl0AccessMgmt_ChangePasswordDialog
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_ChangePasswordDialog);
            }
        }

        public static string cl0AccessMgmt_ConfirmPassword
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_ConfirmPassword);
            }
        }

        public static string cl0AccessMgmt_CurrentRole
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_CurrentRole);
            }
        }

        public static string cl0AccessMgmt_EnableAccessMgmt
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_EnableAccessMgmt);
            }
        }

        public static string cl0AccessMgmt_LogIn
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_LogIn);
            }
        }

        public static string cl0AccessMgmt_LogInDialog
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_LogInDialog);
            }
        }

        public static string cl0AccessMgmt_LogOff
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_LogOff);
            }
        }

        public static string cl0AccessMgmt_Maintenance
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_Maintenance);
            }
        }

        public static string cl0AccessMgmt_PageProtectedUnableToDisconnect
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_PageProtectedUnableToDisconnect);
            }
        }

        public static string cl0AccessMgmt_Password
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_Password);
            }
        }

        public static string cl0AccessMgmt_PasswordLengthError
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_PasswordLengthError);
            }
        }

        public static string cl0AccessMgmt_Passwords
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_Passwords);
            }
        }

        public static string cl0AccessMgmt_PasswordsAreDifferent
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_PasswordsAreDifferent);
            }
        }

        public static string cl0AccessMgmt_PasswordsAreEmpty
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_PasswordsAreEmpty);
            }
        }

        public static string cl0AccessMgmt_SetPassword
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_SetPassword);
            }
        }

        public static string cl0AccessMgmt_SettingsDialog
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_SettingsDialog);
            }
        }

        public static string cl0AccessMgmt_SuperUser
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_SuperUser);
            }
        }

        public static string cl0AccessMgmt_SuperUserDescription
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_SuperUserDescription);
            }
        }

        public static string cl0AccessMgmt_SuperUserPasswordNotSet
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_SuperUserPasswordNotSet);
            }
        }

        public static string cl0AccessMgmt_UserRole
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_UserRole);
            }
        }

        public static string cl0AccessMgmt_WrongPassword
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AccessMgmt_WrongPassword);
            }
        }

        public static string cl0AllFilesFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AllFilesFilter);
            }
        }

        public static string cl0ApplicationDataDirectory
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ApplicationDataDirectory);
            }
        }

        public static string cl0ArbiterRunsDifferentOnlineUseCase
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0ArbiterRunsDifferentOnlineUseCase);
            }
        }

        public static string cl0AvailablePartialApps
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0AvailablePartialApps);
            }
        }

        public static string cl0BESplitIDControl
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BESplitIDControl);
            }
        }

        public static string cl0BESplitIDNoSplitterBox
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BESplitIDNoSplitterBox);
            }
        }

        public static string cl0BESplitIDSplitID0
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BESplitIDSplitID0);
            }
        }

        public static string cl0BitTable_TitleColumnHeader
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BitTable_TitleColumnHeader);
            }
        }

        public static string cl0BtnCancel
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BtnCancel);
            }
        }

        public static string cl0BtnKeepCompatibility
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BtnKeepCompatibility);
            }
        }

        public static string cl0BtnUpgrade
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0BtnUpgrade);
            }
        }

        public static string cl0CancelButton
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0CancelButton);
            }
        }

        public static string cl0CantChangeModuleTagName
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0CantChangeModuleTagName);
            }
        }

        public static string cl0CantSaveProjectBecauseOfFailedPlausiChecks
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0CantSaveProjectBecauseOfFailedPlausiChecks);
            }
        }

        public static string cl0Cat1EncoderClass
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat1EncoderClass);
            }
        }

        public static string cl0Cat1FlexiLine
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat1FlexiLine);
            }
        }

        public static string cl0Cat1FlexiLoop
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat1FlexiLoop);
            }
        }

        public static string cl0Cat1InputClass
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat1InputClass);
            }
        }

        public static string cl0Cat1OutputClass
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat1OutputClass);
            }
        }

        public static string cl0Cat1SdlElements
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat1SdlElements);
            }
        }

        public static string cl0Cat2ABIncrementalEncoder
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2ABIncrementalEncoder);
            }
        }

        public static string cl0Cat2AnalogEncoders
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2AnalogEncoders);
            }
        }

        public static string cl0Cat2BasicEncoder
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2BasicEncoder);
            }
        }

        public static string cl0Cat2ControlDevices
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2ControlDevices);
            }
        }

        public static string cl0Cat2ElectricalSymbols
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2ElectricalSymbols);
            }
        }

        public static string cl0Cat2ESPE
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2ESPE);
            }
        }

        public static string cl0Cat2FlexiLine
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2FlexiLine);
            }
        }

        public static string cl0Cat2FlexiLoop
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2FlexiLoop);
            }
        }

        public static string cl0Cat2Gateway
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2Gateway);
            }
        }

        public static string cl0Cat2Graphics
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2Graphics);
            }
        }

        public static string cl0Cat2Interlocks
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2Interlocks);
            }
        }

        public static string cl0Cat2ModeSwitches
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2ModeSwitches);
            }
        }

        public static string cl0Cat2NonContactSwitches
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2NonContactSwitches);
            }
        }

        public static string cl0Cat2PpiEncoder
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2PpiEncoder);
            }
        }

        public static string cl0Cat2SafeEncoder
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2SafeEncoder);
            }
        }

        public static string cl0Cat2SafetyMat
        {
            get
            {
                return ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0Cat2SafetyMat);
            }
        }
    }
}
