using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Diagnostics;

using Norvatec.Nessy.Misc.Utils;
using Dorreren.ResourceManagement;

namespace Norvatec.FSTool.Resources {
  /// <summary>
  /// Provides access to the localized resource package located next to the assembly.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator","1.0.0.0")]
  [DebuggerNonUserCode()]
  public static class ResourceHelper {
    #region ResourceIds

    public static class ResourceIds {
      public static IEnumerable<string> AvailableResourceIds {
        get {
          yield return cb0Cancel;
          yield return cb0OK;
          yield return ce0ProjectCouldNotBeLoaded;
          yield return ce0ProjectCouldNotBeSaved;
          yield return ce0SaveIsntPossibleYet;
          yield return cfCommModuleNotFound;
          yield return cfDeviceModuleCantbeAdded;
          yield return cfDeviceModuleNotFound;
          yield return ch0ChangeLanguage;
          yield return ch0Connect;
          yield return ch0ConnectionSettings;
          yield return ch0Disconnect;
          yield return ch0Download;
          yield return ch0NewProject;
          yield return ch0OpenProject;
          yield return ch0SaveProject;
          yield return ch0ScanTopology;
          yield return ch0Upload;
          yield return chOpenProjectToolTip;
          yield return cl0About;
          yield return cl0BugReport_ProgressScanEventLog;
          yield return cl0BugReport_ProgressScanSoftwareInfo;
          yield return cl0BugReport_ProgressScanSystemInfo;
          yield return cl0CancelButton;
          yield return cl0CheckForSupportContentUpdatesAutomatically;
          yield return cl0CloseButton;
          yield return cl0CloseProjectProgressWindowItem;
          yield return cl0ClosingProjectProgressWindowTitle;
          yield return cl0CompanyLicense;
          yield return cl0ConectionSettingsTitle;
          yield return cl0ConfirmScanProcess;
          yield return cl0ConfirmScanProcessTitle;
          yield return cl0Connect;
          yield return cl0Connection;
          yield return cl0ConnectProgressWindowTitle;
          yield return cl0Copyright;
          yield return cl0CorporateLicense;
          yield return cl0CrashReportingEnabledSettingLabel;
          yield return cl0CreateNewProjectProgressWindowItem;
          yield return cl0CreateNewProjectProgressWindowTitle;
          yield return cl0Disconnect;
          yield return cl0Download;
          yield return cl0DownloadFinishedFailed;
          yield return cl0DownloadFinishedSuccess;
          yield return cl0EvaluationLicense;
          yield return cl0Feature_203101;
          yield return cl0Feature_203102;
          yield return cl0FlashPlayerNotAvailable;
          yield return cl0FlexiLinkProjectCaption;
          yield return cl0FlexiLinkSystemOverviewCaption;
          yield return cl0FSToolAppName;
          yield return cl0FSToolCrashReporter_ContactEmail;
          yield return cl0FSToolCrashReporter_ContactInfo;
          yield return cl0FSToolCrashReporter_Fax;
          yield return cl0FSToolCrashReporter_Phone;
          yield return cl0FSToolCrashReporter_Title;
          yield return cl0FSToolCrashReporter_Url;
          yield return cl0InitializeTopologyProgressWindowItem;
          yield return cl0LicenseStateActive;
          yield return cl0LicenseStateDeactivated;
          yield return cl0LicenseStateDisabled;
          yield return cl0LicenseStateExpired;
          yield return cl0LicenseTicketForm_Caption;
          yield return cl0MenueEntryThirdPartyLibs;
          yield return cl0MessageLogViewTitle;
          yield return cl0MessageTextColumnTitle;
          yield return cl0ModuleBuildNumber;
          yield return cl0ModulePath;
          yield return cl0ModuleTitle;
          yield return cl0ModuleVersion;
          yield return cl0OkButton;
          yield return cl0OpenConfigurationWindowProgressWindowItem;
          yield return cl0OpenModuleUserInterface;
          yield return cl0ProjectHasInvalidFormat;
          yield return cl0ProjectHistoryBuildColumnTitle;
          yield return cl0ProjectHistoryDateTimeColumnTitle;
          yield return cl0ProjectHistoryFirmwareVersionColumnTitle;
          yield return cl0ProjectHistoryModuleDescriptionColumnTitle;
          yield return cl0ProjectHistoryModuleLastConfiguredWithColumnTitle;
          yield return cl0ProjectHistoryModuleVersionColumnTitle;
          yield return cl0ProjectHistoryProjectNameColumnTitle;
          yield return cl0ProjectHistorySCIDColumnTitle;
          yield return cl0ProjectHistoryUserNameColumnTitle;
          yield return cl0ProjectHistoryViewTitle;
          yield return cl0ProjectLoadedSuccess;
          yield return cl0ProjectSavedSuccess;
          yield return cl0ProjectWasCreatedWithIncompatibleVersion;
          yield return cl0ProxyDomain;
          yield return cl0ProxyName;
          yield return cl0ProxyPort;
          yield return cl0ProxyUser;
          yield return cl0ProxyUserPassword;
          yield return cl0ResetTopologyProgressItem;
          yield return cl0ScanTopologyFinishedFailed;
          yield return cl0ScanTopologyFinishedSuccess;
          yield return cl0ScanTopologyTitle;
          yield return cl0SelectStationDialogDescription;
          yield return cl0SelectStationDialogTitle;
          yield return cl0SettingsDialogNetworkProxySettingsTitle;
          yield return cl0SettingsDialogNetworkSettingsPageTitle;
          yield return cl0SettingsDialogSupportSettingsTitle;
          yield return cl0SettingsDialogTitle;
          yield return cl0SettingsDialogUpdatesPageTitle;
          yield return cl0SettingsViewAutoDetectProxy;
          yield return cl0SettingsViewDefaultProxy;
          yield return cl0SettingsViewManualProxy;
          yield return cl0SettingsViewManualProxyName;
          yield return cl0SettingsViewManualProxyPort;
          yield return cl0SettingsViewManualProxyUserName;
          yield return cl0SettingsViewManualProxyUserPassword;
          yield return cl0SettingsViewNetworkConnectionTabPageTitle;
          yield return cl0SettingsViewNoneProxy;
          yield return cl0SettingsViewProxyServerSettings;
          yield return cl0SettingsViewProxySettingsURL;
          yield return cl0SettingsViewTitle;
          yield return cl0SettingsViewUpdatesTabPageTitle;
          yield return cl0ShowSupportContentText;
          yield return cl0StandaloneProjectCaption;
          yield return cl0StartDownload;
          yield return cl0StartScanTopology;
          yield return cl0StartScreenArea1Title;
          yield return cl0StartScreenArea2Title;
          yield return cl0StartUpload;
          yield return cl0ThirdPartyLibs;
          yield return cl0TitleBugReportForm;
          yield return cl0UpdateCatalogProgress;
          yield return cl0Upload;
          yield return cl0UploadFinishedFailed;
          yield return cl0UploadFinishedSuccess;
          yield return cl0UseCustomProxySettings;
          yield return cl0UseDefaultProxySettings;
          yield return cl0UserFirstActionConnectHint;
          yield return cl0UserFirstActionConnectText;
          yield return cl0UserFirstActionCreateNewFlexiLinkProjectHint;
          yield return cl0UserFirstActionCreateNewFlexiLinkProjectText;
          yield return cl0UserFirstActionCreateNewProjectText;
          yield return cl0UserFirstActionCreateNewStandaloneProjectHint;
          yield return cl0UserFirstActionEditConnectionSettingsHint;
          yield return cl0UserFirstActionEditConnectionSettingsText;
          yield return cl0UserFirstActionLoadProjectHint;
          yield return cl0UserFirstActionLoadProjectText;
          yield return cl0UserFirstActionLoadSampleProjectText;
          yield return cl0UserFirstActionPanelTitle;
          yield return cl0UserSettingsAreInvalidRestartWillBePerformed;
          yield return cl0WebBrowserNavigationError;
          yield return cl1CloseModule;
          yield return cl1ConnectToDeviceFailed;
          yield return cl1ConnectToDeviceSuccess;
          yield return cl1DeviceTypeFound;
          yield return cl1DisconnectFromDeviceFailed;
          yield return cl1DisconnectFromDeviceSuccess;
          yield return cl1FlexiLinkStation;
          yield return cl1InvalidDeviceFound;
          yield return cl1LoadingProjectFrom;
          yield return cl1LoadModule;
          yield return cl1ModuleIsntInstalled;
          yield return cl1ProjectFileNameIsReservedDeviceName;
          yield return cl1ProjectWasCreatedWithIncompatibleVersion;
          yield return cl1SaveModule;
          yield return cl1SavingProjectTo;
          yield return cl1ScanOnDevice;
          yield return cl1ScanOnDeviceFailed;
          yield return cl1StartDownloadOnDevice;
          yield return cl1StartUploadOnDevice;
          yield return cl1TryToConnectToDevice;
          yield return cl1TryToDisconnectFromDevice;
          yield return cl3MainFormTitle;
          yield return clCaptionSpacer;
          yield return clDefaultDir;
          yield return clFileDlgDefaultExt;
          yield return clFileDlgFilter;
          yield return clNewProject;
          yield return clOpenFileDlgTitle;
          yield return clSaveBeforeQuitting;
          yield return clSaveBeforeQuittingTitle;
          yield return clSaveFileDlgTitle;
          yield return clUnsaved;
          yield return clVerifyProjectFailedText;
          yield return clVerifyProjectSuccessText;
          yield return clVerifyProjectTitle;
          yield return cm0About;
          yield return cm0CheckForUpdates;
          yield return cm0CloseProject;
          yield return cm0Connect;
          yield return cm0Device;
          yield return cm0Disconnect;
          yield return cm0Download;
          yield return cm0DownloadAll;
          yield return cm0Exit;
          yield return cm0Extras;
          yield return cm0Help;
          yield return cm0LicensedFeatures;
          yield return cm0MenuItemBugReport;
          yield return cm0MenuItemCreateDownloadScript;
          yield return cm0MenuItemSettings;
          yield return cm0MessagesView;
          yield return cm0NewProject;
          yield return cm0OpenProject;
          yield return cm0Project;
          yield return cm0ProjectHistoryView;
          yield return cm0ReopenProject;
          yield return cm0SaveProject;
          yield return cm0SaveProjectAs;
          yield return cm0UpdateCatalog;
          yield return cm0Upload;
          yield return cm0UploadAll;
          yield return cm0View;
          yield return cl0FeatureSafetySystemDevelopment;
          yield return cl0SafetySystemName;
          yield return cl0LicensedFeaturesCaption;
        }
      }

