#pragma warning disable 1591

namespace Norvatec.FSTool.Resources {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("BUST.ResourceCodeGen", "2.1.1.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FSToolWpfResources : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        
        public FSToolWpfResources(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            this.Strings = new FSToolWpfResources.StringsRP(resourcePackage);
            this.Bin = new FSToolWpfResources.BinRP(resourcePackage);
        }
        
        public void Dispose() {
            this.Bin.Dispose();
        }
        
        public FSToolWpfResources.StringsRP Strings {
            get;
            private set;
        }
        
        public FSToolWpfResources.BinRP Bin {
            get;
            private set;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("BUST.ResourceCodeGen", "2.1.1.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                System.Linq.Enumerable.Any(AllIds, (id) => id == resourceId);
            }
            
            public string cl0BugReport_BtnAddFile {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_BtnAddFile);
                }
            }
            
            public string cl0BugReport_BtnCancel {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_BtnCancel);
                }
            }
            
            public string cl0BugReport_BtnCreate {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_BtnCreate);
                }
            }
            
            public string cl0BugReport_BtnIncludeCurentProject {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_BtnIncludeCurentProject);
                }
            }
            
            public string cl0BugReport_BtnIncludeFullEventLog {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_BtnIncludeFullEventLog);
                }
            }
            
            public string cl0BugReport_BtnIncludePdfReport {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_BtnIncludePdfReport);
                }
            }
            
            public string cl0BugReport_BtnUpdate {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_BtnUpdate);
                }
            }
            
            public string cl0BugReport_ChkboxAllowSensitiveInfo {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ChkboxAllowSensitiveInfo);
                }
            }
            
            public string cl0BugReport_ColDate {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ColDate);
                }
            }
            
            public string cl0BugReport_ColFile {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ColFile);
                }
            }
            
            public string cl0BugReport_ColSize {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ColSize);
                }
            }
            
            public string cl0BugReport_ColType {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ColType);
                }
            }
            
            public string cl0BugReport_GeneralsHints {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_GeneralsHints);
                }
            }
            
            public string cl0BugReport_LabelErrorDescription {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_LabelErrorDescription);
                }
            }
            
            public string cl0BugReport_LblAttachedFiles {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_LblAttachedFiles);
                }
            }
            
            public string cl0BugReport_LblHint {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_LblHint);
                }
            }
            
            public string cl0BugReport_LblSystemInformation {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_LblSystemInformation);
                }
            }
            
            public string cl0BugReport_MenuOpenFolder {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_MenuOpenFolder);
                }
            }
            
            public string cl0BugReport_MenuRemoveFile {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_MenuRemoveFile);
                }
            }
            
            public string cl0BugReport_MenuViewContent {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_MenuViewContent);
                }
            }
            
            public string cl0BugReport_ProgressCreatingDiagnosticFile {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ProgressCreatingDiagnosticFile);
                }
            }
            
            public string cl0BugReport_ProgressCreatingPdfReport {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ProgressCreatingPdfReport);
                }
            }
            
            public string cl0BugReport_ProgressExportingEventLog {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_ProgressExportingEventLog);
                }
            }
            
            public string cl0BugReport_QueryNavigateToZipFile {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_QueryNavigateToZipFile);
                }
            }
            
            public string cl0BugReport_TooltipAddFile {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_TooltipAddFile);
                }
            }
            
            public string cl0BugReport_TooltipAllowSensitiveInfo {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_TooltipAllowSensitiveInfo);
                }
            }
            
            public string cl0BugReport_TooltipIncludeFullEventLog {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_TooltipIncludeFullEventLog);
                }
            }
            
            public string cl0BugReport_TooltipSystemInformation {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_TooltipSystemInformation);
                }
            }
            
            public string cl0BugReport_WarningNoProjectLoaded {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_WarningNoProjectLoaded);
                }
            }
            
            public string cl0BugReport_WarningStationIsNotOnline {
                get {
                    return this.GetObject<string>(Ids.cl0BugReport_WarningStationIsNotOnline);
                }
            }
            
            public string cl0CancelButton {
                get {
                    return this.GetObject<string>(Ids.cl0CancelButton);
                }
            }
            
            public string cl0CompanyLicense {
                get {
                    return this.GetObject<string>(Ids.cl0CompanyLicense);
                }
            }
            
            public string cl0CorporateLicense {
                get {
                    return this.GetObject<string>(Ids.cl0CorporateLicense);
                }
            }
            
            public string cl0EvaluationLicense {
                get {
                    return this.GetObject<string>(Ids.cl0EvaluationLicense);
                }
            }
            
            public string cl0Feature_203101 {
                get {
                    return this.GetObject<string>(Ids.cl0Feature_203101);
                }
            }
            
            public string cl0Feature_203102 {
                get {
                    return this.GetObject<string>(Ids.cl0Feature_203102);
                }
            }
            
            public string cl0LicenseControl_BtnActivateLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_BtnActivateLicense);
                }
            }
            
            public string cl0LicenseControl_BtnActivateLicenseTooltip {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_BtnActivateLicenseTooltip);
                }
            }
            
            public string cl0LicenseControl_BtnControlCenter {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_BtnControlCenter);
                }
            }
            
            public string cl0LicenseControl_BtnDeactivateLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_BtnDeactivateLicense);
                }
            }
            
            public string cl0LicenseControl_BtnImportLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_BtnImportLicense);
                }
            }
            
            public string cl0LicenseControl_BtnRefresh {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_BtnRefresh);
                }
            }
            
            public string cl0LicenseControl_BtnWebAdmin {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_BtnWebAdmin);
                }
            }
            
            public string cl0LicenseControl_ChangeLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ChangeLicense);
                }
            }
            
            public string cl0LicenseControl_CheckingCodeMeter {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_CheckingCodeMeter);
                }
            }
            
            public string cl0LicenseControl_ColContainer {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColContainer);
                }
            }
            
            public string cl0LicenseControl_ColEID {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColEID);
                }
            }
            
            public string cl0LicenseControl_ColExpiration {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColExpiration);
                }
            }
            
            public string cl0LicenseControl_ColFeature {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColFeature);
                }
            }
            
            public string cl0LicenseControl_ColFeatureMap {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColFeatureMap);
                }
            }
            
            public string cl0LicenseControl_ColFirmProduct {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColFirmProduct);
                }
            }
            
            public string cl0LicenseControl_ColLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColLicense);
                }
            }
            
            public string cl0LicenseControl_ColLicensee {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColLicensee);
                }
            }
            
            public string cl0LicenseControl_ColRange {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColRange);
                }
            }
            
            public string cl0LicenseControl_ColServer {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColServer);
                }
            }
            
            public string cl0LicenseControl_ColStatus {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColStatus);
                }
            }
            
            public string cl0LicenseControl_ColTicket {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColTicket);
                }
            }
            
            public string cl0LicenseControl_ColUnitCounter {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColUnitCounter);
                }
            }
            
            public string cl0LicenseControl_ColUsedByDevice {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ColUsedByDevice);
                }
            }
            
            public string cl0LicenseControl_CommandFailedMessage {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_CommandFailedMessage);
                }
            }
            
            public string cl0LicenseControl_DeviceLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_DeviceLicense);
                }
            }
            
            public string cl0LicenseControl_ExpirationNever {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ExpirationNever);
                }
            }
            
            public string cl0LicenseControl_FeatureLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_FeatureLicense);
                }
            }
            
            public string cl0LicenseControl_HeaderImportLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_HeaderImportLicense);
                }
            }
            
            public string cl0LicenseControl_IncludeServer {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_IncludeServer);
                }
            }
            
            public string cl0LicenseControl_LicenseExportCsvHeader {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_LicenseExportCsvHeader);
                }
            }
            
            public string cl0LicenseControl_LicenseExportFileFilter {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_LicenseExportFileFilter);
                }
            }
            
            public string cl0LicenseControl_LicenseExportSuccessMessage {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_LicenseExportSuccessMessage);
                }
            }
            
            public string cl0LicenseControl_LicenseFile {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_LicenseFile);
                }
            }
            
            public string cl0LicenseControl_LicensingSystem {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_LicensingSystem);
                }
            }
            
            public string cl0LicenseControl_LicText {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_LicText);
                }
            }
            
            public string cl0LicenseControl_LocalServer {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_LocalServer);
                }
            }
            
            public string cl0LicenseControl_MenuItemActivateAnotherLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_MenuItemActivateAnotherLicense);
                }
            }
            
            public string cl0LicenseControl_MenuItemChangeLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_MenuItemChangeLicense);
                }
            }
            
            public string cl0LicenseControl_MenuItemCopyTicket {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_MenuItemCopyTicket);
                }
            }
            
            public string cl0LicenseControl_MenuItemEditTicket {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_MenuItemEditTicket);
                }
            }
            
            public string cl0LicenseControl_MenuItemExportDeviceLicenses {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_MenuItemExportDeviceLicenses);
                }
            }
            
            public string cl0LicenseControl_MenuItemLogLicenses {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_MenuItemLogLicenses);
                }
            }
            
            public string cl0LicenseControl_MenuItemOpenServerSearchList {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_MenuItemOpenServerSearchList);
                }
            }
            
            public string cl0LicenseControl_NotApplicable {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_NotApplicable);
                }
            }
            
            public string cl0LicenseControl_ProgressLogLicenses {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ProgressLogLicenses);
                }
            }
            
            public string cl0LicenseControl_ShowDisabledLicenses {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ShowDisabledLicenses);
                }
            }
            
            public string cl0LicenseControl_ShowDisabledLicensesTooltip {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ShowDisabledLicensesTooltip);
                }
            }
            
            public string cl0LicenseControl_ShowUsedLicenses {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ShowUsedLicenses);
                }
            }
            
            public string cl0LicenseControl_ShowUsedLicensesTooltip {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ShowUsedLicensesTooltip);
                }
            }
            
            public string cl0LicenseControl_TabHeader {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_TabHeader);
                }
            }
            
            public string cl0LicenseControl_TooltipImportLicense {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_TooltipImportLicense);
                }
            }
            
            public string cl0LicenseStateActive {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseStateActive);
                }
            }
            
            public string cl0LicenseStateDeactivated {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseStateDeactivated);
                }
            }
            
            public string cl0LicenseStateDisabled {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseStateDisabled);
                }
            }
            
            public string cl0LicenseStateExpired {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseStateExpired);
                }
            }
            
            public string cl0LicenseStateFree {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseStateFree);
                }
            }
            
            public string cl0LicenseStateUsed {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseStateUsed);
                }
            }
            
            public string cl0OkButton {
                get {
                    return this.GetObject<string>(Ids.cl0OkButton);
                }
            }
            
            public string cl0TicketView_Hint1 {
                get {
                    return this.GetObject<string>(Ids.cl0TicketView_Hint1);
                }
            }
            
            public string cl0TicketView_Hint2 {
                get {
                    return this.GetObject<string>(Ids.cl0TicketView_Hint2);
                }
            }
            
            public string cl0TicketView_TicketID {
                get {
                    return this.GetObject<string>(Ids.cl0TicketView_TicketID);
                }
            }
            
            public string cl0TicketView_URL {
                get {
                    return this.GetObject<string>(Ids.cl0TicketView_URL);
                }
            }
            
            public string cl0TicketView_WebDepot {
                get {
                    return this.GetObject<string>(Ids.cl0TicketView_WebDepot);
                }
            }
            
            public string cl0LicenseControl_ProgressCheckPort {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ProgressCheckPort);
                }
            }
            
            public string cl0LicenseControl_ProgressCheckUrl {
                get {
                    return this.GetObject<string>(Ids.cl0LicenseControl_ProgressCheckUrl);
                }
            }
            
            public string cl0Update_MenuEntry {
                get {
                    return this.GetObject<string>(Ids.cl0Update_MenuEntry);
                }
            }
            
            public string cl0UpdateView_DialogTitle {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_DialogTitle);
                }
            }
            
            public string cl0UpdateView_UpdateAvailableTitle {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_UpdateAvailableTitle);
                }
            }
            
            public string cl0UpdateView_UpdateRecommendation {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_UpdateRecommendation);
                }
            }
            
            public string cl0UpdateView_UpdateAvailable {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_UpdateAvailable);
                }
            }
            
            public string cl0UpdateView_CurrentVersionText {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_CurrentVersionText);
                }
            }
            
            public string cl0UpdateView_CheckingNewVersion {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_CheckingNewVersion);
                }
            }
            
            public string cl0UpdateView_CouldNotCheck {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_CouldNotCheck);
                }
            }
            
            public string cl0UpdateView_CouldNotCheckAdvise {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_CouldNotCheckAdvise);
                }
            }
            
            public string cl0UpdateView_NoNewerVersionAvailable {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_NoNewerVersionAvailable);
                }
            }
            
            public string cl0UpdateView_NewVersionAvailableText {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_NewVersionAvailableText);
                }
            }
            
            public string cl0UpdateView_ContainsCriticalUpdatesFor {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_ContainsCriticalUpdatesFor);
                }
            }
            
            public string cl0UpdateView_DownloadLinkText {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_DownloadLinkText);
                }
            }
            
            public string cl0UpdateView_RetryButtonText {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_RetryButtonText);
                }
            }
            
            public string cl0UpdateView_NoLinkFoNewVersionAvailable {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_NoLinkFoNewVersionAvailable);
                }
            }
            
            public string cl0UpdateView_CloseWindow {
                get {
                    return this.GetObject<string>(Ids.cl0UpdateView_CloseWindow);
                }
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0BugReport_BtnAddFile;
                    yield return Ids.cl0BugReport_BtnCancel;
                    yield return Ids.cl0BugReport_BtnCreate;
                    yield return Ids.cl0BugReport_BtnIncludeCurentProject;
                    yield return Ids.cl0BugReport_BtnIncludeFullEventLog;
                    yield return Ids.cl0BugReport_BtnIncludePdfReport;
                    yield return Ids.cl0BugReport_BtnUpdate;
                    yield return Ids.cl0BugReport_ChkboxAllowSensitiveInfo;
                    yield return Ids.cl0BugReport_ColDate;
                    yield return Ids.cl0BugReport_ColFile;
                    yield return Ids.cl0BugReport_ColSize;
                    yield return Ids.cl0BugReport_ColType;
                    yield return Ids.cl0BugReport_GeneralsHints;
                    yield return Ids.cl0BugReport_LabelErrorDescription;
                    yield return Ids.cl0BugReport_LblAttachedFiles;
                    yield return Ids.cl0BugReport_LblHint;
                    yield return Ids.cl0BugReport_LblSystemInformation;
                    yield return Ids.cl0BugReport_MenuOpenFolder;
                    yield return Ids.cl0BugReport_MenuRemoveFile;
                    yield return Ids.cl0BugReport_MenuViewContent;
                    yield return Ids.cl0BugReport_ProgressCreatingDiagnosticFile;
                    yield return Ids.cl0BugReport_ProgressCreatingPdfReport;
                    yield return Ids.cl0BugReport_ProgressExportingEventLog;
                    yield return Ids.cl0BugReport_QueryNavigateToZipFile;
                    yield return Ids.cl0BugReport_TooltipAddFile;
                    yield return Ids.cl0BugReport_TooltipAllowSensitiveInfo;
                    yield return Ids.cl0BugReport_TooltipIncludeFullEventLog;
                    yield return Ids.cl0BugReport_TooltipSystemInformation;
                    yield return Ids.cl0BugReport_WarningNoProjectLoaded;
                    yield return Ids.cl0BugReport_WarningStationIsNotOnline;
                    yield return Ids.cl0CancelButton;
                    yield return Ids.cl0CompanyLicense;
                    yield return Ids.cl0CorporateLicense;
                    yield return Ids.cl0EvaluationLicense;
                    yield return Ids.cl0Feature_203101;
                    yield return Ids.cl0Feature_203102;
                    yield return Ids.cl0LicenseControl_BtnActivateLicense;
                    yield return Ids.cl0LicenseControl_BtnActivateLicenseTooltip;
                    yield return Ids.cl0LicenseControl_BtnControlCenter;
                    yield return Ids.cl0LicenseControl_BtnDeactivateLicense;
                    yield return Ids.cl0LicenseControl_BtnImportLicense;
                    yield return Ids.cl0LicenseControl_BtnRefresh;
                    yield return Ids.cl0LicenseControl_BtnWebAdmin;
                    yield return Ids.cl0LicenseControl_ChangeLicense;
                    yield return Ids.cl0LicenseControl_CheckingCodeMeter;
                    yield return Ids.cl0LicenseControl_ColContainer;
                    yield return Ids.cl0LicenseControl_ColEID;
                    yield return Ids.cl0LicenseControl_ColExpiration;
                    yield return Ids.cl0LicenseControl_ColFeature;
                    yield return Ids.cl0LicenseControl_ColFeatureMap;
                    yield return Ids.cl0LicenseControl_ColFirmProduct;
                    yield return Ids.cl0LicenseControl_ColLicense;
                    yield return Ids.cl0LicenseControl_ColLicensee;
                    yield return Ids.cl0LicenseControl_ColRange;
                    yield return Ids.cl0LicenseControl_ColServer;
                    yield return Ids.cl0LicenseControl_ColStatus;
                    yield return Ids.cl0LicenseControl_ColTicket;
                    yield return Ids.cl0LicenseControl_ColUnitCounter;
                    yield return Ids.cl0LicenseControl_ColUsedByDevice;
                    yield return Ids.cl0LicenseControl_CommandFailedMessage;
                    yield return Ids.cl0LicenseControl_DeviceLicense;
                    yield return Ids.cl0LicenseControl_ExpirationNever;
                    yield return Ids.cl0LicenseControl_FeatureLicense;
                    yield return Ids.cl0LicenseControl_HeaderImportLicense;
                    yield return Ids.cl0LicenseControl_IncludeServer;
                    yield return Ids.cl0LicenseControl_LicenseExportCsvHeader;
                    yield return Ids.cl0LicenseControl_LicenseExportFileFilter;
                    yield return Ids.cl0LicenseControl_LicenseExportSuccessMessage;
                    yield return Ids.cl0LicenseControl_LicenseFile;
                    yield return Ids.cl0LicenseControl_LicensingSystem;
                    yield return Ids.cl0LicenseControl_LicText;
                    yield return Ids.cl0LicenseControl_LocalServer;
                    yield return Ids.cl0LicenseControl_MenuItemActivateAnotherLicense;
                    yield return Ids.cl0LicenseControl_MenuItemChangeLicense;
                    yield return Ids.cl0LicenseControl_MenuItemCopyTicket;
                    yield return Ids.cl0LicenseControl_MenuItemEditTicket;
                    yield return Ids.cl0LicenseControl_MenuItemExportDeviceLicenses;
                    yield return Ids.cl0LicenseControl_MenuItemLogLicenses;
                    yield return Ids.cl0LicenseControl_MenuItemOpenServerSearchList;
                    yield return Ids.cl0LicenseControl_NotApplicable;
                    yield return Ids.cl0LicenseControl_ProgressLogLicenses;
                    yield return Ids.cl0LicenseControl_ShowDisabledLicenses;
                    yield return Ids.cl0LicenseControl_ShowDisabledLicensesTooltip;
                    yield return Ids.cl0LicenseControl_ShowUsedLicenses;
                    yield return Ids.cl0LicenseControl_ShowUsedLicensesTooltip;
                    yield return Ids.cl0LicenseControl_TabHeader;
                    yield return Ids.cl0LicenseControl_TooltipImportLicense;
                    yield return Ids.cl0LicenseStateActive;
                    yield return Ids.cl0LicenseStateDeactivated;
                    yield return Ids.cl0LicenseStateDisabled;
                    yield return Ids.cl0LicenseStateExpired;
                    yield return Ids.cl0LicenseStateFree;
                    yield return Ids.cl0LicenseStateUsed;
                    yield return Ids.cl0OkButton;
                    yield return Ids.cl0TicketView_Hint1;
                    yield return Ids.cl0TicketView_Hint2;
                    yield return Ids.cl0TicketView_TicketID;
                    yield return Ids.cl0TicketView_URL;
                    yield return Ids.cl0TicketView_WebDepot;
                    yield return Ids.cl0LicenseControl_ProgressCheckPort;
                    yield return Ids.cl0LicenseControl_ProgressCheckUrl;
                    yield return Ids.cl0Update_MenuEntry;
                    yield return Ids.cl0UpdateView_DialogTitle;
                    yield return Ids.cl0UpdateView_UpdateAvailableTitle;
                    yield return Ids.cl0UpdateView_UpdateRecommendation;
                    yield return Ids.cl0UpdateView_UpdateAvailable;
                    yield return Ids.cl0UpdateView_CurrentVersionText;
                    yield return Ids.cl0UpdateView_CheckingNewVersion;
                    yield return Ids.cl0UpdateView_CouldNotCheck;
                    yield return Ids.cl0UpdateView_CouldNotCheckAdvise;
                    yield return Ids.cl0UpdateView_NoNewerVersionAvailable;
                    yield return Ids.cl0UpdateView_NewVersionAvailableText;
                    yield return Ids.cl0UpdateView_ContainsCriticalUpdatesFor;
                    yield return Ids.cl0UpdateView_DownloadLinkText;
                    yield return Ids.cl0UpdateView_RetryButtonText;
                    yield return Ids.cl0UpdateView_NoLinkFoNewVersionAvailable;
                    yield return Ids.cl0UpdateView_CloseWindow;
                }
            }
            
            public static class Ids {
                
                public static string cl0BugReport_BtnAddFile {
                    get {
                        return "cl0BugReport_BtnAddFile";
                    }
                }
                
                public static string cl0BugReport_BtnCancel {
                    get {
                        return "cl0BugReport_BtnCancel";
                    }
                }
                
                public static string cl0BugReport_BtnCreate {
                    get {
                        return "cl0BugReport_BtnCreate";
                    }
                }
                
                public static string cl0BugReport_BtnIncludeCurentProject {
                    get {
                        return "cl0BugReport_BtnIncludeCurentProject";
                    }
                }
                
                public static string cl0BugReport_BtnIncludeFullEventLog {
                    get {
                        return "cl0BugReport_BtnIncludeFullEventLog";
                    }
                }
                
                public static string cl0BugReport_BtnIncludePdfReport {
                    get {
                        return "cl0BugReport_BtnIncludePdfReport";
                    }
                }
                
                public static string cl0BugReport_BtnUpdate {
                    get {
                        return "cl0BugReport_BtnUpdate";
                    }
                }
                
                public static string cl0BugReport_ChkboxAllowSensitiveInfo {
                    get {
                        return "cl0BugReport_ChkboxAllowSensitiveInfo";
                    }
                }
                
                public static string cl0BugReport_ColDate {
                    get {
                        return "cl0BugReport_ColDate";
                    }
                }
                
                public static string cl0BugReport_ColFile {
                    get {
                        return "cl0BugReport_ColFile";
                    }
                }
                
                public static string cl0BugReport_ColSize {
                    get {
                        return "cl0BugReport_ColSize";
                    }
                }
                
                public static string cl0BugReport_ColType {
                    get {
                        return "cl0BugReport_ColType";
                    }
                }
                
                public static string cl0BugReport_GeneralsHints {
                    get {
                        return "cl0BugReport_GeneralsHints";
                    }
                }
                
                public static string cl0BugReport_LabelErrorDescription {
                    get {
                        return "cl0BugReport_LabelErrorDescription";
                    }
                }
                
                public static string cl0BugReport_LblAttachedFiles {
                    get {
                        return "cl0BugReport_LblAttachedFiles";
                    }
                }
                
                public static string cl0BugReport_LblHint {
                    get {
                        return "cl0BugReport_LblHint";
                    }
                }
                
                public static string cl0BugReport_LblSystemInformation {
                    get {
                        return "cl0BugReport_LblSystemInformation";
                    }
                }
                
                public static string cl0BugReport_MenuOpenFolder {
                    get {
                        return "cl0BugReport_MenuOpenFolder";
                    }
                }
                
                public static string cl0BugReport_MenuRemoveFile {
                    get {
                        return "cl0BugReport_MenuRemoveFile";
                    }
                }
                
                public static string cl0BugReport_MenuViewContent {
                    get {
                        return "cl0BugReport_MenuViewContent";
                    }
                }
                
                public static string cl0BugReport_ProgressCreatingDiagnosticFile {
                    get {
                        return "cl0BugReport_ProgressCreatingDiagnosticFile";
                    }
                }
                
                public static string cl0BugReport_ProgressCreatingPdfReport {
                    get {
                        return "cl0BugReport_ProgressCreatingPdfReport";
                    }
                }
                
                public static string cl0BugReport_ProgressExportingEventLog {
                    get {
                        return "cl0BugReport_ProgressExportingEventLog";
                    }
                }
                
                public static string cl0BugReport_QueryNavigateToZipFile {
                    get {
                        return "cl0BugReport_QueryNavigateToZipFile";
                    }
                }
                
                public static string cl0BugReport_TooltipAddFile {
                    get {
                        return "cl0BugReport_TooltipAddFile";
                    }
                }
                
                public static string cl0BugReport_TooltipAllowSensitiveInfo {
                    get {
                        return "cl0BugReport_TooltipAllowSensitiveInfo";
                    }
                }
                
                public static string cl0BugReport_TooltipIncludeFullEventLog {
                    get {
                        return "cl0BugReport_TooltipIncludeFullEventLog";
                    }
                }
                
                public static string cl0BugReport_TooltipSystemInformation {
                    get {
                        return "cl0BugReport_TooltipSystemInformation";
                    }
                }
                
                public static string cl0BugReport_WarningNoProjectLoaded {
                    get {
                        return "cl0BugReport_WarningNoProjectLoaded";
                    }
                }
                
                public static string cl0BugReport_WarningStationIsNotOnline {
                    get {
                        return "cl0BugReport_WarningStationIsNotOnline";
                    }
                }
                
                public static string cl0CancelButton {
                    get {
                        return "cl0CancelButton";
                    }
                }
                
                public static string cl0CompanyLicense {
                    get {
                        return "cl0CompanyLicense";
                    }
                }
                
                public static string cl0CorporateLicense {
                    get {
                        return "cl0CorporateLicense";
                    }
                }
                
                public static string cl0EvaluationLicense {
                    get {
                        return "cl0EvaluationLicense";
                    }
                }
                
                public static string cl0Feature_203101 {
                    get {
                        return "cl0Feature_203101";
                    }
                }
                
                public static string cl0Feature_203102 {
                    get {
                        return "cl0Feature_203102";
                    }
                }
                
                public static string cl0LicenseControl_BtnActivateLicense {
                    get {
                        return "cl0LicenseControl_BtnActivateLicense";
                    }
                }
                
                public static string cl0LicenseControl_BtnActivateLicenseTooltip {
                    get {
                        return "cl0LicenseControl_BtnActivateLicenseTooltip";
                    }
                }
                
                public static string cl0LicenseControl_BtnControlCenter {
                    get {
                        return "cl0LicenseControl_BtnControlCenter";
                    }
                }
                
                public static string cl0LicenseControl_BtnDeactivateLicense {
                    get {
                        return "cl0LicenseControl_BtnDeactivateLicense";
                    }
                }
                
                public static string cl0LicenseControl_BtnImportLicense {
                    get {
                        return "cl0LicenseControl_BtnImportLicense";
                    }
                }
                
                public static string cl0LicenseControl_BtnRefresh {
                    get {
                        return "cl0LicenseControl_BtnRefresh";
                    }
                }
                
                public static string cl0LicenseControl_BtnWebAdmin {
                    get {
                        return "cl0LicenseControl_BtnWebAdmin";
                    }
                }
                
                public static string cl0LicenseControl_ChangeLicense {
                    get {
                        return "cl0LicenseControl_ChangeLicense";
                    }
                }
                
                public static string cl0LicenseControl_CheckingCodeMeter {
                    get {
                        return "cl0LicenseControl_CheckingCodeMeter";
                    }
                }
                
                public static string cl0LicenseControl_ColContainer {
                    get {
                        return "cl0LicenseControl_ColContainer";
                    }
                }
                
                public static string cl0LicenseControl_ColEID {
                    get {
                        return "cl0LicenseControl_ColEID";
                    }
                }
                
                public static string cl0LicenseControl_ColExpiration {
                    get {
                        return "cl0LicenseControl_ColExpiration";
                    }
                }
                
                public static string cl0LicenseControl_ColFeature {
                    get {
                        return "cl0LicenseControl_ColFeature";
                    }
                }
                
                public static string cl0LicenseControl_ColFeatureMap {
                    get {
                        return "cl0LicenseControl_ColFeatureMap";
                    }
                }
                
                public static string cl0LicenseControl_ColFirmProduct {
                    get {
                        return "cl0LicenseControl_ColFirmProduct";
                    }
                }
                
                public static string cl0LicenseControl_ColLicense {
                    get {
                        return "cl0LicenseControl_ColLicense";
                    }
                }
                
                public static string cl0LicenseControl_ColLicensee {
                    get {
                        return "cl0LicenseControl_ColLicensee";
                    }
                }
                
                public static string cl0LicenseControl_ColRange {
                    get {
                        return "cl0LicenseControl_ColRange";
                    }
                }
                
                public static string cl0LicenseControl_ColServer {
                    get {
                        return "cl0LicenseControl_ColServer";
                    }
                }
                
                public static string cl0LicenseControl_ColStatus {
                    get {
                        return "cl0LicenseControl_ColStatus";
                    }
                }
                
                public static string cl0LicenseControl_ColTicket {
                    get {
                        return "cl0LicenseControl_ColTicket";
                    }
                }
                
                public static string cl0LicenseControl_ColUnitCounter {
                    get {
                        return "cl0LicenseControl_ColUnitCounter";
                    }
                }
                
                public static string cl0LicenseControl_ColUsedByDevice {
                    get {
                        return "cl0LicenseControl_ColUsedByDevice";
                    }
                }
                
                public static string cl0LicenseControl_CommandFailedMessage {
                    get {
                        return "cl0LicenseControl_CommandFailedMessage";
                    }
                }
                
                public static string cl0LicenseControl_DeviceLicense {
                    get {
                        return "cl0LicenseControl_DeviceLicense";
                    }
                }
                
                public static string cl0LicenseControl_ExpirationNever {
                    get {
                        return "cl0LicenseControl_ExpirationNever";
                    }
                }
                
                public static string cl0LicenseControl_FeatureLicense {
                    get {
                        return "cl0LicenseControl_FeatureLicense";
                    }
                }
                
                public static string cl0LicenseControl_HeaderImportLicense {
                    get {
                        return "cl0LicenseControl_HeaderImportLicense";
                    }
                }
                
                public static string cl0LicenseControl_IncludeServer {
                    get {
                        return "cl0LicenseControl_IncludeServer";
                    }
                }
                
                public static string cl0LicenseControl_LicenseExportCsvHeader {
                    get {
                        return "cl0LicenseControl_LicenseExportCsvHeader";
                    }
                }
                
                public static string cl0LicenseControl_LicenseExportFileFilter {
                    get {
                        return "cl0LicenseControl_LicenseExportFileFilter";
                    }
                }
                
                public static string cl0LicenseControl_LicenseExportSuccessMessage {
                    get {
                        return "cl0LicenseControl_LicenseExportSuccessMessage";
                    }
                }
                
                public static string cl0LicenseControl_LicenseFile {
                    get {
                        return "cl0LicenseControl_LicenseFile";
                    }
                }
                
                public static string cl0LicenseControl_LicensingSystem {
                    get {
                        return "cl0LicenseControl_LicensingSystem";
                    }
                }
                
                public static string cl0LicenseControl_LicText {
                    get {
                        return "cl0LicenseControl_LicText";
                    }
                }
                
                public static string cl0LicenseControl_LocalServer {
                    get {
                        return "cl0LicenseControl_LocalServer";
                    }
                }
                
                public static string cl0LicenseControl_MenuItemActivateAnotherLicense {
                    get {
                        return "cl0LicenseControl_MenuItemActivateAnotherLicense";
                    }
                }
                
                public static string cl0LicenseControl_MenuItemChangeLicense {
                    get {
                        return "cl0LicenseControl_MenuItemChangeLicense";
                    }
                }
                
                public static string cl0LicenseControl_MenuItemCopyTicket {
                    get {
                        return "cl0LicenseControl_MenuItemCopyTicket";
                    }
                }
                
                public static string cl0LicenseControl_MenuItemEditTicket {
                    get {
                        return "cl0LicenseControl_MenuItemEditTicket";
                    }
                }
                
                public static string cl0LicenseControl_MenuItemExportDeviceLicenses {
                    get {
                        return "cl0LicenseControl_MenuItemExportDeviceLicenses";
                    }
                }
                
                public static string cl0LicenseControl_MenuItemLogLicenses {
                    get {
                        return "cl0LicenseControl_MenuItemLogLicenses";
                    }
                }
                
                public static string cl0LicenseControl_MenuItemOpenServerSearchList {
                    get {
                        return "cl0LicenseControl_MenuItemOpenServerSearchList";
                    }
                }
                
                public static string cl0LicenseControl_NotApplicable {
                    get {
                        return "cl0LicenseControl_NotApplicable";
                    }
                }
                
                public static string cl0LicenseControl_ProgressLogLicenses {
                    get {
                        return "cl0LicenseControl_ProgressLogLicenses";
                    }
                }
                
                public static string cl0LicenseControl_ShowDisabledLicenses {
                    get {
                        return "cl0LicenseControl_ShowDisabledLicenses";
                    }
                }
                
                public static string cl0LicenseControl_ShowDisabledLicensesTooltip {
                    get {
                        return "cl0LicenseControl_ShowDisabledLicensesTooltip";
                    }
                }
                
                public static string cl0LicenseControl_ShowUsedLicenses {
                    get {
                        return "cl0LicenseControl_ShowUsedLicenses";
                    }
                }
                
                public static string cl0LicenseControl_ShowUsedLicensesTooltip {
                    get {
                        return "cl0LicenseControl_ShowUsedLicensesTooltip";
                    }
                }
                
                public static string cl0LicenseControl_TabHeader {
                    get {
                        return "cl0LicenseControl_TabHeader";
                    }
                }
                
                public static string cl0LicenseControl_TooltipImportLicense {
                    get {
                        return "cl0LicenseControl_TooltipImportLicense";
                    }
                }
                
                public static string cl0LicenseStateActive {
                    get {
                        return "cl0LicenseStateActive";
                    }
                }
                
                public static string cl0LicenseStateDeactivated {
                    get {
                        return "cl0LicenseStateDeactivated";
                    }
                }
                
                public static string cl0LicenseStateDisabled {
                    get {
                        return "cl0LicenseStateDisabled";
                    }
                }
                
                public static string cl0LicenseStateExpired {
                    get {
                        return "cl0LicenseStateExpired";
                    }
                }
                
                public static string cl0LicenseStateFree {
                    get {
                        return "cl0LicenseStateFree";
                    }
                }
                
                public static string cl0LicenseStateUsed {
                    get {
                        return "cl0LicenseStateUsed";
                    }
                }
                
                public static string cl0OkButton {
                    get {
                        return "cl0OkButton";
                    }
                }
                
                public static string cl0TicketView_Hint1 {
                    get {
                        return "cl0TicketView_Hint1";
                    }
                }
                
                public static string cl0TicketView_Hint2 {
                    get {
                        return "cl0TicketView_Hint2";
                    }
                }
                
                public static string cl0TicketView_TicketID {
                    get {
                        return "cl0TicketView_TicketID";
                    }
                }
                
                public static string cl0TicketView_URL {
                    get {
                        return "cl0TicketView_URL";
                    }
                }
                
                public static string cl0TicketView_WebDepot {
                    get {
                        return "cl0TicketView_WebDepot";
                    }
                }
                
                public static string cl0LicenseControl_ProgressCheckPort {
                    get {
                        return "cl0LicenseControl_ProgressCheckPort";
                    }
                }
                
                public static string cl0LicenseControl_ProgressCheckUrl {
                    get {
                        return "cl0LicenseControl_ProgressCheckUrl";
                    }
                }
                
                public static string cl0Update_MenuEntry {
                    get {
                        return "cl0Update_MenuEntry";
                    }
                }
                
                public static string cl0UpdateView_DialogTitle {
                    get {
                        return "cl0UpdateView_DialogTitle";
                    }
                }
                
                public static string cl0UpdateView_UpdateAvailableTitle {
                    get {
                        return "cl0UpdateView_UpdateAvailableTitle";
                    }
                }
                
                public static string cl0UpdateView_UpdateRecommendation {
                    get {
                        return "cl0UpdateView_UpdateRecommendation";
                    }
                }
                
                public static string cl0UpdateView_UpdateAvailable {
                    get {
                        return "cl0UpdateView_UpdateAvailable";
                    }
                }
                
                public static string cl0UpdateView_CurrentVersionText {
                    get {
                        return "cl0UpdateView_CurrentVersionText";
                    }
                }
                
                public static string cl0UpdateView_CheckingNewVersion {
                    get {
                        return "cl0UpdateView_CheckingNewVersion";
                    }
                }
                
                public static string cl0UpdateView_CouldNotCheck {
                    get {
                        return "cl0UpdateView_CouldNotCheck";
                    }
                }
                
                public static string cl0UpdateView_CouldNotCheckAdvise {
                    get {
                        return "cl0UpdateView_CouldNotCheckAdvise";
                    }
                }
                
                public static string cl0UpdateView_NoNewerVersionAvailable {
                    get {
                        return "cl0UpdateView_NoNewerVersionAvailable";
                    }
                }
                
                public static string cl0UpdateView_NewVersionAvailableText {
                    get {
                        return "cl0UpdateView_NewVersionAvailableText";
                    }
                }
                
                public static string cl0UpdateView_ContainsCriticalUpdatesFor {
                    get {
                        return "cl0UpdateView_ContainsCriticalUpdatesFor";
                    }
                }
                
                public static string cl0UpdateView_DownloadLinkText {
                    get {
                        return "cl0UpdateView_DownloadLinkText";
                    }
                }
                
                public static string cl0UpdateView_RetryButtonText {
                    get {
                        return "cl0UpdateView_RetryButtonText";
                    }
                }
                
                public static string cl0UpdateView_NoLinkFoNewVersionAvailable {
                    get {
                        return "cl0UpdateView_NoLinkFoNewVersionAvailable";
                    }
                }
                
                public static string cl0UpdateView_CloseWindow {
                    get {
                        return "cl0UpdateView_CloseWindow";
                    }
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("BUST.ResourceCodeGen", "2.1.1.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : lib.ResourceManagement.CachingResourcePackage {
            
            public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                System.Linq.Enumerable.Any(AllIds, (id) => id == resourceId);
            }
            
            public System.Drawing.Bitmap ProductLogoAbout {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ProductLogoAbout);
                }
            }
            
            public System.Drawing.Icon Transparent {
                get {
                    return this.GetCachedObject<System.Drawing.Icon>(Ids.Transparent);
                }
            }
            
            public System.Drawing.Bitmap UncachedProductLogoAbout() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.ProductLogoAbout);
            }
            
            public System.Drawing.Icon UncachedTransparent() {
                return this.GetObject<System.Drawing.Icon>(Ids.Transparent);
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.ProductLogoAbout;
                    yield return Ids.Transparent;
                }
            }
            
            public static class Ids {
                
                public static string ProductLogoAbout {
                    get {
                        return "ProductLogoAbout";
                    }
                }
                
                public static string Transparent {
                    get {
                        return "Transparent";
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
