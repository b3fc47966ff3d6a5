namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
    using System.Reflection;
    using System.Resources;
    using Dorreren.ResourceManagement;
    
    
    public static partial class ResourceHelper
    {
        /// <summary>
        /// The path is the folder of the executing assembly with a backslash and "Resources" added,
        /// so the texts are looked for next to the assembly file.
        /// </summary>
        private static readonly string _resourcesPath = string.Concat(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "\\Resources");
        
        private static readonly string _resourcesBaseName = "LogicEditor";
        
        /// <summary>
        /// Static field initializers in one file run in declaration order. _resourcesPath and
        /// _resourcesBaseName must stay above this line, or GetResourcePackage would get null. If
        /// this call throws, the type initializer fails, and from then on every access to any
        /// ResourceHelper member throws TypeInitializationException.
        /// </summary>
        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);
        
        /// <summary>
        /// Each property takes its key from ResourceIds and calls ResourcePackage.GetString on
        /// every read. Nothing is cached in this class. The key string in ResourceIds decides which
        /// text comes back, not the name of the property here.
        /// </summary>
        public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollNextPage
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiTabManagerScrollNextPage);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollPrevious
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiTabManagerScrollPrevious);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiTabManagerScrollPreviousPage
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiTabManagerScrollPreviousPage);
            }
        }
        
        public static string cl0LogicEditorUltraTabbedMdiTabManagerTabListButton
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraTabbedMdiTabManagerTabListButton);
            }
        }
        
        public static string cl0LogicEditorUltraWinDocContextMenuDockable
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraWinDocContextMenuDockable);
            }
        }
        
        public static string cl0LogicEditorUltraWinDocContextMenuFloating
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraWinDocContextMenuFloating);
            }
        }
        
        public static string cl0LogicEditorUltraWinDocContextMenuHide
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraWinDocContextMenuHide);
            }
        }
        
        /// <summary>
        /// Like every property here, this one reads the ResourceIds member of exactly the same
        /// name, UltraWinDock included. If only the ResourceIds member is renamed, this reference
        /// stops compiling.
        /// </summary>
        public static string cl0LogicEditorUltraWinDockContextMenuAutoHide
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraWinDockContextMenuAutoHide);
            }
        }
        
        public static string cl0LogicEditorUltraWinDocPaneButtonToolTipMenu
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraWinDocPaneButtonToolTipMenu);
            }
        }
        
        public static string cl0LogicEditorUltraWinDocPaneButtonToolTipPin
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraWinDocPaneButtonToolTipPin);
            }
        }
        
        public static string cl0LogicEditorUltraWinDocPaneButtonToolTipUnpin
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUltraWinDocPaneButtonToolTipUnpin);
            }
        }
        
        public static string cl0LogicEditorUnableToVerifyDueToInvisiblePasswordProtectedCfbs
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUnableToVerifyDueToInvisiblePasswordProtectedCfbs);
            }
        }
        
        public static string cl0LogicEditorUnlockPageProtectionContextMenu
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUnlockPageProtectionContextMenu);
            }
        }
        
        public static string cl0LogicEditorUnsupportedDataForADragDropDataObject
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorUnsupportedDataForADragDropDataObject);
            }
        }
        
        public static string cl0LogicEditorVisibilityProtected
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorVisibilityProtected);
            }
        }
        
        public static string cl0LoginPageProt_Password
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LoginPageProt_Password);
            }
        }
        
        public static string cl0LoginPageProt_ShowAsPlainText
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LoginPageProt_ShowAsPlainText);
            }
        }
        
        /// <summary>
        /// This key has no LogicEditor part, but it is still looked up in the package with base
        /// name LogicEditor under the Resources folder.
        /// </summary>
        public static string cl0Ok
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Ok);
            }
        }
        
        public static string cl0Progress_DownloadInsufficientRights
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0Progress_DownloadInsufficientRights);
            }
        }
        
        public static string cl0SequenceGeneratorCurrentTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SequenceGeneratorCurrentTime);
            }
        }
        
        public static string cl0SequenceGeneratorUserDefinedIteration
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SequenceGeneratorUserDefinedIteration);
            }
        }
        
        public static string cl0SimulationDllErrorCodesDeviceNotConfigured
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SimulationDllErrorCodesDeviceNotConfigured);
            }
        }
        
        public static string cl0SimulationDllErrorCodesDeviceNotInitialized
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SimulationDllErrorCodesDeviceNotInitialized);
            }
        }
        
        public static string cl0SimulationDllErrorCodesInvalidBlockNumber
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SimulationDllErrorCodesInvalidBlockNumber);
            }
        }
        
        public static string cl0SimulationDllErrorCodesInvalidParamString
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SimulationDllErrorCodesInvalidParamString);
            }
        }
        
        /// <summary>
        /// The names ToLessParamter and ToMutchParamter must stay exactly as in ResourceIds. If
        /// only one side is changed, this reference no longer compiles.
        /// </summary>
        public static string cl0SimulationDllErrorCodesToLessParamter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SimulationDllErrorCodesToLessParamter);
            }
        }
        
        public static string cl0SimulationDllErrorCodesToMutchParamter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SimulationDllErrorCodesToMutchParamter);
            }
        }
        
        public static string cl0SimulationDllErrorCouldNotReadBlock
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0SimulationDllErrorCouldNotReadBlock);
            }
        }
        
        public static string cl0WarningUnableToSynchronizePublicParameters
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0WarningUnableToSynchronizePublicParameters);
            }
        }
        
        /// <summary>
        /// The cl1 prefix is part of the key string. These texts come from the same package as the
        /// cl0 ones.
        /// </summary>
        public static string cl1MocSbusLocalInIsUsedByAnotherModule
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl1MocSbusLocalInIsUsedByAnotherModule);
            }
        }
        
        public static string cl1MocSbusLocalOutIsUsedByAnotherModule
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl1MocSbusLocalOutIsUsedByAnotherModule);
            }
        }
        
        public static string cl1SequenceGeneratorIterationButtonText
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl1SequenceGeneratorIterationButtonText);
            }
        }
        
        /// <summary>
        /// The clo0 prefix is part of the property name and of the key, so a search for cl0 keys
        /// will not find these two.
        /// </summary>
        public static string clo0LogicEditorForcingInfoHtmlHeader1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.clo0LogicEditorForcingInfoHtmlHeader1);
            }
        }
        
        public static string clo0LogicEditorForcingInfoHtmlText1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.clo0LogicEditorForcingInfoHtmlText1);
            }
        }
        
        /// <summary>
        /// From here on the members are not in alphabetical order. Lookup goes by key, so their
        /// position in the class changes nothing.
        /// </summary>
        public static string cl0LogicEditorSetPageToVerifiedContextMenu
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSetPageToVerifiedContextMenu);
            }
        }
        
        public static string cl0LogicEditorSetPageVerifiedQuestion
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSetPageVerifiedQuestion);
            }
        }
        
        public static string cl0LogicEditorVerifyPageReportDialog
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorVerifyPageReportDialog);
            }
        }
        
        public static string cl0YesButton
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0YesButton);
            }
        }
        
        public static string cl0LogicEditorSetPageVerifiedResult
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorSetPageVerifiedResult);
            }
        }
        
        public static string cl0LogicEditorHintErrorsNeedToBeFixed
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorHintErrorsNeedToBeFixed);
            }
        }
        
        public static string cl0LogicEditorEditorReportWarningTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorReportWarningTitle);
            }
        }
        
        public static string cl0LogicEditorPlausibilityReportWarningText
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorPlausibilityReportWarningText);
            }
        }
        
        public static string cl0LogicEditorRoughPaperDlgShowLineBreak
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRoughPaperDlgShowLineBreak);
            }
        }
        
        public static string cl0LogicEditorRoughPaperDlgLineBreakHint
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRoughPaperDlgLineBreakHint);
            }
        }
        
        public static string cl0LogicEditorRoughPaperDlgAdjustNoteBox
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0LogicEditorRoughPaperDlgAdjustNoteBox);
            }
        }
    }
}