      public static string cb0Cancel {
        get { return "cb0Cancel"; }
      }
      public static string cb0OK {
        get { return "cb0OK"; }
      }
      public static string ce0ProjectCouldNotBeLoaded {
        get { return "ce0ProjectCouldNotBeLoaded"; }
      }
      public static string ce0ProjectCouldNotBeSaved {
        get { return "ce0ProjectCouldNotBeSaved"; }
      }
      public static string ce0SaveIsntPossibleYet {
        get { return "ce0SaveIsntPossibleYet"; }
      }
      public static string cfCommModuleNotFound {
        get { return "cfCommModuleNotFound"; }
      }
      public static string cfDeviceModuleCantbeAdded {
        get { return "cfDeviceModuleCantbeAdded"; }
      }
      public static string cfDeviceModuleNotFound {
        get { return "cfDeviceModuleNotFound"; }
      }
      public static string ch0ChangeLanguage {
        get { return "ch0ChangeLanguage"; }
      }
      public static string ch0Connect {
        get { return "ch0Connect"; }
      }
      public static string ch0ConnectionSettings {
        get { return "ch0ConnectionSettings"; }
      }
      public static string ch0Disconnect {
        get { return "ch0Disconnect"; }
      }
      public static string ch0Download {
        get { return "ch0Download"; }
      }
      public static string ch0NewProject {
        get { return "ch0NewProject"; }
      }
      public static string ch0OpenProject {
        get { return "ch0OpenProject"; }
      }
      public static string ch0SaveProject {
        get { return "ch0SaveProject"; }
      }
      public static string ch0ScanTopology {
        get { return "ch0ScanTopology"; }
      }
      public static string ch0Upload {
        get { return "ch0Upload"; }
      }
      public static string chOpenProjectToolTip {
        get { return "chOpenProjectToolTip"; }
      }
      public static string cl0About {
        get { return "cl0About"; }
      }
      public static string cl0BugReport_ProgressScanEventLog {
        get { return "cl0BugReport_ProgressScanEventLog"; }
      }
      public static string cl0BugReport_ProgressScanSoftwareInfo {
        get { return "cl0BugReport_ProgressScanSoftwareInfo"; }
      }
      public static string cl0BugReport_ProgressScanSystemInfo {
        get { return "cl0BugReport_ProgressScanSystemInfo"; }
      }
      public static string cl0CancelButton {
        get { return "cl0CancelButton"; }
      }
      public static string cl0CheckForSupportContentUpdatesAutomatically {
        get { return "cl0CheckForSupportContentUpdatesAutomatically"; }
      }
      public static string cl0CloseButton {
        get { return "cl0CloseButton"; }
      }
      public static string cl0CloseProjectProgressWindowItem {
        get { return "cl0CloseProjectProgressWindowItem"; }
      }
      public static string cl0ClosingProjectProgressWindowTitle {
        get { return "cl0ClosingProjectProgressWindowTitle"; }
      }
      public static string cl0CompanyLicense {
        get { return "cl0CompanyLicense"; }
      }
      public static string cl0ConectionSettingsTitle {
        get { return "cl0ConectionSettingsTitle"; }
      }
      public static string cl0ConfirmScanProcess {
        get { return "cl0ConfirmScanProcess"; }
      }
      public static string cl0ConfirmScanProcessTitle {
        get { return "cl0ConfirmScanProcessTitle"; }
      }
      public static string cl0Connect {
        get { return "cl0Connect"; }
      }
      public static string cl0Connection {
        get { return "cl0Connection"; }
      }
      public static string cl0ConnectProgressWindowTitle {
        get { return "cl0ConnectProgressWindowTitle"; }
      }
      public static string cl0Copyright {
        get { return "cl0Copyright"; }
      }
      public static string cl0CorporateLicense {
        get { return "cl0CorporateLicense"; }
      }
      public static string cl0CrashReportingEnabledSettingLabel {
        get { return "cl0CrashReportingEnabledSettingLabel"; }
      }
      public static string cl0CreateNewProjectProgressWindowItem {
        get { return "cl0CreateNewProjectProgressWindowItem"; }
      }
      public static string cl0CreateNewProjectProgressWindowTitle {
        get { return "cl0CreateNewProjectProgressWindowTitle"; }
      }
      public static string cl0Disconnect {
        get { return "cl0Disconnect"; }
      }
      public static string cl0Download {
        get { return "cl0Download"; }
      }
      public static string cl0DownloadFinishedFailed {
        get { return "cl0DownloadFinishedFailed"; }
      }
      public static string cl0DownloadFinishedSuccess {
        get { return "cl0DownloadFinishedSuccess"; }
      }
      public static string cl0EvaluationLicense {
        get { return "cl0EvaluationLicense"; }
      }
      public static string cl0Feature_203101 {
        get { return "cl0Feature_203101"; }
      }
      public static string cl0Feature_203102 {
        get { return "cl0Feature_203102"; }
      }
      public static string cl0FlashPlayerNotAvailable {
        get { return "cl0FlashPlayerNotAvailable"; }
      }
      public static string cl0FlexiLinkProjectCaption {
        get { return "cl0FlexiLinkProjectCaption"; }
      }
      public static string cl0FlexiLinkSystemOverviewCaption {
        get { return "cl0FlexiLinkSystemOverviewCaption"; }
      }
      public static string cl0FSToolAppName {
        get { return "cl0FSToolAppName"; }
      }
      public static string cl0FSToolCrashReporter_ContactEmail {
        get { return "cl0FSToolCrashReporter_ContactEmail"; }
      }
      public static string cl0FSToolCrashReporter_ContactInfo {
        get { return "cl0FSToolCrashReporter_ContactInfo"; }
      }
      public static string cl0FSToolCrashReporter_Fax {
        get { return "cl0FSToolCrashReporter_Fax"; }
      }
      public static string cl0FSToolCrashReporter_Phone {
        get { return "cl0FSToolCrashReporter_Phone"; }
      }
      public static string cl0FSToolCrashReporter_Title {
        get { return "cl0FSToolCrashReporter_Title"; }
      }
      public static string cl0FSToolCrashReporter_Url {
        get { return "cl0FSToolCrashReporter_Url"; }
      }
      public static string cl0InitializeTopologyProgressWindowItem {
        get { return "cl0InitializeTopologyProgressWindowItem"; }
      }
      public static string cl0LicenseStateActive {
        get { return "cl0LicenseStateActive"; }
      }
      public static string cl0LicenseStateDeactivated {
        get { return "cl0LicenseStateDeactivated"; }
      }
      public static string cl0LicenseStateDisabled {
        get { return "cl0LicenseStateDisabled"; }
      }
      public static string cl0LicenseStateExpired {
        get { return "cl0LicenseStateExpired"; }
      }
      public static string cl0LicenseTicketForm_Caption {
        get { return "cl0LicenseTicketForm_Caption"; }
      }
      public static string cl0MenueEntryThirdPartyLibs {
        get { return "cl0MenueEntryThirdPartyLibs"; }
      }
      public static string cl0MessageLogViewTitle {
        get { return "cl0MessageLogViewTitle"; }
      }
      public static string cl0MessageTextColumnTitle {
        get { return "cl0MessageTextColumnTitle"; }
      }
      public static string cl0ModuleBuildNumber {
        get { return "cl0ModuleBuildNumber"; }
      }
      public static string cl0ModulePath {
        get { return "cl0ModulePath"; }
      }
      public static string cl0ModuleTitle {
        get { return "cl0ModuleTitle"; }
      }
      public static string cl0ModuleVersion {
        get { return "cl0ModuleVersion"; }
      }
      public static string cl0OkButton {
        get { return "cl0OkButton"; }
      }
      public static string cl0OpenConfigurationWindowProgressWindowItem {
        get { return "cl0OpenConfigurationWindowProgressWindowItem"; }
      }
      public static string cl0OpenModuleUserInterface {
        get { return "cl0OpenModuleUserInterface"; }
      }
      public static string cl0ProjectHasInvalidFormat {
        get { return "cl0ProjectHasInvalidFormat"; }
      }
      public static string cl0ProjectHistoryBuildColumnTitle {
        get { return "cl0ProjectHistoryBuildColumnTitle"; }
      }
      public static string cl0ProjectHistoryDateTimeColumnTitle {
        get { return "cl0ProjectHistoryDateTimeColumnTitle"; }
      }
      public static string cl0ProjectHistoryFirmwareVersionColumnTitle {
        get { return "cl0ProjectHistoryFirmwareVersionColumnTitle"; }
      }
      public static string cl0ProjectHistoryModuleDescriptionColumnTitle {
        get { return "cl0ProjectHistoryModuleDescriptionColumnTitle"; }
      }
      public static string cl0ProjectHistoryModuleLastConfiguredWithColumnTitle {
        get { return "cl0ProjectHistoryModuleLastConfiguredWithColumnTitle"; }
      }
      public static string cl0ProjectHistoryModuleVersionColumnTitle {
        get { return "cl0ProjectHistoryModuleVersionColumnTitle"; }
      }
      public static string cl0ProjectHistoryProjectNameColumnTitle {
        get { return "cl0ProjectHistoryProjectNameColumnTitle"; }
      }
      public static string cl0ProjectHistorySCIDColumnTitle {
        get { return "cl0ProjectHistorySCIDColumnTitle"; }
      }
      public static string cl0ProjectHistoryUserNameColumnTitle {
        get { return "cl0ProjectHistoryUserNameColumnTitle"; }
      }
      public static string cl0ProjectHistoryViewTitle {
        get { return "cl0ProjectHistoryViewTitle"; }
      }
      public static string cl0ProjectLoadedSuccess {
        get { return "cl0ProjectLoadedSuccess"; }
      }
      public static string cl0ProjectSavedSuccess {
        get { return "cl0ProjectSavedSuccess"; }
      }
      public static string cl0ProjectWasCreatedWithIncompatibleVersion {
        get { return "cl0ProjectWasCreatedWithIncompatibleVersion"; }
      }
      public static string cl0ProxyDomain {
        get { return "cl0ProxyDomain"; }
      }
      public static string cl0ProxyName {
        get { return "cl0ProxyName"; }
      }
      public static string cl0ProxyPort {
        get { return "cl0ProxyPort"; }
      }
      public static string cl0ProxyUser {
        get { return "cl0ProxyUser"; }
      }
      public static string cl0ProxyUserPassword {
        get { return "cl0ProxyUserPassword"; }
      }
      public static string cl0ResetTopologyProgressItem {
        get { return "cl0ResetTopologyProgressItem"; }
      }
      public static string cl0ScanTopologyFinishedFailed {
        get { return "cl0ScanTopologyFinishedFailed"; }
      }
      public static string cl0ScanTopologyFinishedSuccess {
        get { return "cl0ScanTopologyFinishedSuccess"; }
      }
      public static string cl0ScanTopologyTitle {
        get { return "cl0ScanTopologyTitle"; }
      }
      public static string cl0SelectStationDialogDescription {
        get { return "cl0SelectStationDialogDescription"; }
      }
      public static string cl0SelectStationDialogTitle {
        get { return "cl0SelectStationDialogTitle"; }
      }
      public static string cl0SettingsDialogNetworkProxySettingsTitle {
        get { return "cl0SettingsDialogNetworkProxySettingsTitle"; }
      }
      public static string cl0SettingsDialogNetworkSettingsPageTitle {
        get { return "cl0SettingsDialogNetworkSettingsPageTitle"; }
      }
      public static string cl0SettingsDialogSupportSettingsTitle {
        get { return "cl0SettingsDialogSupportSettingsTitle"; }
      }
      public static string cl0SettingsDialogTitle {
        get { return "cl0SettingsDialogTitle"; }
      }
      public static string cl0SettingsDialogUpdatesPageTitle {
        get { return "cl0SettingsDialogUpdatesPageTitle"; }
      }
      public static string cl0SettingsViewAutoDetectProxy {
        get { return "cl0SettingsViewAutoDetectProxy"; }
      }
      public static string cl0SettingsViewDefaultProxy {
        get { return "cl0SettingsViewDefaultProxy"; }
      }
      public static string cl0SettingsViewManualProxy {
        get { return "cl0SettingsViewManualProxy"; }
      }
      public static string cl0SettingsViewManualProxyName {
        get { return "cl0SettingsViewManualProxyName"; }
      }
      public static string cl0SettingsViewManualProxyPort {
        get { return "cl0SettingsViewManualProxyPort"; }
      }
      public static string cl0SettingsViewManualProxyUserName {
        get { return "cl0SettingsViewManualProxyUserName"; }
      }
      public static string cl0SettingsViewManualProxyUserPassword {
        get { return "cl0SettingsViewManualProxyUserPassword"; }
      }
      public static string cl0SettingsViewNetworkConnectionTabPageTitle {
        get { return "cl0SettingsViewNetworkConnectionTabPageTitle"; }
      }
      public static string cl0SettingsViewNoneProxy {
        get { return "cl0SettingsViewNoneProxy"; }
      }
      public static string cl0SettingsViewProxyServerSettings {
        get { return "cl0SettingsViewProxyServerSettings"; }
      }
      public static string cl0SettingsViewProxySettingsURL {
        get { return "cl0SettingsViewProxySettingsURL"; }
      }
      public static string cl0SettingsViewTitle {
        get { return "cl0SettingsViewTitle"; }
      }
      public static string cl0SettingsViewUpdatesTabPageTitle {
        get { return "cl0SettingsViewUpdatesTabPageTitle"; }
      }
      public static string cl0ShowSupportContentText {
        get { return "cl0ShowSupportContentText"; }
      }
      public static string cl0StandaloneProjectCaption {
        get { return "cl0StandaloneProjectCaption"; }
      }
      public static string cl0StartDownload {
        get { return "cl0StartDownload"; }
      }
      public static string cl0StartScanTopology {
        get { return "cl0StartScanTopology"; }
      }
      public static string cl0StartScreenArea1Title {
        get { return "cl0StartScreenArea1Title"; }
      }
      public static string cl0StartScreenArea2Title {
        get { return "cl0StartScreenArea2Title"; }
      }
      public static string cl0StartUpload {
        get { return "cl0StartUpload"; }
      }
      public static string cl0ThirdPartyLibs {
        get { return "cl0ThirdPartyLibs"; }
      }
      public static string cl0TitleBugReportForm {
        get { return "cl0TitleBugReportForm"; }
      }
      public static string cl0UpdateCatalogProgress {
        get { return "cl0UpdateCatalogProgress"; }
      }
      public static string cl0Upload {
        get { return "cl0Upload"; }
      }
      public static string cl0UploadFinishedFailed {
        get { return "cl0UploadFinishedFailed"; }
      }
      public static string cl0UploadFinishedSuccess {
        get { return "cl0UploadFinishedSuccess"; }
      }
      public static string cl0UseCustomProxySettings {
        get { return "cl0UseCustomProxySettings"; }
      }
      public static string cl0UseDefaultProxySettings {
        get { return "cl0UseDefaultProxySettings"; }
      }
      public static string cl0UserFirstActionConnectHint {
        get { return "cl0UserFirstActionConnectHint"; }
      }
      public static string cl0UserFirstActionConnectText {
        get { return "cl0UserFirstActionConnectText"; }
      }
      public static string cl0UserFirstActionCreateNewFlexiLinkProjectHint {
        get { return "cl0UserFirstActionCreateNewFlexiLinkProjectHint"; }
      }
      public static string cl0UserFirstActionCreateNewFlexiLinkProjectText {
        get { return "cl0UserFirstActionCreateNewFlexiLinkProjectText"; }
      }
      public static string cl0UserFirstActionCreateNewProjectText {
        get { return "cl0UserFirstActionCreateNewProjectText"; }
      }
      public static string cl0UserFirstActionCreateNewStandaloneProjectHint {
        get { return "cl0UserFirstActionCreateNewStandaloneProjectHint"; }
      }
      public static string cl0UserFirstActionEditConnectionSettingsHint {
        get { return "cl0UserFirstActionEditConnectionSettingsHint"; }
      }
      public static string cl0UserFirstActionEditConnectionSettingsText {
        get { return "cl0UserFirstActionEditConnectionSettingsText"; }
      }
      public static string cl0UserFirstActionLoadProjectHint {
        get { return "cl0UserFirstActionLoadProjectHint"; }
      }
      public static string cl0UserFirstActionLoadProjectText {
        get { return "cl0UserFirstActionLoadProjectText"; }
      }
      public static string cl0UserFirstActionLoadSampleProjectText {
        get { return "cl0UserFirstActionLoadSampleProjectText"; }
      }
      public static string cl0UserFirstActionPanelTitle {
        get { return "cl0UserFirstActionPanelTitle"; }
      }
      public static string cl0UserSettingsAreInvalidRestartWillBePerformed {
        get { return "cl0UserSettingsAreInvalidRestartWillBePerformed"; }
      }
      public static string cl0WebBrowserNavigationError {
        get { return "cl0WebBrowserNavigationError"; }
      }
      public static string cl1CloseModule {
        get { return "cl1CloseModule"; }
      }
      public static string cl1ConnectToDeviceFailed {
        get { return "cl1ConnectToDeviceFailed"; }
      }
      public static string cl1ConnectToDeviceSuccess {
        get { return "cl1ConnectToDeviceSuccess"; }
      }
      public static string cl1DeviceTypeFound {
        get { return "cl1DeviceTypeFound"; }
      }
      public static string cl1DisconnectFromDeviceFailed {
        get { return "cl1DisconnectFromDeviceFailed"; }
      }
      public static string cl1DisconnectFromDeviceSuccess {
        get { return "cl1DisconnectFromDeviceSuccess"; }
      }
      public static string cl1FlexiLinkStation {
        get { return "cl1FlexiLinkStation"; }
      }
      public static string cl1InvalidDeviceFound {
        get { return "cl1InvalidDeviceFound"; }
      }
      public static string cl1LoadingProjectFrom {
        get { return "cl1LoadingProjectFrom"; }
      }
      public static string cl1LoadModule {
        get { return "cl1LoadModule"; }
      }
      public static string cl1ModuleIsntInstalled {
        get { return "cl1ModuleIsntInstalled"; }
      }
      public static string cl1ProjectFileNameIsReservedDeviceName {
        get { return "cl1ProjectFileNameIsReservedDeviceName"; }
      }
      public static string cl1ProjectWasCreatedWithIncompatibleVersion {
        get { return "cl1ProjectWasCreatedWithIncompatibleVersion"; }
      }
      public static string cl1SaveModule {
        get { return "cl1SaveModule"; }
      }
      public static string cl1SavingProjectTo {
        get { return "cl1SavingProjectTo"; }
      }
      public static string cl1ScanOnDevice {
        get { return "cl1ScanOnDevice"; }
      }
      public static string cl1ScanOnDeviceFailed {
        get { return "cl1ScanOnDeviceFailed"; }
      }
      public static string cl1StartDownloadOnDevice {
        get { return "cl1StartDownloadOnDevice"; }
      }
      public static string cl1StartUploadOnDevice {
        get { return "cl1StartUploadOnDevice"; }
      }
      public static string cl1TryToConnectToDevice {
        get { return "cl1TryToConnectToDevice"; }
      }
      public static string cl1TryToDisconnectFromDevice {
        get { return "cl1TryToDisconnectFromDevice"; }
      }
      public static string cl3MainFormTitle {
        get { return "cl3MainFormTitle"; }
      }
      public static string clCaptionSpacer {
        get { return "clCaptionSpacer"; }
      }
      public static string clDefaultDir {
        get { return "clDefaultDir"; }
      }
      public static string clFileDlgDefaultExt {
        get { return "clFileDlgDefaultExt"; }
      }
      public static string clFileDlgFilter {
        get { return "clFileDlgFilter"; }
      }
      public static string clNewProject {
        get { return "clNewProject"; }
      }
      public static string clOpenFileDlgTitle {
        get { return "clOpenFileDlgTitle"; }
      }
      public static string clSaveBeforeQuitting {
        get { return "clSaveBeforeQuitting"; }
      }
      public static string clSaveBeforeQuittingTitle {
        get { return "clSaveBeforeQuittingTitle"; }
      }
      public static string clSaveFileDlgTitle {
        get { return "clSaveFileDlgTitle"; }
      }
      public static string clUnsaved {
        get { return "clUnsaved"; }
      }
      public static string clVerifyProjectFailedText {
        get { return "clVerifyProjectFailedText"; }
      }
      public static string clVerifyProjectSuccessText {
        get { return "clVerifyProjectSuccessText"; }
      }
      public static string clVerifyProjectTitle {
        get { return "clVerifyProjectTitle"; }
      }
      public static string cm0About {
        get { return "cm0About"; }
      }
      public static string cm0CheckForUpdates {
        get { return "cm0CheckForUpdates"; }
      }
      public static string cm0CloseProject {
        get { return "cm0CloseProject"; }
      }
      public static string cm0Connect {
        get { return "cm0Connect"; }
      }
      public static string cm0Device {
        get { return "cm0Device"; }
      }
      public static string cm0Disconnect {
        get { return "cm0Disconnect"; }
      }
      public static string cm0Download {
        get { return "cm0Download"; }
      }
      public static string cm0DownloadAll {
        get { return "cm0DownloadAll"; }
      }
      public static string cm0Exit {
        get { return "cm0Exit"; }
      }
      public static string cm0Extras {
        get { return "cm0Extras"; }
      }
      public static string cm0Help {
        get { return "cm0Help"; }
      }
      public static string cm0LicensedFeatures {
        get { return "cm0LicensedFeatures"; }
      }
      public static string cm0MenuItemBugReport {
        get { return "cm0MenuItemBugReport"; }
      }
      public static string cm0MenuItemCreateDownloadScript {
        get { return "cm0MenuItemCreateDownloadScript"; }
      }
      public static string cm0MenuItemSettings {
        get { return "cm0MenuItemSettings"; }
      }
      public static string cm0MessagesView {
        get { return "cm0MessagesView"; }
      }
      public static string cm0NewProject {
        get { return "cm0NewProject"; }
      }
      public static string cm0OpenProject {
        get { return "cm0OpenProject"; }
      }
      public static string cm0Project {
        get { return "cm0Project"; }
      }
      public static string cm0ProjectHistoryView {
        get { return "cm0ProjectHistoryView"; }
      }
      public static string cm0ReopenProject {
        get { return "cm0ReopenProject"; }
      }
      public static string cm0SaveProject {
        get { return "cm0SaveProject"; }
      }
      public static string cm0SaveProjectAs {
        get { return "cm0SaveProjectAs"; }
      }
      public static string cm0UpdateCatalog {
        get { return "cm0UpdateCatalog"; }
      }
      public static string cm0Upload {
        get { return "cm0Upload"; }
      }
      public static string cm0UploadAll {
        get { return "cm0UploadAll"; }
      }
      public static string cm0View {
        get { return "cm0View"; }
      }
      public static string cl0FeatureSafetySystemDevelopment {
        get { return "cl0FeatureSafetySystemDevelopment"; }
      }
      public static string cl0SafetySystemName {
        get { return "cl0SafetySystemName"; }
      }
      public static string cl0LicensedFeaturesCaption {
        get { return "cl0LicensedFeaturesCaption"; }
      }
    }
    #endregion

