#define DEBUG

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Dorreren.ResourceManagement;
using System.Drawing;
using System.CodeDom.Compiler;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.Resources
{
    /// <summary>
    /// Helper class to access the resources in a strongly typed way. 
    /// </summary>
    [GeneratedCode("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [DebuggerNonUserCode]
    public static class ResourceHelper
    {
        private static readonly string _resourcesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Resources";
        private static readonly string _resourcesBaseName = @"Nessy.Misc";

        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);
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
            foreach(string id in ResourceIds.AvailableResourceIds)
            {
                if(resourceId == id)
                    return;
            }
            Debug.Fail("The resource id '" + resourceId + "' is invalid.");  
        }

        public static Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }
                
        public static string GetString(string resourceId)
        {
            AssertValidResourceId(resourceId);
            return ResourcePackage.GetString(resourceId);
        }

        public static ResourceLocalizable GetLocalizable(string resourceId)
        {
            AssertValidResourceId(resourceId);
            return new ResourceLocalizable(ResourcePackage, resourceId);
        }
        public static class ResourceIds
        {
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return cl0CancelButton;
                    yield return cl0ConfigDialog_ApplicationName;
                    yield return cl0ConfigDialog_BomPageTitle;
                    yield return cl0ConfigDialog_Description;
                    yield return cl0ConfigDialog_InternalItemNumber;
                    yield return cl0ConfigDialog_Manufacturer;
                    yield return cl0ConfigDialog_PartNumber;
                    yield return cl0ConfigDialog_PieceCount;
                    yield return cl0ConfigDialog_TagName;
                    yield return cl0ConfigDialog_Type;
                    yield return cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue;
                    yield return cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue;
                    yield return cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip;
                    yield return cl0ControlExtender_LockToggleButton_ToolTipLocked;
                    yield return cl0ControlExtender_LockToggleButton_ToolTipLockedConflict;
                    yield return cl0ControlExtender_LockToggleButton_ToolTipUnlocked;
                    yield return cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict;
                    yield return cl0Element_DeleteTemplateMenuItem;
                    yield return cl0Element_EditMenuItem;
                    yield return cl0Element_EditTemplateMenuItem;
                    yield return cl0Element_ExpandMenuItem;
                    yield return cl0Element_ExportMenuItem;
                    yield return cl0Element_ImportMenuItem;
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
                }
            }
            public static string cl0CancelButton
            {
                get
                {
                    return "cl0CancelButton";
                }
            }

            public static string cl0ConfigDialog_ApplicationName
            {
                get
                {
                    return "cl0ConfigDialog_ApplicationName";
                }
            }

            public static string cl0ConfigDialog_BomPageTitle
            {
                get
                {
                    return "cl0ConfigDialog_BomPageTitle";
                }
            }

            public static string cl0ConfigDialog_Description
            {
                get
                {
                    return "cl0ConfigDialog_Description";
                }
            }

            public static string cl0ConfigDialog_InternalItemNumber
            {
                get
                {
                    return "cl0ConfigDialog_InternalItemNumber";
                }
            }

            public static string cl0ConfigDialog_Manufacturer
            {
                get
                {
                    return "cl0ConfigDialog_Manufacturer";
                }
            }

            public static string cl0ConfigDialog_PartNumber
            {
                get
                {
                    return "cl0ConfigDialog_PartNumber";
                }
            }

            public static string cl0ConfigDialog_PieceCount
            {
                get
                {
                    return "cl0ConfigDialog_PieceCount";
                }
            }

            public static string cl0ConfigDialog_TagName
            {
                get
                {
                    return "cl0ConfigDialog_TagName";
                }
            }

            public static string cl0ConfigDialog_Type
            {
                get
                {
                    return "cl0ConfigDialog_Type";
                }
            }

            public static string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue
            {
                get
                {
                    return "cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue";
                }
            }

            public static string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue
            {
                get
                {
                    return "cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue";
                }
            }

            public static string cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip
            {
                get
                {
                    return "cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip";
                }
            }

            public static string cl0ControlExtender_LockToggleButton_ToolTipLocked
            {
                get
                {
                    return "cl0ControlExtender_LockToggleButton_ToolTipLocked";
                }
            }

            public static string cl0ControlExtender_LockToggleButton_ToolTipLockedConflict
            {
                get
                {
                    return "cl0ControlExtender_LockToggleButton_ToolTipLockedConflict";
                }
            }

            public static string cl0ControlExtender_LockToggleButton_ToolTipUnlocked
            {
                get
                {
                    return "cl0ControlExtender_LockToggleButton_ToolTipUnlocked";
                }
            }

            public static string cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict
            {
                get
                {
                    return "cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict";
                }
            }

            public static string cl0Element_DeleteTemplateMenuItem
            {
                get
                {
                    return "cl0Element_DeleteTemplateMenuItem";
                }
            }

            public static string cl0Element_EditMenuItem
            {
                get
                {
                    return "cl0Element_EditMenuItem";
                }
            }

            public static string cl0Element_EditTemplateMenuItem
            {
                get
                {
                    return "cl0Element_EditTemplateMenuItem";
                }
            }

            public static string cl0Element_ExpandMenuItem
            {
                get
                {
                    return "cl0Element_ExpandMenuItem";
                }
            }

            public static string cl0Element_ExportMenuItem
            {
                get
                {
                    return "cl0Element_ExportMenuItem";
                }
            }

            public static string cl0Element_ImportMenuItem
            {
                get
                {
                    return "cl0Element_ImportMenuItem";
                }
            }

            public static string cl0Element_RemoveMenuItem
            {
                get
                {
                    return "cl0Element_RemoveMenuItem";
                }
            }

            public static string cl0Element_SaveAsTemplateMenuItem
            {
                get
                {
                    return "cl0Element_SaveAsTemplateMenuItem";
                }
            }

            public static string cl0LicenseManagerInfoHtmlHeader1
            {
                get
                {
                    return "cl0LicenseManagerInfoHtmlHeader1";
                }
            }

            public static string cl0LicenseManagerInfoHtmlRegisterLaterButton
            {
                get
                {
                    return "cl0LicenseManagerInfoHtmlRegisterLaterButton";
                }
            }

            public static string cl0LicenseManagerInfoHtmlRegisterNowButton
            {
                get
                {
                    return "cl0LicenseManagerInfoHtmlRegisterNowButton";
                }
            }

            public static string cl0LicenseManagerInfoHtmlText1
            {
                get
                {
                    return "cl0LicenseManagerInfoHtmlText1";
                }
            }

            public static string cl0LicenseManagerInfoHtmlText2
            {
                get
                {
                    return "cl0LicenseManagerInfoHtmlText2";
                }
            }

            public static string cl0LicenseManagerLicenseCouldNotRegisterDialogTitle
            {
                get
                {
                    return "cl0LicenseManagerLicenseCouldNotRegisterDialogTitle";
                }
            }

            public static string cl0LicenseManagerLicenseCouldNotRegisterErrorText
            {
                get
                {
                    return "cl0LicenseManagerLicenseCouldNotRegisterErrorText";
                }
            }

            public static string cl0LicenseManagerLicenseDataDialogTitle
            {
                get
                {
                    return "cl0LicenseManagerLicenseDataDialogTitle";
                }
            }

            public static string cl0LicenseManagerLicenseDataUserCompanyLabel
            {
                get
                {
                    return "cl0LicenseManagerLicenseDataUserCompanyLabel";
                }
            }

            public static string cl0LicenseManagerLicenseDataUserEmailLabel
            {
                get
                {
                    return "cl0LicenseManagerLicenseDataUserEmailLabel";
                }
            }

            public static string cl0LicenseManagerLicenseDataUserNameLabel
            {
                get
                {
                    return "cl0LicenseManagerLicenseDataUserNameLabel";
                }
            }

            public static string cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut
            {
                get
                {
                    return "cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut";
                }
            }

            public static string cl0LicenseManagerLicenseSubscribeNewsletter
            {
                get
                {
                    return "cl0LicenseManagerLicenseSubscribeNewsletter";
                }
            }

            public static string cl0LicenseManagerLicenseSuccesfully
            {
                get
                {
                    return "cl0LicenseManagerLicenseSuccesfully";
                }
            }

            public static string cl0LicenseManagerLicenseSuccesfullyTitle
            {
                get
                {
                    return "cl0LicenseManagerLicenseSuccesfullyTitle";
                }
            }

            public static string cl0NetworkAdapterTitleLocalIpAddress
            {
                get
                {
                    return "cl0NetworkAdapterTitleLocalIpAddress";
                }
            }

            public static string cl0NetworkAdapterTitleMacAddress
            {
                get
                {
                    return "cl0NetworkAdapterTitleMacAddress";
                }
            }

            public static string cl0OkButton
            {
                get
                {
                    return "cl0OkButton";
                }
            }

            public static string cl0ProgressBtnClose
            {
                get
                {
                    return "cl0ProgressBtnClose";
                }
            }

            public static string cl0ProgressButton_Abort
            {
                get
                {
                    return "cl0ProgressButton_Abort";
                }
            }

            public static string cl0ProgressButton_Cancel
            {
                get
                {
                    return "cl0ProgressButton_Cancel";
                }
            }

            public static string cl0ProgressButton_Ignore
            {
                get
                {
                    return "cl0ProgressButton_Ignore";
                }
            }

            public static string cl0ProgressButton_No
            {
                get
                {
                    return "cl0ProgressButton_No";
                }
            }

            public static string cl0ProgressButton_OK
            {
                get
                {
                    return "cl0ProgressButton_OK";
                }
            }

            public static string cl0ProgressButton_Retry
            {
                get
                {
                    return "cl0ProgressButton_Retry";
                }
            }

            public static string cl0ProgressButton_Yes
            {
                get
                {
                    return "cl0ProgressButton_Yes";
                }
            }

            public static string cl0ProgressMessages
            {
                get
                {
                    return "cl0ProgressMessages";
                }
            }

            public static string cl0ProgressTitel
            {
                get
                {
                    return "cl0ProgressTitel";
                }
            }

            public static string cl0UnsavedChangesQuestion
            {
                get
                {
                    return "cl0UnsavedChangesQuestion";
                }
            }
        }
        /// <summary>
        /// Gets the cl0CancelButton resource of type String.
        /// </summary>
        public static string cl0CancelButton
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0CancelButton );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_ApplicationName resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_ApplicationName
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_ApplicationName );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_BomPageTitle resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_BomPageTitle
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_BomPageTitle );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_Description resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_Description
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_Description );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_InternalItemNumber resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_InternalItemNumber
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_InternalItemNumber );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_Manufacturer resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_Manufacturer
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_Manufacturer );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_PartNumber resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_PartNumber
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_PartNumber );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_PieceCount resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_PieceCount
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_PieceCount );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_TagName resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_TagName
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_TagName );
            }
        }

        /// <summary>
        /// Gets the cl0ConfigDialog_Type resource of type String.
        /// </summary>
        public static string cl0ConfigDialog_Type
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ConfigDialog_Type );
            }
        }

        /// <summary>
        /// Gets the cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue resource of type String.
        /// </summary>
        public static string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue );
            }
        }

        /// <summary>
        /// Gets the cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue resource of type String.
        /// </summary>
        public static string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue );
            }
        }

        /// <summary>
        /// Gets the cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip resource of type String.
        /// </summary>
        public static string cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip );
            }
        }

        /// <summary>
        /// Gets the cl0ControlExtender_LockToggleButton_ToolTipLocked resource of type String.
        /// </summary>
        public static string cl0ControlExtender_LockToggleButton_ToolTipLocked
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ControlExtender_LockToggleButton_ToolTipLocked );
            }
        }

        /// <summary>
        /// Gets the cl0ControlExtender_LockToggleButton_ToolTipLockedConflict resource of type String.
        /// </summary>
        public static string cl0ControlExtender_LockToggleButton_ToolTipLockedConflict
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ControlExtender_LockToggleButton_ToolTipLockedConflict );
            }
        }

        /// <summary>
        /// Gets the cl0ControlExtender_LockToggleButton_ToolTipUnlocked resource of type String.
        /// </summary>
        public static string cl0ControlExtender_LockToggleButton_ToolTipUnlocked
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ControlExtender_LockToggleButton_ToolTipUnlocked );
            }
        }

        /// <summary>
        /// Gets the cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict resource of type String.
        /// </summary>
        public static string cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict );
            }
        }

        /// <summary>
        /// Gets the cl0Element_DeleteTemplateMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_DeleteTemplateMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_DeleteTemplateMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0Element_EditMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_EditMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_EditMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0Element_EditTemplateMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_EditTemplateMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_EditTemplateMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0Element_ExpandMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_ExpandMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_ExpandMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0Element_ExportMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_ExportMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_ExportMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0Element_ImportMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_ImportMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_ImportMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0Element_RemoveMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_RemoveMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_RemoveMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0Element_SaveAsTemplateMenuItem resource of type String.
        /// </summary>
        public static string cl0Element_SaveAsTemplateMenuItem
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0Element_SaveAsTemplateMenuItem );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerInfoHtmlHeader1 resource of type String.
        /// </summary>
        public static string cl0LicenseManagerInfoHtmlHeader1
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerInfoHtmlHeader1 );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerInfoHtmlRegisterLaterButton resource of type String.
        /// </summary>
        public static string cl0LicenseManagerInfoHtmlRegisterLaterButton
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerInfoHtmlRegisterLaterButton );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerInfoHtmlRegisterNowButton resource of type String.
        /// </summary>
        public static string cl0LicenseManagerInfoHtmlRegisterNowButton
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerInfoHtmlRegisterNowButton );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerInfoHtmlText1 resource of type String.
        /// </summary>
        public static string cl0LicenseManagerInfoHtmlText1
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerInfoHtmlText1 );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerInfoHtmlText2 resource of type String.
        /// </summary>
        public static string cl0LicenseManagerInfoHtmlText2
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerInfoHtmlText2 );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseCouldNotRegisterDialogTitle resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseCouldNotRegisterDialogTitle
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseCouldNotRegisterDialogTitle );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseCouldNotRegisterErrorText resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseCouldNotRegisterErrorText
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseCouldNotRegisterErrorText );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseDataDialogTitle resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseDataDialogTitle
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseDataDialogTitle );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseDataUserCompanyLabel resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseDataUserCompanyLabel
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseDataUserCompanyLabel );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseDataUserEmailLabel resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseDataUserEmailLabel
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseDataUserEmailLabel );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseDataUserNameLabel resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseDataUserNameLabel
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseDataUserNameLabel );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseNotAllInforamtionFieldsFilledOut );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseSubscribeNewsletter resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseSubscribeNewsletter
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseSubscribeNewsletter );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseSuccesfully resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseSuccesfully
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseSuccesfully );
            }
        }

        /// <summary>
        /// Gets the cl0LicenseManagerLicenseSuccesfullyTitle resource of type String.
        /// </summary>
        public static string cl0LicenseManagerLicenseSuccesfullyTitle
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0LicenseManagerLicenseSuccesfullyTitle );
            }
        }

        /// <summary>
        /// Gets the cl0NetworkAdapterTitleLocalIpAddress resource of type String.
        /// </summary>
        public static string cl0NetworkAdapterTitleLocalIpAddress
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0NetworkAdapterTitleLocalIpAddress );
            }
        }

        /// <summary>
        /// Gets the cl0NetworkAdapterTitleMacAddress resource of type String.
        /// </summary>
        public static string cl0NetworkAdapterTitleMacAddress
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0NetworkAdapterTitleMacAddress );
            }
        }

        /// <summary>
        /// Gets the cl0OkButton resource of type String.
        /// </summary>
        public static string cl0OkButton
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0OkButton );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressBtnClose resource of type String.
        /// </summary>
        public static string cl0ProgressBtnClose
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressBtnClose );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressButton_Abort resource of type String.
        /// </summary>
        public static string cl0ProgressButton_Abort
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressButton_Abort );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressButton_Cancel resource of type String.
        /// </summary>
        public static string cl0ProgressButton_Cancel
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressButton_Cancel );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressButton_Ignore resource of type String.
        /// </summary>
        public static string cl0ProgressButton_Ignore
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressButton_Ignore );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressButton_No resource of type String.
        /// </summary>
        public static string cl0ProgressButton_No
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressButton_No );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressButton_OK resource of type String.
        /// </summary>
        public static string cl0ProgressButton_OK
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressButton_OK );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressButton_Retry resource of type String.
        /// </summary>
        public static string cl0ProgressButton_Retry
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressButton_Retry );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressButton_Yes resource of type String.
        /// </summary>
        public static string cl0ProgressButton_Yes
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressButton_Yes );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressMessages resource of type String.
        /// </summary>
        public static string cl0ProgressMessages
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressMessages );
            }
        }

        /// <summary>
        /// Gets the cl0ProgressTitel resource of type String.
        /// </summary>
        public static string cl0ProgressTitel
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0ProgressTitel );
            }
        }

        /// <summary>
        /// Gets the cl0UnsavedChangesQuestion resource of type String.
        /// </summary>
        public static string cl0UnsavedChangesQuestion
        {
            get
            {
                return ResourcePackage.GetString( ResourceIds.cl0UnsavedChangesQuestion );
            }
        }
    }
}
