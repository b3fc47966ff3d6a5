using System.Diagnostics;

#pragma warning disable 1591

namespace BelteVex.Misc.Resources
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class ResourceHelper
    {
        private static readonly string _resourcesPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Resources";
        private static readonly string _resourcesBaseName = "Misc";
        private static readonly Dorreren.ResourceManagement.FSResourcePackage _resourcePackage = Dorreren.ResourceManagement.FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

        public static class ResourceIds
        {
            public static System.Collections.Generic.IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return cl0CancelButton;
                    yield return cl0ConfigDialog_ApplicationName;
                    yield return cl0ConfigDialog_BomPageTitle;
                    yield return cl0ConfigDialog_Description;
                    yield return cl0ConfigDialog_EncoderPieceCount;
                    yield return cl0ConfigDialog_InternalItemNumber;
                    yield return cl0ConfigDialog_Manufacturer;
                    yield return cl0ConfigDialog_PartNumber;
                    yield return cl0ConfigDialog_PieceCount;
                    yield return cl0ConfigDialog_TagName;
                    yield return cl0ConfigDialog_Type;
                    yield return cl0Element_DeleteTemplateMenuItem;
                    yield return cl0Element_EditMenuItem;
                    yield return cl0Element_EditTemplateMenuItem;
                    yield return cl0Element_ExpandMenuItem;
                    yield return cl0Element_ExportMenuItem;
                    yield return cl0Element_ImportMenuItem;
                    yield return cl0Element_ShowElementTemplateXmlMenuItem;
                    yield return cl0Element_ReloadElementTemplatesMenuItem;
                    yield return cl0Element_RemoveMenuItem;
                    yield return cl0Element_SaveAsTemplateMenuItem;
                    yield return cl0LicenseManagerInfoHtmlHeader1;
                    yield return cl0LicenseManagerInfoHtmlRegisterLaterButton;
                    yield return cl0LicenseManagerInfoHtmlRegisterNowButton;
                    yield return cl0LicenseManagerInfoHtmlText1;
                    yield return cl0LicenseManagerInfoHtmlText2;
                    yield return cl0LicenseManagerLicenseCouldNotRegisterDialogTitle;
                    yield return cl0LicenseManagerLicenseCouldNotRegisterErrorText;
                    yield return cl0LicenseManagerLicenseDataDialogTitle;
                    yield return cl0LicenseManagerLicenseDataUserCompanyLabel;
                    yield return cl0LicenseManagerLicenseDataUserEmailLabel;
                    yield return cl0LicenseManagerLicenseDataUserNameLabel;
                    yield return cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut;
                    yield return cl0LicenseManagerLicenseSubscribeNewsletter;
                    yield return cl0LicenseManagerLicenseSuccesfully;
                    yield return cl0LicenseManagerLicenseSuccesfullyTitle;
                    yield return cl0NetworkAdapterTitleLocalIpAddress;
                    yield return cl0NetworkAdapterTitleMacAddress;
                    yield return cl0OkButton;
                    yield return cl0ProgressBtnClose;
                    yield return cl0ProgressButton_Abort;
                    yield return cl0ProgressButton_Cancel;
                    yield return cl0ProgressButton_Ignore;
                    yield return cl0ProgressButton_No;
                    yield return cl0ProgressButton_OK;
                    yield return cl0ProgressButton_Retry;
                    yield return cl0ProgressButton_Yes;
                    yield return cl0ProgressMessages;
                    yield return cl0ProgressTitel;
                    yield return cl0UnsavedChangesQuestion;
                    yield return cl0MessageBoxButton_Abort;
                    yield return cl0MessageBoxButton_Cancel;
                    yield return cl0MessageBoxButton_Ignore;
                    yield return cl0MessageBoxButton_No;
                    yield return cl0MessageBoxButton_OK;
                    yield return cl0MessageBoxButton_Retry;
                    yield return cl0MessageBoxButton_Yes;
                    yield return cl0Element_ShowPhasedOutElementsMenuItem;
                }
            }

            public static string cl0CancelButton { get { return "cl0CancelButton"; } }
            public static string cl0ConfigDialog_ApplicationName { get { return "cl0ConfigDialog_ApplicationName"; } }
            public static string cl0ConfigDialog_BomPageTitle { get { return "cl0ConfigDialog_BomPageTitle"; } }
            public static string cl0ConfigDialog_Description { get { return "cl0ConfigDialog_Description"; } }
            public static string cl0ConfigDialog_EncoderPieceCount { get { return "cl0ConfigDialog_EncoderPieceCount"; } }
            public static string cl0ConfigDialog_InternalItemNumber { get { return "cl0ConfigDialog_InternalItemNumber"; } }
            public static string cl0ConfigDialog_Manufacturer { get { return "cl0ConfigDialog_Manufacturer"; } }
            public static string cl0ConfigDialog_PartNumber { get { return "cl0ConfigDialog_PartNumber"; } }
            public static string cl0ConfigDialog_PieceCount { get { return "cl0ConfigDialog_PieceCount"; } }
            public static string cl0ConfigDialog_TagName { get { return "cl0ConfigDialog_TagName"; } }
            public static string cl0ConfigDialog_Type { get { return "cl0ConfigDialog_Type"; } }
            public static string cl0Element_DeleteTemplateMenuItem { get { return "cl0Element_DeleteTemplateMenuItem"; } }
            public static string cl0Element_EditMenuItem { get { return "cl0Element_EditMenuItem"; } }
            public static string cl0Element_EditTemplateMenuItem { get { return "cl0Element_EditTemplateMenuItem"; } }
            public static string cl0Element_ExpandMenuItem { get { return "cl0Element_ExpandMenuItem"; } }
            public static string cl0Element_ExportMenuItem { get { return "cl0Element_ExportMenuItem"; } }
            public static string cl0Element_ImportMenuItem { get { return "cl0Element_ImportMenuItem"; } }
            public static string cl0Element_ShowElementTemplateXmlMenuItem { get { return "cl0Element_ShowElementTemplateXmlMenuItem"; } }
            public static string cl0Element_ReloadElementTemplatesMenuItem { get { return "cl0Element_ReloadElementTemplatesMenuItem"; } }
            public static string cl0Element_RemoveMenuItem { get { return "cl0Element_RemoveMenuItem"; } }
            public static string cl0Element_SaveAsTemplateMenuItem { get { return "cl0Element_SaveAsTemplateMenuItem"; } }
            public static string cl0LicenseManagerInfoHtmlHeader1 { get { return "cl0LicenseManagerInfoHtmlHeader1"; } }
            public static string cl0LicenseManagerInfoHtmlRegisterLaterButton { get { return "cl0LicenseManagerInfoHtmlRegisterLaterButton"; } }
            public static string cl0LicenseManagerInfoHtmlRegisterNowButton { get { return "cl0LicenseManagerInfoHtmlRegisterNowButton"; } }
            public static string cl0LicenseManagerInfoHtmlText1 { get { return "cl0LicenseManagerInfoHtmlText1"; } }
            public static string cl0LicenseManagerInfoHtmlText2 { get { return "cl0LicenseManagerInfoHtmlText2"; } }
            public static string cl0LicenseManagerLicenseCouldNotRegisterDialogTitle { get { return "cl0LicenseManagerLicenseCouldNotRegisterDialogTitle"; } }
            public static string cl0LicenseManagerLicenseCouldNotRegisterErrorText { get { return "cl0LicenseManagerLicenseCouldNotRegisterErrorText"; } }
            public static string cl0LicenseManagerLicenseDataDialogTitle { get { return "cl0LicenseManagerLicenseDataDialogTitle"; } }
            public static string cl0LicenseManagerLicenseDataUserCompanyLabel { get { return "cl0LicenseManagerLicenseDataUserCompanyLabel"; } }
            public static string cl0LicenseManagerLicenseDataUserEmailLabel { get { return "cl0LicenseManagerLicenseDataUserEmailLabel"; } }
            public static string cl0LicenseManagerLicenseDataUserNameLabel { get { return "cl0LicenseManagerLicenseDataUserNameLabel"; } }
            public static string cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut { get { return "cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut"; } }
            public static string cl0LicenseManagerLicenseSubscribeNewsletter { get { return "cl0LicenseManagerLicenseSubscribeNewsletter"; } }
            public static string cl0LicenseManagerLicenseSuccesfully { get { return "cl0LicenseManagerLicenseSuccesfully"; } }
            public static string cl0LicenseManagerLicenseSuccesfullyTitle { get { return "cl0LicenseManagerLicenseSuccesfullyTitle"; } }
            public static string cl0NetworkAdapterTitleLocalIpAddress { get { return "cl0NetworkAdapterTitleLocalIpAddress"; } }
            public static string cl0NetworkAdapterTitleMacAddress { get { return "cl0NetworkAdapterTitleMacAddress"; } }
            public static string cl0OkButton { get { return "cl0OkButton"; } }
            public static string cl0ProgressBtnClose { get { return "cl0ProgressBtnClose"; } }
            public static string cl0ProgressButton_Abort { get { return "cl0ProgressButton_Abort"; } }
            public static string cl0ProgressButton_Cancel { get { return "cl0ProgressButton_Cancel"; } }
            public static string cl0ProgressButton_Ignore { get { return "cl0ProgressButton_Ignore"; } }
            public static string cl0ProgressButton_No { get { return "cl0ProgressButton_No"; } }
            public static string cl0ProgressButton_OK { get { return "cl0ProgressButton_OK"; } }
            public static string cl0ProgressButton_Retry { get { return "cl0ProgressButton_Retry"; } }
            public static string cl0ProgressButton_Yes { get { return "cl0ProgressButton_Yes"; } }
            public static string cl0ProgressMessages { get { return "cl0ProgressMessages"; } }
            public static string cl0ProgressTitel { get { return "cl0ProgressTitel"; } }
            public static string cl0UnsavedChangesQuestion { get { return "cl0UnsavedChangesQuestion"; } }
            public static string cl0MessageBoxButton_Abort { get { return "cl0MessageBoxButton_Abort"; } }
            public static string cl0MessageBoxButton_Cancel { get { return "cl0MessageBoxButton_Cancel"; } }
            public static string cl0MessageBoxButton_Ignore { get { return "cl0MessageBoxButton_Ignore"; } }
            public static string cl0MessageBoxButton_No { get { return "cl0MessageBoxButton_No"; } }
            public static string cl0MessageBoxButton_OK { get { return "cl0MessageBoxButton_OK"; } }
            public static string cl0MessageBoxButton_Retry { get { return "cl0MessageBoxButton_Retry"; } }
            public static string cl0MessageBoxButton_Yes { get { return "cl0MessageBoxButton_Yes"; } }
            public static string cl0Element_ShowPhasedOutElementsMenuItem { get { return "cl0Element_ShowPhasedOutElementsMenuItem"; } }
        }

        public static Dorreren.ResourceManagement.FSResourcePackage ResourcePackage { get { return _resourcePackage; } }

        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string availableResourceId in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == availableResourceId) return;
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

        public static Norvatec.Nessy.Misc.Utils.ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new Norvatec.Nessy.Misc.Utils.ResourceLocalizable(ResourcePackage, resourceId);
        }

        public static string cl0CancelButton { get { return ResourcePackage.GetString(ResourceIds.cl0CancelButton); } }
        public static string cl0ConfigDialog_ApplicationName { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_ApplicationName); } }
        public static string cl0ConfigDialog_BomPageTitle { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_BomPageTitle); } }
        public static string cl0ConfigDialog_Description { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Description); } }
        public static string cl0ConfigDialog_EncoderPieceCount { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_EncoderPieceCount); } }
        public static string cl0ConfigDialog_InternalItemNumber { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_InternalItemNumber); } }
        public static string cl0ConfigDialog_Manufacturer { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Manufacturer); } }
        public static string cl0ConfigDialog_PartNumber { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_PartNumber); } }
        public static string cl0ConfigDialog_PieceCount { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_PieceCount); } }
        public static string cl0ConfigDialog_TagName { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_TagName); } }
        public static string cl0ConfigDialog_Type { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigDialog_Type); } }
        public static string cl0Element_DeleteTemplateMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_DeleteTemplateMenuItem); } }
        public static string cl0Element_EditMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_EditMenuItem); } }
        public static string cl0Element_EditTemplateMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_EditTemplateMenuItem); } }
        public static string cl0Element_ExpandMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_ExpandMenuItem); } }
        public static string cl0Element_ExportMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_ExportMenuItem); } }
        public static string cl0Element_ImportMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_ImportMenuItem); } }
        public static string cl0Element_ShowElementTemplateXmlMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_ShowElementTemplateXmlMenuItem); } }
        public static string cl0Element_ReloadElementTemplatesMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_ReloadElementTemplatesMenuItem); } }
        public static string cl0Element_RemoveMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_RemoveMenuItem); } }
        public static string cl0Element_SaveAsTemplateMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_SaveAsTemplateMenuItem); } }
        public static string cl0LicenseManagerInfoHtmlHeader1 { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerInfoHtmlHeader1); } }
        public static string cl0LicenseManagerInfoHtmlRegisterLaterButton { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerInfoHtmlRegisterLaterButton); } }
        public static string cl0LicenseManagerInfoHtmlRegisterNowButton { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerInfoHtmlRegisterNowButton); } }
        public static string cl0LicenseManagerInfoHtmlText1 { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerInfoHtmlText1); } }
        public static string cl0LicenseManagerInfoHtmlText2 { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerInfoHtmlText2); } }
        public static string cl0LicenseManagerLicenseCouldNotRegisterDialogTitle { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseCouldNotRegisterDialogTitle); } }
        public static string cl0LicenseManagerLicenseCouldNotRegisterErrorText { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseCouldNotRegisterErrorText); } }
        public static string cl0LicenseManagerLicenseDataDialogTitle { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseDataDialogTitle); } }
        public static string cl0LicenseManagerLicenseDataUserCompanyLabel { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseDataUserCompanyLabel); } }
        public static string cl0LicenseManagerLicenseDataUserEmailLabel { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseDataUserEmailLabel); } }
        public static string cl0LicenseManagerLicenseDataUserNameLabel { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseDataUserNameLabel); } }
        public static string cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut); } }
        public static string cl0LicenseManagerLicenseSubscribeNewsletter { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseSubscribeNewsletter); } }
        public static string cl0LicenseManagerLicenseSuccesfully { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseSuccesfully); } }
        public static string cl0LicenseManagerLicenseSuccesfullyTitle { get { return ResourcePackage.GetString(ResourceIds.cl0LicenseManagerLicenseSuccesfullyTitle); } }
        public static string cl0NetworkAdapterTitleLocalIpAddress { get { return ResourcePackage.GetString(ResourceIds.cl0NetworkAdapterTitleLocalIpAddress); } }
        public static string cl0NetworkAdapterTitleMacAddress { get { return ResourcePackage.GetString(ResourceIds.cl0NetworkAdapterTitleMacAddress); } }
        public static string cl0OkButton { get { return ResourcePackage.GetString(ResourceIds.cl0OkButton); } }
        public static string cl0ProgressBtnClose { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressBtnClose); } }
        public static string cl0ProgressButton_Abort { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressButton_Abort); } }
        public static string cl0ProgressButton_Cancel { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressButton_Cancel); } }
        public static string cl0ProgressButton_Ignore { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressButton_Ignore); } }
        public static string cl0ProgressButton_No { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressButton_No); } }
        public static string cl0ProgressButton_OK { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressButton_OK); } }
        public static string cl0ProgressButton_Retry { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressButton_Retry); } }
        public static string cl0ProgressButton_Yes { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressButton_Yes); } }
        public static string cl0ProgressMessages { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressMessages); } }
        public static string cl0ProgressTitel { get { return ResourcePackage.GetString(ResourceIds.cl0ProgressTitel); } }
        public static string cl0UnsavedChangesQuestion { get { return ResourcePackage.GetString(ResourceIds.cl0UnsavedChangesQuestion); } }
        public static string cl0MessageBoxButton_Abort { get { return ResourcePackage.GetString(ResourceIds.cl0MessageBoxButton_Abort); } }
        public static string cl0MessageBoxButton_Cancel { get { return ResourcePackage.GetString(ResourceIds.cl0MessageBoxButton_Cancel); } }
        public static string cl0MessageBoxButton_Ignore { get { return ResourcePackage.GetString(ResourceIds.cl0MessageBoxButton_Ignore); } }
        public static string cl0MessageBoxButton_No { get { return ResourcePackage.GetString(ResourceIds.cl0MessageBoxButton_No); } }
        public static string cl0MessageBoxButton_OK { get { return ResourcePackage.GetString(ResourceIds.cl0MessageBoxButton_OK); } }
        public static string cl0MessageBoxButton_Retry { get { return ResourcePackage.GetString(ResourceIds.cl0MessageBoxButton_Retry); } }
        public static string cl0MessageBoxButton_Yes { get { return ResourcePackage.GetString(ResourceIds.cl0MessageBoxButton_Yes); } }
        public static string cl0Element_ShowPhasedOutElementsMenuItem { get { return ResourcePackage.GetString(ResourceIds.cl0Element_ShowPhasedOutElementsMenuItem); } }
    }
}