    static readonly string _resourcesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + @"Resources";
    static readonly string _resourcesBaseName = @"FSTool";
    static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);
    public static FSResourcePackage ResourcePackage { get { return _resourcePackage; } }

    [Conditional("DEBUG")]
    public static void AssertValidResourceId(string resourceId) {
      foreach (var availableResourceId in ResourceIds.AvailableResourceIds) {
        if (resourceId == availableResourceId) {
          return;
        }
      }
    }

    public static Bitmap GetImage(string resourceId) {
      return _resourcePackage.GetImage(resourceId);
    }

    public static String GetString(string resourceId) {
      return _resourcePackage.GetString(resourceId);
    }

    public static ResourceLocalizable GetLocalizable(string resourceId) {
      return new ResourceLocalizable(_resourcePackage, resourceId);
    }

    public static string cb0Cancel {
      get { return _resourcePackage.GetString(ResourceIds.cb0Cancel ); }
    }
    public static string cb0OK {
      get { return _resourcePackage.GetString(ResourceIds.cb0OK ); }
    }
    public static string ce0ProjectCouldNotBeLoaded {
      get { return _resourcePackage.GetString(ResourceIds.ce0ProjectCouldNotBeLoaded ); }
    }
    public static string ce0ProjectCouldNotBeSaved {
      get { return _resourcePackage.GetString(ResourceIds.ce0ProjectCouldNotBeSaved ); }
    }
    public static string ce0SaveIsntPossibleYet {
      get { return _resourcePackage.GetString(ResourceIds.ce0SaveIsntPossibleYet ); }
    }
    public static string cfCommModuleNotFound {
      get { return _resourcePackage.GetString(ResourceIds.cfCommModuleNotFound ); }
    }
    public static string cfDeviceModuleCantbeAdded {
      get { return _resourcePackage.GetString(ResourceIds.cfDeviceModuleCantbeAdded ); }
    }
    public static string cfDeviceModuleNotFound {
      get { return _resourcePackage.GetString(ResourceIds.cfDeviceModuleNotFound ); }
    }
    public static string ch0ChangeLanguage {
      get { return _resourcePackage.GetString(ResourceIds.ch0ChangeLanguage ); }
    }
    public static string ch0Connect {
      get { return _resourcePackage.GetString(ResourceIds.ch0Connect ); }
    }
    public static string ch0ConnectionSettings {
      get { return _resourcePackage.GetString(ResourceIds.ch0ConnectionSettings ); }
    }
    public static string ch0Disconnect {
      get { return _resourcePackage.GetString(ResourceIds.ch0Disconnect ); }
    }
    public static string ch0Download {
      get { return _resourcePackage.GetString(ResourceIds.ch0Download ); }
    }
    public static string ch0NewProject {
      get { return _resourcePackage.GetString(ResourceIds.ch0NewProject ); }
    }
    public static string ch0OpenProject {
      get { return _resourcePackage.GetString(ResourceIds.ch0OpenProject ); }
    }
    public static string ch0SaveProject {
      get { return _resourcePackage.GetString(ResourceIds.ch0SaveProject ); }
    }
    public static string ch0ScanTopology {
      get { return _resourcePackage.GetString(ResourceIds.ch0ScanTopology ); }
    }
    public static string ch0Upload {
      get { return _resourcePackage.GetString(ResourceIds.ch0Upload ); }
    }
    public static string chOpenProjectToolTip {
      get { return _resourcePackage.GetString(ResourceIds.chOpenProjectToolTip ); }
    }
    public static string cl0About {
      get { return _resourcePackage.GetString(ResourceIds.cl0About ); }
    }
    public static string cl0BugReport_ProgressScanEventLog {
      get { return _resourcePackage.GetString(ResourceIds.cl0BugReport_ProgressScanEventLog ); }
    }
    public static string cl0BugReport_ProgressScanSoftwareInfo {
      get { return _resourcePackage.GetString(ResourceIds.cl0BugReport_ProgressScanSoftwareInfo ); }
    }
    public static string cl0BugReport_ProgressScanSystemInfo {
      get { return _resourcePackage.GetString(ResourceIds.cl0BugReport_ProgressScanSystemInfo ); }
    }
    public static string cl0CancelButton {
      get { return _resourcePackage.GetString(ResourceIds.cl0CancelButton ); }
    }
    public static string cl0CheckForSupportContentUpdatesAutomatically {
      get { return _resourcePackage.GetString(ResourceIds.cl0CheckForSupportContentUpdatesAutomatically ); }
    }
    public static string cl0CloseButton {
      get { return _resourcePackage.GetString(ResourceIds.cl0CloseButton ); }
    }
    public static string cl0CloseProjectProgressWindowItem {
      get { return _resourcePackage.GetString(ResourceIds.cl0CloseProjectProgressWindowItem ); }
    }
    public static string cl0ClosingProjectProgressWindowTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ClosingProjectProgressWindowTitle ); }
    }
    public static string cl0CompanyLicense {
      get { return _resourcePackage.GetString(ResourceIds.cl0CompanyLicense ); }
    }
    public static string cl0ConectionSettingsTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ConectionSettingsTitle ); }
    }
    public static string cl0ConfirmScanProcess {
      get { return _resourcePackage.GetString(ResourceIds.cl0ConfirmScanProcess ); }
    }
    public static string cl0ConfirmScanProcessTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ConfirmScanProcessTitle ); }
    }
    public static string cl0Connect {
      get { return _resourcePackage.GetString(ResourceIds.cl0Connect ); }
    }
    public static string cl0Connection {
      get { return _resourcePackage.GetString(ResourceIds.cl0Connection ); }
    }
    public static string cl0ConnectProgressWindowTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ConnectProgressWindowTitle ); }
    }
    public static string cl0Copyright {
      get { return _resourcePackage.GetString(ResourceIds.cl0Copyright ); }
    }
    public static string cl0CorporateLicense {
      get { return _resourcePackage.GetString(ResourceIds.cl0CorporateLicense ); }
    }
    public static string cl0CrashReportingEnabledSettingLabel {
      get { return _resourcePackage.GetString(ResourceIds.cl0CrashReportingEnabledSettingLabel ); }
    }
    public static string cl0CreateNewProjectProgressWindowItem {
      get { return _resourcePackage.GetString(ResourceIds.cl0CreateNewProjectProgressWindowItem ); }
    }
    public static string cl0CreateNewProjectProgressWindowTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0CreateNewProjectProgressWindowTitle ); }
    }
    public static string cl0Disconnect {
      get { return _resourcePackage.GetString(ResourceIds.cl0Disconnect ); }
    }
    public static string cl0Download {
      get { return _resourcePackage.GetString(ResourceIds.cl0Download ); }
    }
    public static string cl0DownloadFinishedFailed {
      get { return _resourcePackage.GetString(ResourceIds.cl0DownloadFinishedFailed ); }
    }
    public static string cl0DownloadFinishedSuccess {
      get { return _resourcePackage.GetString(ResourceIds.cl0DownloadFinishedSuccess ); }
    }
    public static string cl0EvaluationLicense {
      get { return _resourcePackage.GetString(ResourceIds.cl0EvaluationLicense ); }
    }
    public static string cl0Feature_203101 {
      get { return _resourcePackage.GetString(ResourceIds.cl0Feature_203101 ); }
    }
    public static string cl0Feature_203102 {
      get { return _resourcePackage.GetString(ResourceIds.cl0Feature_203102 ); }
    }
    public static string cl0FlashPlayerNotAvailable {
      get { return _resourcePackage.GetString(ResourceIds.cl0FlashPlayerNotAvailable ); }
    }
    public static string cl0FlexiLinkProjectCaption {
      get { return _resourcePackage.GetString(ResourceIds.cl0FlexiLinkProjectCaption ); }
    }
    public static string cl0FlexiLinkSystemOverviewCaption {
      get { return _resourcePackage.GetString(ResourceIds.cl0FlexiLinkSystemOverviewCaption ); }
    }
    public static string cl0FSToolAppName {
      get { return _resourcePackage.GetString(ResourceIds.cl0FSToolAppName ); }
    }
    public static string cl0FSToolCrashReporter_ContactEmail {
      get { return _resourcePackage.GetString(ResourceIds.cl0FSToolCrashReporter_ContactEmail ); }
    }
    public static string cl0FSToolCrashReporter_ContactInfo {
      get { return _resourcePackage.GetString(ResourceIds.cl0FSToolCrashReporter_ContactInfo ); }
    }
    public static string cl0FSToolCrashReporter_Fax {
      get { return _resourcePackage.GetString(ResourceIds.cl0FSToolCrashReporter_Fax ); }
    }
    public static string cl0FSToolCrashReporter_Phone {
      get { return _resourcePackage.GetString(ResourceIds.cl0FSToolCrashReporter_Phone ); }
    }
    public static string cl0FSToolCrashReporter_Title {
      get { return _resourcePackage.GetString(ResourceIds.cl0FSToolCrashReporter_Title ); }
    }
    public static string cl0FSToolCrashReporter_Url {
      get { return _resourcePackage.GetString(ResourceIds.cl0FSToolCrashReporter_Url ); }
    }
    public static string cl0InitializeTopologyProgressWindowItem {
      get { return _resourcePackage.GetString(ResourceIds.cl0InitializeTopologyProgressWindowItem ); }
    }
    public static string cl0LicenseStateActive {
      get { return _resourcePackage.GetString(ResourceIds.cl0LicenseStateActive ); }
    }
    public static string cl0LicenseStateDeactivated {
      get { return _resourcePackage.GetString(ResourceIds.cl0LicenseStateDeactivated ); }
    }
    public static string cl0LicenseStateDisabled {
      get { return _resourcePackage.GetString(ResourceIds.cl0LicenseStateDisabled ); }
    }
    public static string cl0LicenseStateExpired {
      get { return _resourcePackage.GetString(ResourceIds.cl0LicenseStateExpired ); }
    }
    public static string cl0LicenseTicketForm_Caption {
      get { return _resourcePackage.GetString(ResourceIds.cl0LicenseTicketForm_Caption ); }
    }
    public static string cl0MenueEntryThirdPartyLibs {
      get { return _resourcePackage.GetString(ResourceIds.cl0MenueEntryThirdPartyLibs ); }
    }
    public static string cl0MessageLogViewTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0MessageLogViewTitle ); }
    }
    public static string cl0MessageTextColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0MessageTextColumnTitle ); }
    }
    public static string cl0ModuleBuildNumber {
      get { return _resourcePackage.GetString(ResourceIds.cl0ModuleBuildNumber ); }
    }
    public static string cl0ModulePath {
      get { return _resourcePackage.GetString(ResourceIds.cl0ModulePath ); }
    }
    public static string cl0ModuleTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ModuleTitle ); }
    }
    public static string cl0ModuleVersion {
      get { return _resourcePackage.GetString(ResourceIds.cl0ModuleVersion ); }
    }
    public static string cl0OkButton {
      get { return _resourcePackage.GetString(ResourceIds.cl0OkButton ); }
    }
    public static string cl0OpenConfigurationWindowProgressWindowItem {
      get { return _resourcePackage.GetString(ResourceIds.cl0OpenConfigurationWindowProgressWindowItem ); }
    }
    public static string cl0OpenModuleUserInterface {
      get { return _resourcePackage.GetString(ResourceIds.cl0OpenModuleUserInterface ); }
    }
    public static string cl0ProjectHasInvalidFormat {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHasInvalidFormat ); }
    }
    public static string cl0ProjectHistoryBuildColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryBuildColumnTitle ); }
    }
    public static string cl0ProjectHistoryDateTimeColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryDateTimeColumnTitle ); }
    }
    public static string cl0ProjectHistoryFirmwareVersionColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryFirmwareVersionColumnTitle ); }
    }
    public static string cl0ProjectHistoryModuleDescriptionColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryModuleDescriptionColumnTitle ); }
    }
    public static string cl0ProjectHistoryModuleLastConfiguredWithColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryModuleLastConfiguredWithColumnTitle ); }
    }
    public static string cl0ProjectHistoryModuleVersionColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryModuleVersionColumnTitle ); }
    }
    public static string cl0ProjectHistoryProjectNameColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryProjectNameColumnTitle ); }
    }
    public static string cl0ProjectHistorySCIDColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistorySCIDColumnTitle ); }
    }
    public static string cl0ProjectHistoryUserNameColumnTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryUserNameColumnTitle ); }
    }
    public static string cl0ProjectHistoryViewTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectHistoryViewTitle ); }
    }
    public static string cl0ProjectLoadedSuccess {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectLoadedSuccess ); }
    }
    public static string cl0ProjectSavedSuccess {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectSavedSuccess ); }
    }
    public static string cl0ProjectWasCreatedWithIncompatibleVersion {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProjectWasCreatedWithIncompatibleVersion ); }
    }
    public static string cl0ProxyDomain {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProxyDomain ); }
    }
    public static string cl0ProxyName {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProxyName ); }
    }
    public static string cl0ProxyPort {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProxyPort ); }
    }
    public static string cl0ProxyUser {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProxyUser ); }
    }
    public static string cl0ProxyUserPassword {
      get { return _resourcePackage.GetString(ResourceIds.cl0ProxyUserPassword ); }
    }
    public static string cl0ResetTopologyProgressItem {
      get { return _resourcePackage.GetString(ResourceIds.cl0ResetTopologyProgressItem ); }
    }
    public static string cl0ScanTopologyFinishedFailed {
      get { return _resourcePackage.GetString(ResourceIds.cl0ScanTopologyFinishedFailed ); }
    }
    public static string cl0ScanTopologyFinishedSuccess {
      get { return _resourcePackage.GetString(ResourceIds.cl0ScanTopologyFinishedSuccess ); }
    }
    public static string cl0ScanTopologyTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0ScanTopologyTitle ); }
    }
    public static string cl0SelectStationDialogDescription {
      get { return _resourcePackage.GetString(ResourceIds.cl0SelectStationDialogDescription ); }
    }
    public static string cl0SelectStationDialogTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SelectStationDialogTitle ); }
    }
    public static string cl0SettingsDialogNetworkProxySettingsTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsDialogNetworkProxySettingsTitle ); }
    }
    public static string cl0SettingsDialogNetworkSettingsPageTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsDialogNetworkSettingsPageTitle ); }
    }
    public static string cl0SettingsDialogSupportSettingsTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsDialogSupportSettingsTitle ); }
    }
    public static string cl0SettingsDialogTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsDialogTitle ); }
    }
    public static string cl0SettingsDialogUpdatesPageTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsDialogUpdatesPageTitle ); }
    }
    public static string cl0SettingsViewAutoDetectProxy {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewAutoDetectProxy ); }
    }
    public static string cl0SettingsViewDefaultProxy {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewDefaultProxy ); }
    }
    public static string cl0SettingsViewManualProxy {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewManualProxy ); }
    }
    public static string cl0SettingsViewManualProxyName {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewManualProxyName ); }
    }
    public static string cl0SettingsViewManualProxyPort {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewManualProxyPort ); }
    }
    public static string cl0SettingsViewManualProxyUserName {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewManualProxyUserName ); }
    }
    public static string cl0SettingsViewManualProxyUserPassword {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewManualProxyUserPassword ); }
    }
    public static string cl0SettingsViewNetworkConnectionTabPageTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewNetworkConnectionTabPageTitle ); }
    }
    public static string cl0SettingsViewNoneProxy {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewNoneProxy ); }
    }
    public static string cl0SettingsViewProxyServerSettings {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewProxyServerSettings ); }
    }
    public static string cl0SettingsViewProxySettingsURL {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewProxySettingsURL ); }
    }
    public static string cl0SettingsViewTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewTitle ); }
    }
    public static string cl0SettingsViewUpdatesTabPageTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0SettingsViewUpdatesTabPageTitle ); }
    }
    public static string cl0ShowSupportContentText {
      get { return _resourcePackage.GetString(ResourceIds.cl0ShowSupportContentText ); }
    }
    public static string cl0StandaloneProjectCaption {
      get { return _resourcePackage.GetString(ResourceIds.cl0StandaloneProjectCaption ); }
    }
    public static string cl0StartDownload {
      get { return _resourcePackage.GetString(ResourceIds.cl0StartDownload ); }
    }
    public static string cl0StartScanTopology {
      get { return _resourcePackage.GetString(ResourceIds.cl0StartScanTopology ); }
    }
    public static string cl0StartScreenArea1Title {
      get { return _resourcePackage.GetString(ResourceIds.cl0StartScreenArea1Title ); }
    }
    public static string cl0StartScreenArea2Title {
      get { return _resourcePackage.GetString(ResourceIds.cl0StartScreenArea2Title ); }
    }
    public static string cl0StartUpload {
      get { return _resourcePackage.GetString(ResourceIds.cl0StartUpload ); }
    }
    public static string cl0ThirdPartyLibs {
      get { return _resourcePackage.GetString(ResourceIds.cl0ThirdPartyLibs ); }
    }
    public static string cl0TitleBugReportForm {
      get { return _resourcePackage.GetString(ResourceIds.cl0TitleBugReportForm ); }
    }
    public static string cl0UpdateCatalogProgress {
      get { return _resourcePackage.GetString(ResourceIds.cl0UpdateCatalogProgress ); }
    }
    public static string cl0Upload {
      get { return _resourcePackage.GetString(ResourceIds.cl0Upload ); }
    }
    public static string cl0UploadFinishedFailed {
      get { return _resourcePackage.GetString(ResourceIds.cl0UploadFinishedFailed ); }
    }
    public static string cl0UploadFinishedSuccess {
      get { return _resourcePackage.GetString(ResourceIds.cl0UploadFinishedSuccess ); }
    }
    public static string cl0UseCustomProxySettings {
      get { return _resourcePackage.GetString(ResourceIds.cl0UseCustomProxySettings ); }
    }
    public static string cl0UseDefaultProxySettings {
      get { return _resourcePackage.GetString(ResourceIds.cl0UseDefaultProxySettings ); }
    }
    public static string cl0UserFirstActionConnectHint {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionConnectHint ); }
    }
    public static string cl0UserFirstActionConnectText {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionConnectText ); }
    }
    public static string cl0UserFirstActionCreateNewFlexiLinkProjectHint {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionCreateNewFlexiLinkProjectHint ); }
    }
    public static string cl0UserFirstActionCreateNewFlexiLinkProjectText {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionCreateNewFlexiLinkProjectText ); }
    }
    public static string cl0UserFirstActionCreateNewProjectText {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionCreateNewProjectText ); }
    }
    public static string cl0UserFirstActionCreateNewStandaloneProjectHint {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionCreateNewStandaloneProjectHint ); }
    }
    public static string cl0UserFirstActionEditConnectionSettingsHint {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionEditConnectionSettingsHint ); }
    }
    public static string cl0UserFirstActionEditConnectionSettingsText {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionEditConnectionSettingsText ); }
    }
    public static string cl0UserFirstActionLoadProjectHint {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionLoadProjectHint ); }
    }
    public static string cl0UserFirstActionLoadProjectText {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionLoadProjectText ); }
    }
    public static string cl0UserFirstActionLoadSampleProjectText {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionLoadSampleProjectText ); }
    }
    public static string cl0UserFirstActionPanelTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserFirstActionPanelTitle ); }
    }
    public static string cl0UserSettingsAreInvalidRestartWillBePerformed {
      get { return _resourcePackage.GetString(ResourceIds.cl0UserSettingsAreInvalidRestartWillBePerformed ); }
    }
    public static string cl0WebBrowserNavigationError {
      get { return _resourcePackage.GetString(ResourceIds.cl0WebBrowserNavigationError ); }
    }
    public static string cl1CloseModule {
      get { return _resourcePackage.GetString(ResourceIds.cl1CloseModule ); }
    }
    public static string cl1ConnectToDeviceFailed {
      get { return _resourcePackage.GetString(ResourceIds.cl1ConnectToDeviceFailed ); }
    }
    public static string cl1ConnectToDeviceSuccess {
      get { return _resourcePackage.GetString(ResourceIds.cl1ConnectToDeviceSuccess ); }
    }
    public static string cl1DeviceTypeFound {
      get { return _resourcePackage.GetString(ResourceIds.cl1DeviceTypeFound ); }
    }
    public static string cl1DisconnectFromDeviceFailed {
      get { return _resourcePackage.GetString(ResourceIds.cl1DisconnectFromDeviceFailed ); }
    }
    public static string cl1DisconnectFromDeviceSuccess {
      get { return _resourcePackage.GetString(ResourceIds.cl1DisconnectFromDeviceSuccess ); }
    }
    public static string cl1FlexiLinkStation {
      get { return _resourcePackage.GetString(ResourceIds.cl1FlexiLinkStation ); }
    }
    public static string cl1InvalidDeviceFound {
      get { return _resourcePackage.GetString(ResourceIds.cl1InvalidDeviceFound ); }
    }
    public static string cl1LoadingProjectFrom {
      get { return _resourcePackage.GetString(ResourceIds.cl1LoadingProjectFrom ); }
    }
    public static string cl1LoadModule {
      get { return _resourcePackage.GetString(ResourceIds.cl1LoadModule ); }
    }
    public static string cl1ModuleIsntInstalled {
      get { return _resourcePackage.GetString(ResourceIds.cl1ModuleIsntInstalled ); }
    }
    public static string cl1ProjectFileNameIsReservedDeviceName {
      get { return _resourcePackage.GetString(ResourceIds.cl1ProjectFileNameIsReservedDeviceName ); }
    }
    public static string cl1ProjectWasCreatedWithIncompatibleVersion {
      get { return _resourcePackage.GetString(ResourceIds.cl1ProjectWasCreatedWithIncompatibleVersion ); }
    }
    public static string cl1SaveModule {
      get { return _resourcePackage.GetString(ResourceIds.cl1SaveModule ); }
    }
    public static string cl1SavingProjectTo {
      get { return _resourcePackage.GetString(ResourceIds.cl1SavingProjectTo ); }
    }
    public static string cl1ScanOnDevice {
      get { return _resourcePackage.GetString(ResourceIds.cl1ScanOnDevice ); }
    }
    public static string cl1ScanOnDeviceFailed {
      get { return _resourcePackage.GetString(ResourceIds.cl1ScanOnDeviceFailed ); }
    }
    public static string cl1StartDownloadOnDevice {
      get { return _resourcePackage.GetString(ResourceIds.cl1StartDownloadOnDevice ); }
    }
    public static string cl1StartUploadOnDevice {
      get { return _resourcePackage.GetString(ResourceIds.cl1StartUploadOnDevice ); }
    }
    public static string cl1TryToConnectToDevice {
      get { return _resourcePackage.GetString(ResourceIds.cl1TryToConnectToDevice ); }
    }
    public static string cl1TryToDisconnectFromDevice {
      get { return _resourcePackage.GetString(ResourceIds.cl1TryToDisconnectFromDevice ); }
    }
    public static string cl3MainFormTitle {
      get { return _resourcePackage.GetString(ResourceIds.cl3MainFormTitle ); }
    }
    public static string clCaptionSpacer {
      get { return _resourcePackage.GetString(ResourceIds.clCaptionSpacer ); }
    }
    public static string clDefaultDir {
      get { return _resourcePackage.GetString(ResourceIds.clDefaultDir ); }
    }
    public static string clFileDlgDefaultExt {
      get { return _resourcePackage.GetString(ResourceIds.clFileDlgDefaultExt ); }
    }
    public static string clFileDlgFilter {
      get { return _resourcePackage.GetString(ResourceIds.clFileDlgFilter ); }
    }
    public static string clNewProject {
      get { return _resourcePackage.GetString(ResourceIds.clNewProject ); }
    }
    public static string clOpenFileDlgTitle {
      get { return _resourcePackage.GetString(ResourceIds.clOpenFileDlgTitle ); }
    }
    public static string clSaveBeforeQuitting {
      get { return _resourcePackage.GetString(ResourceIds.clSaveBeforeQuitting ); }
    }
    public static string clSaveBeforeQuittingTitle {
      get { return _resourcePackage.GetString(ResourceIds.clSaveBeforeQuittingTitle ); }
    }
    public static string clSaveFileDlgTitle {
      get { return _resourcePackage.GetString(ResourceIds.clSaveFileDlgTitle ); }
    }
    public static string clUnsaved {
      get { return _resourcePackage.GetString(ResourceIds.clUnsaved ); }
    }
    public static string clVerifyProjectFailedText {
      get { return _resourcePackage.GetString(ResourceIds.clVerifyProjectFailedText ); }
    }
    public static string clVerifyProjectSuccessText {
      get { return _resourcePackage.GetString(ResourceIds.clVerifyProjectSuccessText ); }
    }
    public static string clVerifyProjectTitle {
      get { return _resourcePackage.GetString(ResourceIds.clVerifyProjectTitle ); }
    }
    public static string cm0About {
      get { return _resourcePackage.GetString(ResourceIds.cm0About ); }
    }
    public static string cm0CheckForUpdates {
      get { return _resourcePackage.GetString(ResourceIds.cm0CheckForUpdates ); }
    }
    public static string cm0CloseProject {
      get { return _resourcePackage.GetString(ResourceIds.cm0CloseProject ); }
    }
    public static string cm0Connect {
      get { return _resourcePackage.GetString(ResourceIds.cm0Connect ); }
    }
    public static string cm0Device {
      get { return _resourcePackage.GetString(ResourceIds.cm0Device ); }
    }
    public static string cm0Disconnect {
      get { return _resourcePackage.GetString(ResourceIds.cm0Disconnect ); }
    }
    public static string cm0Download {
      get { return _resourcePackage.GetString(ResourceIds.cm0Download ); }
    }
    public static string cm0DownloadAll {
      get { return _resourcePackage.GetString(ResourceIds.cm0DownloadAll ); }
    }
    public static string cm0Exit {
      get { return _resourcePackage.GetString(ResourceIds.cm0Exit ); }
    }
    public static string cm0Extras {
      get { return _resourcePackage.GetString(ResourceIds.cm0Extras ); }
    }
    public static string cm0Help {
      get { return _resourcePackage.GetString(ResourceIds.cm0Help ); }
    }
    public static string cm0LicensedFeatures {
      get { return _resourcePackage.GetString(ResourceIds.cm0LicensedFeatures ); }
    }
    public static string cm0MenuItemBugReport {
      get { return _resourcePackage.GetString(ResourceIds.cm0MenuItemBugReport ); }
    }
    public static string cm0MenuItemCreateDownloadScript {
      get { return _resourcePackage.GetString(ResourceIds.cm0MenuItemCreateDownloadScript ); }
    }
    public static string cm0MenuItemSettings {
      get { return _resourcePackage.GetString(ResourceIds.cm0MenuItemSettings ); }
    }
    public static string cm0MessagesView {
      get { return _resourcePackage.GetString(ResourceIds.cm0MessagesView ); }
    }
    public static string cm0NewProject {
      get { return _resourcePackage.GetString(ResourceIds.cm0NewProject ); }
    }
    public static string cm0OpenProject {
      get { return _resourcePackage.GetString(ResourceIds.cm0OpenProject ); }
    }
    public static string cm0Project {
      get { return _resourcePackage.GetString(ResourceIds.cm0Project ); }
    }
    public static string cm0ProjectHistoryView {
      get { return _resourcePackage.GetString(ResourceIds.cm0ProjectHistoryView ); }
    }
    public static string cm0ReopenProject {
      get { return _resourcePackage.GetString(ResourceIds.cm0ReopenProject ); }
    }
    public static string cm0SaveProject {
      get { return _resourcePackage.GetString(ResourceIds.cm0SaveProject ); }
    }
    public static string cm0SaveProjectAs {
      get { return _resourcePackage.GetString(ResourceIds.cm0SaveProjectAs ); }
    }
    public static string cm0UpdateCatalog {
      get { return _resourcePackage.GetString(ResourceIds.cm0UpdateCatalog ); }
    }
    public static string cm0Upload {
      get { return _resourcePackage.GetString(ResourceIds.cm0Upload ); }
    }
    public static string cm0UploadAll {
      get { return _resourcePackage.GetString(ResourceIds.cm0UploadAll ); }
    }
    public static string cm0View {
      get { return _resourcePackage.GetString(ResourceIds.cm0View ); }
    }
    public static string cl0FeatureSafetySystemDevelopment {
      get { return _resourcePackage.GetString(ResourceIds.cl0FeatureSafetySystemDevelopment ); }
    }
    public static string cl0SafetySystemName {
      get { return _resourcePackage.GetString(ResourceIds.cl0SafetySystemName ); }
    }
    public static string cl0LicensedFeaturesCaption {
      get { return _resourcePackage.GetString(ResourceIds.cl0LicensedFeaturesCaption ); }
    }

  }
}
