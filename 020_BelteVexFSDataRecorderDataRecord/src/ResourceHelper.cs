using System.Collections.Generic;
using System.Drawing;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;

namespace BelteVex.FSDataRecorder.DataRecorder.Resources
{
    /// <summary>
    /// Class to access resources.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public static class ResourceHelper
    {
        /// <summary>
        /// Path to resource files
        /// </summary>
        static readonly string _resourcesPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Resources";

        /// <summary>
        /// Base name of resources
        /// </summary>
        static readonly string _resourcesBaseName = "DataRecorder";

        /// <summary>
        /// Resource package representing the full set of available resource for the assembly.
        /// </summary>
        static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

        /// <summary>
        /// Returns the full resource package.
        /// </summary>
        public static FSResourcePackage ResourcePackage
        {
            get { return _resourcePackage; }
        }

        /// <summary>
        /// Checks whether the specified resourceId is listed in ResourceHelper.ResourceIds.AvailableResourceIds.
        /// </summary>
        /// <param name="resourceId">Id of the resource to check</param>
        /// <remarks>The check is only done in DEBUG builds and the method is automatically removed by the compiler in release builds.</remarks>
        [System.Diagnostics.Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string availableResourceid in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == availableResourceid)
                    return;
            }
        }

        /// <summary>
        /// Returns the bitmap associated with the specified resourceId.
        /// </summary>
        /// <param name="resourceId">Id of the resource to return</param>
        /// <returns>The corresponding image if found and null otherwise</returns>
        public static Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        /// <summary>
        /// Returns the string associated with the specified resourceId.
        /// </summary>
        /// <param name="resourceId">Id of the resource to return</param>
        /// <returns>The corresponding string if found and null otherwise</returns>
        public static string GetString(string resourceId)
        {
            return ResourcePackage.GetString(resourceId);
        }

        /// <summary>
        /// Returns a ResourceLocalizable for a specified resource id.
        /// </summary>
        /// <param name="resourceId">Resource id for localizable resource</param>
        /// <returns>Resource localizable</returns>
        public static ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new ResourceLocalizable(ResourcePackage, resourceId);
        }

        /// <summary>
        /// Return value for ActionControlFetchDataToolTip in current language
        /// </summary>
        public static string cl0DataRecorderActionControlFetchDataToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderActionControlFetchDataToolTip); }
        }

        /// <summary>
        /// Return value for ActionControlStartToolTip in current language
        /// </summary>
        public static string cl0DataRecorderActionControlStartToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderActionControlStartToolTip); }
        }

        /// <summary>
        /// Return value for ActionControlStatusToolTip in current language
        /// </summary>
        public static string cl0DataRecorderActionControlStatusToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderActionControlStatusToolTip); }
        }

        /// <summary>
        /// Return value for ActionControlStopToolTip in current language
        /// </summary>
        public static string cl0DataRecorderActionControlStopToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderActionControlStopToolTip); }
        }

        /// <summary>
        /// Return value for AdjustConfigDailogCancel in current language
        /// </summary>
        public static string cl0DataRecorderAdjustConfigDailogCancel
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderAdjustConfigDailogCancel); }
        }

        /// <summary>
        /// Return value for AdjustConfigDailogFromDevice in current language
        /// </summary>
        public static string cl0DataRecorderAdjustConfigDailogFromDevice
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderAdjustConfigDailogFromDevice); }
        }

        /// <summary>
        /// Return value for AdjustConfigDailogTitle in current language
        /// </summary>
        public static string cl0DataRecorderAdjustConfigDailogTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderAdjustConfigDailogTitle); }
        }

        /// <summary>
        /// Return value for AdjustConfigDailogToDevice in current language
        /// </summary>
        public static string cl0DataRecorderAdjustConfigDailogToDevice
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderAdjustConfigDailogToDevice); }
        }

        /// <summary>
        /// Return value for AdjustConfigDailogUserInfo in current language
        /// </summary>
        public static string cl0DataRecorderAdjustConfigDailogUserInfo
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderAdjustConfigDailogUserInfo); }
        }

        /// <summary>
        /// Return value for AutomaticExportFileNameMissing in current language
        /// </summary>
        public static string cl0DataRecorderAutomaticExportFileNameMissing
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderAutomaticExportFileNameMissing); }
        }

        /// <summary>
        /// Return value for CantUseValueCaption in current language
        /// </summary>
        public static string cl0DataRecorderCantUseValueCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCantUseValueCaption); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarClearAllChannelsToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarClearAllChannelsToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarClearAllChannelsToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarClearTraceBufferToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarClearTraceBufferToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarClearTraceBufferToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarExportTraceDataToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarExportTraceDataToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarExportTraceDataToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarImportTraceDataToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarImportTraceDataToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarImportTraceDataToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarShowHideMarkerToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarShowHideMarkerToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarShowHideMarkerToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarZoomInToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarZoomInToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarZoomInToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarZoomOriginalToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarZoomOriginalToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarZoomOriginalToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarZoomOutToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarZoomOutToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarZoomOutToolTip); }
        }

        /// <summary>
        /// Return value for ContextMenuSetLeftMarker in current language
        /// </summary>
        public static string cl0DataRecorderContextMenuSetLeftMarker
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderContextMenuSetLeftMarker); }
        }

        /// <summary>
        /// Return value for ContextMenuSetRightMarker in current language
        /// </summary>
        public static string cl0DataRecorderContextMenuSetRightMarker
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderContextMenuSetRightMarker); }
        }

        /// <summary>
        /// Return value for ContextMenuZoomIn in current language
        /// </summary>
        public static string cl0DataRecorderContextMenuZoomIn
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderContextMenuZoomIn); }
        }

        /// <summary>
        /// Return value for ContextMenuZoomOut in current language
        /// </summary>
        public static string cl0DataRecorderContextMenuZoomOut
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderContextMenuZoomOut); }
        }

        /// <summary>
        /// Return value for ControlActionsFetchDataAndRecConfigText in current language
        /// </summary>
        public static string cl0DataRecorderControlActionsFetchDataAndRecConfigText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlActionsFetchDataAndRecConfigText); }
        }

        /// <summary>
        /// Return value for ControlActionsFetchDataText in current language
        /// </summary>
        public static string cl0DataRecorderControlActionsFetchDataText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlActionsFetchDataText); }
        }

        /// <summary>
        /// Return value for ControlActionsRestartRecordingText in current language
        /// </summary>
        public static string cl0DataRecorderControlActionsRestartRecordingText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlActionsRestartRecordingText); }
        }

        /// <summary>
        /// Return value for ControlActionsStartRecordingText in current language
        /// </summary>
        public static string cl0DataRecorderControlActionsStartRecordingText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlActionsStartRecordingText); }
        }

        /// <summary>
        /// Return value for ControlActionsStopRecordingText in current language
        /// </summary>
        public static string cl0DataRecorderControlActionsStopRecordingText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlActionsStopRecordingText); }
        }

        /// <summary>
        /// Return value for ControlStatusConfigOnlineDirty in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusConfigOnlineDirty
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusConfigOnlineDirty); }
        }

        /// <summary>
        /// Return value for ControlStatusRecConfigAreImportData in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusRecConfigAreImportData
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusRecConfigAreImportData); }
        }

        /// <summary>
        /// Return value for ControlStatusRecConfigEmpty in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusRecConfigEmpty
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusRecConfigEmpty); }
        }

        /// <summary>
        /// Return value for ControlStatusRecConfigInvalid in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusRecConfigInvalid
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusRecConfigInvalid); }
        }

        /// <summary>
        /// Return value for ControlStatusRecConfigOnlineDirty in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusRecConfigOnlineDirty
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusRecConfigOnlineDirty); }
        }

        /// <summary>
        /// Return value for ControlStatusRecording in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusRecording
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusRecording); }
        }

        /// <summary>
        /// Return value for ControlStatusRecStarting in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusRecStarting
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusRecStarting); }
        }

        /// <summary>
        /// Return value for ControlStatusRecStopping in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusRecStopping
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusRecStopping); }
        }

        /// <summary>
        /// Return value for ControlStatusStopped in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusStopped
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusStopped); }
        }

        /// <summary>
        /// Return value for ControlStatusUnconnected in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusUnconnected
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusUnconnected); }
        }

        /// <summary>
        /// Return value for ControlStatusUnfetched in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusUnfetched
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusUnfetched); }
        }

        /// <summary>
        /// Return value for ControlStatusUnsupported in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusUnsupported
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusUnsupported); }
        }

        /// <summary>
        /// Return value for ControlStatusWaitingForTrigger in current language
        /// </summary>
        public static string cl0DataRecorderControlStatusWaitingForTrigger
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlStatusWaitingForTrigger); }
        }

        /// <summary>
        /// Return value for ControlViewDownloadConfig in current language
        /// </summary>
        public static string cl0DataRecorderControlViewDownloadConfig
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewDownloadConfig); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxMode in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxMode
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxMode); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxStatusIdle in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxStatusIdle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxStatusIdle); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxStatusOffline in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxStatusOffline
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxStatusOffline); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxStatusRunning in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxStatusRunning
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxStatusRunning); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxStatusStopped in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxStatusStopped
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxStatusStopped); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxStatusTitle in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxStatusTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxStatusTitle); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxStatusWaitingForTrigger in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxStatusWaitingForTrigger
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxStatusWaitingForTrigger); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxTraceTitle in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxTraceTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxTraceTitle); }
        }

        /// <summary>
        /// Return value for ControlViewGroupBoxTriggerTitle in current language
        /// </summary>
        public static string cl0DataRecorderControlViewGroupBoxTriggerTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewGroupBoxTriggerTitle); }
        }

        /// <summary>
        /// Return value for ControlViewPreRecordingLabelPostText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewPreRecordingLabelPostText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewPreRecordingLabelPostText); }
        }

        /// <summary>
        /// Return value for ControlViewPreRecordingLabelText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewPreRecordingLabelText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewPreRecordingLabelText); }
        }

        /// <summary>
        /// Return value for ControlViewRadioButtonContinuesMode in current language
        /// </summary>
        public static string cl0DataRecorderControlViewRadioButtonContinuesMode
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewRadioButtonContinuesMode); }
        }

        /// <summary>
        /// Return value for ControlViewRadioButtonTriggerHigh in current language
        /// </summary>
        public static string cl0DataRecorderControlViewRadioButtonTriggerHigh
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewRadioButtonTriggerHigh); }
        }

        /// <summary>
        /// Return value for ControlViewRadioButtonTriggerLow in current language
        /// </summary>
        public static string cl0DataRecorderControlViewRadioButtonTriggerLow
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewRadioButtonTriggerLow); }
        }

        /// <summary>
        /// Return value for ControlViewRadioButtonTriggerMode in current language
        /// </summary>
        public static string cl0DataRecorderControlViewRadioButtonTriggerMode
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewRadioButtonTriggerMode); }
        }

        /// <summary>
        /// Return value for ControlViewShouldDownloadUploadUserInfo in current language
        /// </summary>
        public static string cl0DataRecorderControlViewShouldDownloadUploadUserInfo
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewShouldDownloadUploadUserInfo); }
        }

        /// <summary>
        /// Return value for ControlViewStartRecordingButton in current language
        /// </summary>
        public static string cl0DataRecorderControlViewStartRecordingButton
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewStartRecordingButton); }
        }

        /// <summary>
        /// Return value for ControlViewStopRecordingButton in current language
        /// </summary>
        public static string cl0DataRecorderControlViewStopRecordingButton
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewStopRecordingButton); }
        }

        /// <summary>
        /// Return value for ControlViewStoreOptions in current language
        /// </summary>
        public static string cl0DataRecorderControlViewStoreOptions
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewStoreOptions); }
        }

        /// <summary>
        /// Return value for ControlViewTraceDepthText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTraceDepthText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTraceDepthText); }
        }

        /// <summary>
        /// Return value for ControlViewTraceIntervalText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTraceIntervalText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTraceIntervalText); }
        }

        /// <summary>
        /// Return value for ControlViewTraceStoppIfBufferIsFullText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTraceStoppIfBufferIsFullText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTraceStoppIfBufferIsFullText); }
        }

        /// <summary>
        /// Return value for ControlViewTraceStoreNewValuesOnly in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTraceStoreNewValuesOnly
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTraceStoreNewValuesOnly); }
        }

        /// <summary>
        /// Return value for ControlViewTriggerChannelLabelText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTriggerChannelLabelText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTriggerChannelLabelText); }
        }

        /// <summary>
        /// Return value for ControlViewTriggerConditionBoolControlText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTriggerConditionBoolControlText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTriggerConditionBoolControlText); }
        }

        /// <summary>
        /// Return value for ControlViewTriggerConditionLabelText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTriggerConditionLabelText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTriggerConditionLabelText); }
        }

        /// <summary>
        /// Return value for ControlViewTriggerPrePostTriggerLabelText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTriggerPrePostTriggerLabelText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTriggerPrePostTriggerLabelText); }
        }

        /// <summary>
        /// Return value for ControlViewTriggerTresholdValText in current language
        /// </summary>
        public static string cl0DataRecorderControlViewTriggerTresholdValText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewTriggerTresholdValText); }
        }

        /// <summary>
        /// Return value for ControlViewUiContinousToolTip in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUiContinousToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUiContinousToolTip); }
        }

        /// <summary>
        /// Return value for ControlViewUiPrerecordingToolTip in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUiPrerecordingToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUiPrerecordingToolTip); }
        }

        /// <summary>
        /// Return value for ControlViewUiThresholdToolTip in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUiThresholdToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUiThresholdToolTip); }
        }

        /// <summary>
        /// Return value for ControlViewUiTriggerChannelToolTip in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUiTriggerChannelToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUiTriggerChannelToolTip); }
        }

        /// <summary>
        /// Return value for ControlViewUiTriggerConditionBoolToolTip in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUiTriggerConditionBoolToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUiTriggerConditionBoolToolTip); }
        }

        /// <summary>
        /// Return value for ControlViewUiTriggerConditionNonBoolToolTip in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUiTriggerConditionNonBoolToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUiTriggerConditionNonBoolToolTip); }
        }

        /// <summary>
        /// Return value for ControlViewUiTriggeredToolTip in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUiTriggeredToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUiTriggeredToolTip); }
        }

        /// <summary>
        /// Return value for ControlViewUploadConfig in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUploadConfig
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUploadConfig); }
        }

        /// <summary>
        /// Return value for ControlViewUserCouldStartRecordingInfo in current language
        /// </summary>
        public static string cl0DataRecorderControlViewUserCouldStartRecordingInfo
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderControlViewUserCouldStartRecordingInfo); }
        }

        /// <summary>
        /// Return value for CouldNotWriteConfigErrorOcurred in current language
        /// </summary>
        public static string cl0DataRecorderCouldNotWriteConfigErrorOcurred
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCouldNotWriteConfigErrorOcurred); }
        }

        /// <summary>
        /// Return value for CouldNotWriteConfigInsufcientRights in current language
        /// </summary>
        public static string cl0DataRecorderCouldNotWriteConfigInsufcientRights
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCouldNotWriteConfigInsufcientRights); }
        }

        /// <summary>
        /// Return value for CouldNotWriteConfigTitle in current language
        /// </summary>
        public static string cl0DataRecorderCouldNotWriteConfigTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCouldNotWriteConfigTitle); }
        }

        /// <summary>
        /// Return value for CsvDataProviderCsvFileCouldNotSave in current language
        /// </summary>
        public static string cl0DataRecorderCsvDataProviderCsvFileCouldNotSave
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCsvDataProviderCsvFileCouldNotSave); }
        }

        /// <summary>
        /// Return value for CsvDataProviderCsvFileCouldNotSaveTitle in current language
        /// </summary>
        public static string cl0DataRecorderCsvDataProviderCsvFileCouldNotSaveTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCsvDataProviderCsvFileCouldNotSaveTitle); }
        }

        /// <summary>
        /// Return value for CsvDataProviderCsvFileIsNotValid in current language
        /// </summary>
        public static string cl0DataRecorderCsvDataProviderCsvFileIsNotValid
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCsvDataProviderCsvFileIsNotValid); }
        }

        /// <summary>
        /// Return value for CsvDataProviderCsvFileIsNotValidTitle in current language
        /// </summary>
        public static string cl0DataRecorderCsvDataProviderCsvFileIsNotValidTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCsvDataProviderCsvFileIsNotValidTitle); }
        }

        /// <summary>
        /// Return value for CsvDataProviderCsvFileNonConsecutiveTimestamps in current language
        /// </summary>
        public static string cl0DataRecorderCsvDataProviderCsvFileNonConsecutiveTimestamps
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCsvDataProviderCsvFileNonConsecutiveTimestamps); }
        }

        /// <summary>
        /// Return value for CsvDataProviderCsvFileOutOfMemory in current language
        /// </summary>
        public static string cl0DataRecorderCsvDataProviderCsvFileOutOfMemory
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderCsvDataProviderCsvFileOutOfMemory); }
        }

        /// <summary>
        /// Return value for DeltaMarkerValue in current language
        /// </summary>
        public static string cl0DataRecorderDeltaMarkerValue
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderDeltaMarkerValue); }
        }

        /// <summary>
        /// Return value for FirstPartOfTriggerRecordingIsLost in current language
        /// </summary>
        public static string cl0DataRecorderFirstPartOfTriggerRecordingIsLost
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderFirstPartOfTriggerRecordingIsLost); }
        }

        /// <summary>
        /// Return value for FirstPartOfTriggerRecordingIsLostCaption in current language
        /// </summary>
        public static string cl0DataRecorderFirstPartOfTriggerRecordingIsLostCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderFirstPartOfTriggerRecordingIsLostCaption); }
        }

        /// <summary>
        /// Return value for Importing in current language
        /// </summary>
        public static string cl0DataRecorderImporting
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderImporting); }
        }

        /// <summary>
        /// Return value for ImportTruncated in current language
        /// </summary>
        public static string cl0DataRecorderImportTruncated
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderImportTruncated); }
        }

        /// <summary>
        /// Return value for InitialWorkingAreaText in current language
        /// </summary>
        public static string cl0DataRecorderInitialWorkingAreaText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderInitialWorkingAreaText); }
        }

        /// <summary>
        /// Return value for LeftMarkerValue in current language
        /// </summary>
        public static string cl0DataRecorderLeftMarkerValue
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderLeftMarkerValue); }
        }

        /// <summary>
        /// Return value for MessageBoxCouldNotInsertMoreChannels in current language
        /// </summary>
        public static string cl0DataRecorderMessageBoxCouldNotInsertMoreChannels
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderMessageBoxCouldNotInsertMoreChannels); }
        }

        /// <summary>
        /// Return value for MessageBoxCouldNotInsertMoreChannelsTitle in current language
        /// </summary>
        public static string cl0DataRecorderMessageBoxCouldNotInsertMoreChannelsTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderMessageBoxCouldNotInsertMoreChannelsTitle); }
        }

        /// <summary>
        /// Return value for MessageBoxDoYouWantToDeleteAllSelectedChannels in current language
        /// </summary>
        public static string cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannels
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannels); }
        }

        /// <summary>
        /// Return value for MessageBoxDoYouWantToDeleteAllSelectedChannelsTitle in current language
        /// </summary>
        public static string cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannelsTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannelsTitle); }
        }

        /// <summary>
        /// Return value for MessageBoxNoDataIsImported in current language
        /// </summary>
        public static string cl0DataRecorderMessageBoxNoDataIsImported
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderMessageBoxNoDataIsImported); }
        }

        /// <summary>
        /// Return value for MessageBoxNoDataIsImportedTitle in current language
        /// </summary>
        public static string cl0DataRecorderMessageBoxNoDataIsImportedTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderMessageBoxNoDataIsImportedTitle); }
        }

        /// <summary>
        /// Return value for OnlineOperationsCouldNotReadConfigBecauseCommunicationBroken in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsCouldNotReadConfigBecauseCommunicationBroken
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsCouldNotReadConfigBecauseCommunicationBroken); }
        }

        /// <summary>
        /// Return value for OnlineOperationsCouldNotReadConfigBlockMessageBoxCaption in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsCouldNotReadConfigBlockMessageBoxCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsCouldNotReadConfigBlockMessageBoxCaption); }
        }

        /// <summary>
        /// Return value for OnlineOperationsCouldNotWriteConfigBecauseCommunicationBroken in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsCouldNotWriteConfigBecauseCommunicationBroken
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsCouldNotWriteConfigBecauseCommunicationBroken); }
        }

        /// <summary>
        /// Return value for OnlineOperationsCouldNotWriteConfigBlockMessageBox in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBox
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBox); }
        }

        /// <summary>
        /// Return value for OnlineOperationsCouldNotWriteConfigBlockMessageBoxCaption in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBoxCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBoxCaption); }
        }

        /// <summary>
        /// Return value for OnlineOperationsForbiddenSinceMocBugMessageBox in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBox
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBox); }
        }

        /// <summary>
        /// Return value for OnlineOperationsForbiddenSinceMocBugMessageBoxCaption in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBoxCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBoxCaption); }
        }

        /// <summary>
        /// Return value for OnlineOperationsShouldDownloadDataRecorderConfig in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfig
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfig); }
        }

        /// <summary>
        /// Return value for OnlineOperationsShouldDownloadDataRecorderConfigTitle in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfigTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfigTitle); }
        }

        /// <summary>
        /// Return value for OnlineOperationsShouldUploadDataRecorderConfig in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfig
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfig); }
        }

        /// <summary>
        /// Return value for OnlineOperationsShouldUploadDataRecorderConfigTitle in current language
        /// </summary>
        public static string cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfigTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfigTitle); }
        }

        /// <summary>
        /// Return value for PreRecValueEightyFive in current language
        /// </summary>
        public static string cl0DataRecorderPreRecValueEightyFive
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderPreRecValueEightyFive); }
        }

        /// <summary>
        /// Return value for PreRecValueFifteen in current language
        /// </summary>
        public static string cl0DataRecorderPreRecValueFifteen
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderPreRecValueFifteen); }
        }

        /// <summary>
        /// Return value for PreRecValueFifty in current language
        /// </summary>
        public static string cl0DataRecorderPreRecValueFifty
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderPreRecValueFifty); }
        }

        /// <summary>
        /// Return value for RecalculatingData in current language
        /// </summary>
        public static string cl0DataRecorderRecalculatingData
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRecalculatingData); }
        }

        /// <summary>
        /// Return value for RecConfigOverwriteAtFetchDataMessageBox in current language
        /// </summary>
        public static string cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBox
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBox); }
        }

        /// <summary>
        /// Return value for RecConfigOverwriteAtFetchDataMessageBoxCaption in current language
        /// </summary>
        public static string cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBoxCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBoxCaption); }
        }

        /// <summary>
        /// Return value for RecConfigOverwriteAtImportMessageBox in current language
        /// </summary>
        public static string cl0DataRecorderRecConfigOverwriteAtImportMessageBox
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRecConfigOverwriteAtImportMessageBox); }
        }

        /// <summary>
        /// Return value for RecConfigOverwriteAtImportMessageBoxCaption in current language
        /// </summary>
        public static string cl0DataRecorderRecConfigOverwriteAtImportMessageBoxCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRecConfigOverwriteAtImportMessageBoxCaption); }
        }

        /// <summary>
        /// Return value for RecordingStopBecauseOfMemoryProblemMessage in current language
        /// </summary>
        public static string cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessage
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessage); }
        }

        /// <summary>
        /// Return value for RecordingStopBecauseOfMemoryProblemMessageTitle in current language
        /// </summary>
        public static string cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessageTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessageTitle); }
        }

        /// <summary>
        /// Return value for RightMarkerValue in current language
        /// </summary>
        public static string cl0DataRecorderRightMarkerValue
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderRightMarkerValue); }
        }

        /// <summary>
        /// Return value for StartCouldNotStartDataRecorderConfigOfStationIsDifferent in current language
        /// </summary>
        public static string cl0DataRecorderStartCouldNotStartDataRecorderConfigOfStationIsDifferent
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderStartCouldNotStartDataRecorderConfigOfStationIsDifferent); }
        }

        /// <summary>
        /// Return value for StartCouldNotStartDataRecorderStationIsNotRunningMessage in current language
        /// </summary>
        public static string cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessage
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessage); }
        }

        /// <summary>
        /// Return value for StartCouldNotStartDataRecorderStationIsNotRunningMessageTitle in current language
        /// </summary>
        public static string cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessageTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessageTitle); }
        }

        /// <summary>
        /// Return value for TimeLineCurrentSlotTimeSlotTitle in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineCurrentSlotTimeSlotTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineCurrentSlotTimeSlotTitle); }
        }

        /// <summary>
        /// Return value for TimeLineTotalTimeSlotTitle in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineTotalTimeSlotTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineTotalTimeSlotTitle); }
        }

        /// <summary>
        /// Return value for TimeLineUnitDays in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineUnitDays
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineUnitDays); }
        }

        /// <summary>
        /// Return value for TimeLineUnitHour in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineUnitHour
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineUnitHour); }
        }

        /// <summary>
        /// Return value for TimeLineUnitInvalid in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineUnitInvalid
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineUnitInvalid); }
        }

        /// <summary>
        /// Return value for TimeLineUnitMilliSecond in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineUnitMilliSecond
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineUnitMilliSecond); }
        }

        /// <summary>
        /// Return value for TimeLineUnitMinute in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineUnitMinute
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineUnitMinute); }
        }

        /// <summary>
        /// Return value for TimeLineUnitSecond in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineUnitSecond
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineUnitSecond); }
        }

        /// <summary>
        /// Return value for TimeLineUnitYears in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineUnitYears
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineUnitYears); }
        }

        /// <summary>
        /// Return value for TooltipMultipleUndeterminable in current language
        /// </summary>
        public static string cl0DataRecorderTooltipMultipleUndeterminable
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipMultipleUndeterminable); }
        }

        /// <summary>
        /// Return value for TooltipTimeText in current language
        /// </summary>
        public static string cl0DataRecorderTooltipTimeText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipTimeText); }
        }

        /// <summary>
        /// Return value for TooltipTimeWithUndeterminableText in current language
        /// </summary>
        public static string cl0DataRecorderTooltipTimeWithUndeterminableText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipTimeWithUndeterminableText); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableByAhead in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableByAhead
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableByAhead); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableByBusSync in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableByBusSync
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableByBusSync); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableByDelayed in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableByDelayed
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableByDelayed); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableByImport in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableByImport
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableByImport); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableByOverflow in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableByOverflow
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableByOverflow); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableByOverflowPossible in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableByOverflowPossible
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableByOverflowPossible); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableBySampleRateBus in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableBySampleRateBus
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableBySampleRateBus); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableByTransfer in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableByTransfer
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableByTransfer); }
        }

        /// <summary>
        /// Return value for TooltipUndeterminableTitle in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUndeterminableTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUndeterminableTitle); }
        }

        /// <summary>
        /// Return value for TooltipUnknownUndeterminable in current language
        /// </summary>
        public static string cl0DataRecorderTooltipUnknownUndeterminable
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipUnknownUndeterminable); }
        }

        /// <summary>
        /// Return value for TooltipValueText in current language
        /// </summary>
        public static string cl0DataRecorderTooltipValueText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipValueText); }
        }

        /// <summary>
        /// Return value for TooltipValueWithUndeterminableText in current language
        /// </summary>
        public static string cl0DataRecorderTooltipValueWithUndeterminableText
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTooltipValueWithUndeterminableText); }
        }

        /// <summary>
        /// Return value for TriggerConditionEqual in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionEqual
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionEqual); }
        }

        /// <summary>
        /// Return value for TriggerConditionGreater in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionGreater
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionGreater); }
        }

        /// <summary>
        /// Return value for TriggerConditionGreaterEq in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionGreaterEq
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionGreaterEq); }
        }

        /// <summary>
        /// Return value for TriggerConditionGreaterToLessEq in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionGreaterToLessEq
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionGreaterToLessEq); }
        }

        /// <summary>
        /// Return value for TriggerConditionImmed in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionImmed
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionImmed); }
        }

        /// <summary>
        /// Return value for TriggerConditionLess in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionLess
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionLess); }
        }

        /// <summary>
        /// Return value for TriggerConditionLessEq in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionLessEq
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionLessEq); }
        }

        /// <summary>
        /// Return value for TriggerConditionLessToGrEq in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionLessToGrEq
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionLessToGrEq); }
        }

        /// <summary>
        /// Return value for TriggerConditionNEqual in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionNEqual
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionNEqual); }
        }

        /// <summary>
        /// Return value for TriggerConditionOne in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionOne
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionOne); }
        }

        /// <summary>
        /// Return value for TriggerConditionOneToZero in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionOneToZero
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionOneToZero); }
        }

        /// <summary>
        /// Return value for TriggerConditionZero in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionZero
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionZero); }
        }

        /// <summary>
        /// Return value for TriggerConditionZeroToOne in current language
        /// </summary>
        public static string cl0DataRecorderTriggerConditionZeroToOne
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerConditionZeroToOne); }
        }

        /// <summary>
        /// Return value for TriggerUncompleteReadingAtCPUBeforeThreeDotZero in current language
        /// </summary>
        public static string cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZero
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZero); }
        }

        /// <summary>
        /// Return value for TriggerUncompleteReadingAtCPUBeforeThreeDotZeroTitle in current language
        /// </summary>
        public static string cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZeroTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZeroTitle); }
        }

        /// <summary>
        /// Return value for UiDockingWindowConfigureTriggerAndTraceCaption in current language
        /// </summary>
        public static string cl0DataRecorderUiDockingWindowConfigureTriggerAndTraceCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUiDockingWindowConfigureTriggerAndTraceCaption); }
        }

        /// <summary>
        /// Return value for UiDockingWindowControlDeviceCaption in current language
        /// </summary>
        public static string cl0DataRecorderUiDockingWindowControlDeviceCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUiDockingWindowControlDeviceCaption); }
        }

        /// <summary>
        /// Return value for UiDockingWindowControlStatusCaption in current language
        /// </summary>
        public static string cl0DataRecorderUiDockingWindowControlStatusCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUiDockingWindowControlStatusCaption); }
        }

        /// <summary>
        /// Return value for UiDockingWindowDiagnoseElementCaption in current language
        /// </summary>
        public static string cl0DataRecorderUiDockingWindowDiagnoseElementCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUiDockingWindowDiagnoseElementCaption); }
        }

        /// <summary>
        /// Return value for UiDockingWindowInputElementCaption in current language
        /// </summary>
        public static string cl0DataRecorderUiDockingWindowInputElementCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUiDockingWindowInputElementCaption); }
        }

        /// <summary>
        /// Return value for UiDockingWindowOutputElementCaption in current language
        /// </summary>
        public static string cl0DataRecorderUiDockingWindowOutputElementCaption
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUiDockingWindowOutputElementCaption); }
        }

        /// <summary>
        /// Return value for UnableToAutomaticallyExportToCsvFile in current language
        /// </summary>
        public static string cl0DataRecorderUnableToAutomaticallyExportToCsvFile
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUnableToAutomaticallyExportToCsvFile); }
        }

        /// <summary>
        /// Return value for UnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlier in current language
        /// </summary>
        public static string cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlier
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlier); }
        }

        /// <summary>
        /// Return value for UnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlierTitle in current language
        /// </summary>
        public static string cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlierTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlierTitle); }
        }

        /// <summary>
        /// Return value for UnexpectedStoppedPossibleReasonUnclear in current language
        /// </summary>
        public static string cl0DataRecorderUnexpectedStoppedPossibleReasonUnclear
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUnexpectedStoppedPossibleReasonUnclear); }
        }

        /// <summary>
        /// Return value for UnexpectedStoppedPossibleReasonUnclearTitle in current language
        /// </summary>
        public static string cl0DataRecorderUnexpectedStoppedPossibleReasonUnclearTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUnexpectedStoppedPossibleReasonUnclearTitle); }
        }

        /// <summary>
        /// Return value for UnknownError in current language
        /// </summary>
        public static string cl0DataRecorderUnknownError
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderUnknownError); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarWallClockToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarWallClockToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarWallClockToolTip); }
        }

        /// <summary>
        /// Return value for TimeLineTotalWallClockTitle in current language
        /// </summary>
        public static string cl0DataRecorderTimeLineTotalWallClockTitle
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderTimeLineTotalWallClockTitle); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarPreviousFileToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarPreviousFileToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarPreviousFileToolTip); }
        }

        /// <summary>
        /// Return value for ConfigAreaToolbarNextFileToolTip in current language
        /// </summary>
        public static string cl0DataRecorderConfigAreaToolbarNextFileToolTip
        {
            get { return ResourcePackage.GetString(ResourceIds.cl0DataRecorderConfigAreaToolbarNextFileToolTip); }
        }

        /// <summary>
        /// Provides access to all id's of the available resources in this package
        /// </summary>
        public static class ResourceIds
        {
           /// <summary>
           /// Returns a collection of all identifiers for available resources (like texts and images)
           /// </summary>
           public static IEnumerable<string> AvailableResourceIds
           {
                get
                {
                    yield return cl0DataRecorderActionControlFetchDataToolTip;
                    yield return cl0DataRecorderActionControlStartToolTip;
                    yield return cl0DataRecorderActionControlStatusToolTip;
                    yield return cl0DataRecorderActionControlStopToolTip;
                    yield return cl0DataRecorderAdjustConfigDailogCancel;
                    yield return cl0DataRecorderAdjustConfigDailogFromDevice;
                    yield return cl0DataRecorderAdjustConfigDailogTitle;
                    yield return cl0DataRecorderAdjustConfigDailogToDevice;
                    yield return cl0DataRecorderAdjustConfigDailogUserInfo;
                    yield return cl0DataRecorderAutomaticExportFileNameMissing;
                    yield return cl0DataRecorderCantUseValueCaption;
                    yield return cl0DataRecorderConfigAreaToolbarClearAllChannelsToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarClearTraceBufferToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarExportTraceDataToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarImportTraceDataToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarShowHideMarkerToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarZoomInToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarZoomOriginalToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarZoomOutToolTip;
                    yield return cl0DataRecorderContextMenuSetLeftMarker;
                    yield return cl0DataRecorderContextMenuSetRightMarker;
                    yield return cl0DataRecorderContextMenuZoomIn;
                    yield return cl0DataRecorderContextMenuZoomOut;
                    yield return cl0DataRecorderControlActionsFetchDataAndRecConfigText;
                    yield return cl0DataRecorderControlActionsFetchDataText;
                    yield return cl0DataRecorderControlActionsRestartRecordingText;
                    yield return cl0DataRecorderControlActionsStartRecordingText;
                    yield return cl0DataRecorderControlActionsStopRecordingText;
                    yield return cl0DataRecorderControlStatusConfigOnlineDirty;
                    yield return cl0DataRecorderControlStatusRecConfigAreImportData;
                    yield return cl0DataRecorderControlStatusRecConfigEmpty;
                    yield return cl0DataRecorderControlStatusRecConfigInvalid;
                    yield return cl0DataRecorderControlStatusRecConfigOnlineDirty;
                    yield return cl0DataRecorderControlStatusRecording;
                    yield return cl0DataRecorderControlStatusRecStarting;
                    yield return cl0DataRecorderControlStatusRecStopping;
                    yield return cl0DataRecorderControlStatusStopped;
                    yield return cl0DataRecorderControlStatusUnconnected;
                    yield return cl0DataRecorderControlStatusUnfetched;
                    yield return cl0DataRecorderControlStatusUnsupported;
                    yield return cl0DataRecorderControlStatusWaitingForTrigger;
                    yield return cl0DataRecorderControlViewDownloadConfig;
                    yield return cl0DataRecorderControlViewGroupBoxMode;
                    yield return cl0DataRecorderControlViewGroupBoxStatusIdle;
                    yield return cl0DataRecorderControlViewGroupBoxStatusOffline;
                    yield return cl0DataRecorderControlViewGroupBoxStatusRunning;
                    yield return cl0DataRecorderControlViewGroupBoxStatusStopped;
                    yield return cl0DataRecorderControlViewGroupBoxStatusTitle;
                    yield return cl0DataRecorderControlViewGroupBoxStatusWaitingForTrigger;
                    yield return cl0DataRecorderControlViewGroupBoxTraceTitle;
                    yield return cl0DataRecorderControlViewGroupBoxTriggerTitle;
                    yield return cl0DataRecorderControlViewPreRecordingLabelPostText;
                    yield return cl0DataRecorderControlViewPreRecordingLabelText;
                    yield return cl0DataRecorderControlViewRadioButtonContinuesMode;
                    yield return cl0DataRecorderControlViewRadioButtonTriggerHigh;
                    yield return cl0DataRecorderControlViewRadioButtonTriggerLow;
                    yield return cl0DataRecorderControlViewRadioButtonTriggerMode;
                    yield return cl0DataRecorderControlViewShouldDownloadUploadUserInfo;
                    yield return cl0DataRecorderControlViewStartRecordingButton;
                    yield return cl0DataRecorderControlViewStopRecordingButton;
                    yield return cl0DataRecorderControlViewStoreOptions;
                    yield return cl0DataRecorderControlViewTraceDepthText;
                    yield return cl0DataRecorderControlViewTraceIntervalText;
                    yield return cl0DataRecorderControlViewTraceStoppIfBufferIsFullText;
                    yield return cl0DataRecorderControlViewTraceStoreNewValuesOnly;
                    yield return cl0DataRecorderControlViewTriggerChannelLabelText;
                    yield return cl0DataRecorderControlViewTriggerConditionBoolControlText;
                    yield return cl0DataRecorderControlViewTriggerConditionLabelText;
                    yield return cl0DataRecorderControlViewTriggerPrePostTriggerLabelText;
                    yield return cl0DataRecorderControlViewTriggerTresholdValText;
                    yield return cl0DataRecorderControlViewUiContinousToolTip;
                    yield return cl0DataRecorderControlViewUiPrerecordingToolTip;
                    yield return cl0DataRecorderControlViewUiThresholdToolTip;
                    yield return cl0DataRecorderControlViewUiTriggerChannelToolTip;
                    yield return cl0DataRecorderControlViewUiTriggerConditionBoolToolTip;
                    yield return cl0DataRecorderControlViewUiTriggerConditionNonBoolToolTip;
                    yield return cl0DataRecorderControlViewUiTriggeredToolTip;
                    yield return cl0DataRecorderControlViewUploadConfig;
                    yield return cl0DataRecorderControlViewUserCouldStartRecordingInfo;
                    yield return cl0DataRecorderCouldNotWriteConfigErrorOcurred;
                    yield return cl0DataRecorderCouldNotWriteConfigInsufcientRights;
                    yield return cl0DataRecorderCouldNotWriteConfigTitle;
                    yield return cl0DataRecorderCsvDataProviderCsvFileCouldNotSave;
                    yield return cl0DataRecorderCsvDataProviderCsvFileCouldNotSaveTitle;
                    yield return cl0DataRecorderCsvDataProviderCsvFileIsNotValid;
                    yield return cl0DataRecorderCsvDataProviderCsvFileIsNotValidTitle;
                    yield return cl0DataRecorderCsvDataProviderCsvFileNonConsecutiveTimestamps;
                    yield return cl0DataRecorderCsvDataProviderCsvFileOutOfMemory;
                    yield return cl0DataRecorderDeltaMarkerValue;
                    yield return cl0DataRecorderFirstPartOfTriggerRecordingIsLost;
                    yield return cl0DataRecorderFirstPartOfTriggerRecordingIsLostCaption;
                    yield return cl0DataRecorderImporting;
                    yield return cl0DataRecorderImportTruncated;
                    yield return cl0DataRecorderInitialWorkingAreaText;
                    yield return cl0DataRecorderLeftMarkerValue;
                    yield return cl0DataRecorderMessageBoxCouldNotInsertMoreChannels;
                    yield return cl0DataRecorderMessageBoxCouldNotInsertMoreChannelsTitle;
                    yield return cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannels;
                    yield return cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannelsTitle;
                    yield return cl0DataRecorderMessageBoxNoDataIsImported;
                    yield return cl0DataRecorderMessageBoxNoDataIsImportedTitle;
                    yield return cl0DataRecorderOnlineOperationsCouldNotReadConfigBecauseCommunicationBroken;
                    yield return cl0DataRecorderOnlineOperationsCouldNotReadConfigBlockMessageBoxCaption;
                    yield return cl0DataRecorderOnlineOperationsCouldNotWriteConfigBecauseCommunicationBroken;
                    yield return cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBox;
                    yield return cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBoxCaption;
                    yield return cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBox;
                    yield return cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBoxCaption;
                    yield return cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfig;
                    yield return cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfigTitle;
                    yield return cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfig;
                    yield return cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfigTitle;
                    yield return cl0DataRecorderPreRecValueEightyFive;
                    yield return cl0DataRecorderPreRecValueFifteen;
                    yield return cl0DataRecorderPreRecValueFifty;
                    yield return cl0DataRecorderRecalculatingData;
                    yield return cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBox;
                    yield return cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBoxCaption;
                    yield return cl0DataRecorderRecConfigOverwriteAtImportMessageBox;
                    yield return cl0DataRecorderRecConfigOverwriteAtImportMessageBoxCaption;
                    yield return cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessage;
                    yield return cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessageTitle;
                    yield return cl0DataRecorderRightMarkerValue;
                    yield return cl0DataRecorderStartCouldNotStartDataRecorderConfigOfStationIsDifferent;
                    yield return cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessage;
                    yield return cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessageTitle;
                    yield return cl0DataRecorderTimeLineCurrentSlotTimeSlotTitle;
                    yield return cl0DataRecorderTimeLineTotalTimeSlotTitle;
                    yield return cl0DataRecorderTimeLineUnitDays;
                    yield return cl0DataRecorderTimeLineUnitHour;
                    yield return cl0DataRecorderTimeLineUnitInvalid;
                    yield return cl0DataRecorderTimeLineUnitMilliSecond;
                    yield return cl0DataRecorderTimeLineUnitMinute;
                    yield return cl0DataRecorderTimeLineUnitSecond;
                    yield return cl0DataRecorderTimeLineUnitYears;
                    yield return cl0DataRecorderTooltipMultipleUndeterminable;
                    yield return cl0DataRecorderTooltipTimeText;
                    yield return cl0DataRecorderTooltipTimeWithUndeterminableText;
                    yield return cl0DataRecorderTooltipUndeterminableByAhead;
                    yield return cl0DataRecorderTooltipUndeterminableByBusSync;
                    yield return cl0DataRecorderTooltipUndeterminableByDelayed;
                    yield return cl0DataRecorderTooltipUndeterminableByImport;
                    yield return cl0DataRecorderTooltipUndeterminableByOverflow;
                    yield return cl0DataRecorderTooltipUndeterminableByOverflowPossible;
                    yield return cl0DataRecorderTooltipUndeterminableBySampleRateBus;
                    yield return cl0DataRecorderTooltipUndeterminableByTransfer;
                    yield return cl0DataRecorderTooltipUndeterminableTitle;
                    yield return cl0DataRecorderTooltipUnknownUndeterminable;
                    yield return cl0DataRecorderTooltipValueText;
                    yield return cl0DataRecorderTooltipValueWithUndeterminableText;
                    yield return cl0DataRecorderTriggerConditionEqual;
                    yield return cl0DataRecorderTriggerConditionGreater;
                    yield return cl0DataRecorderTriggerConditionGreaterEq;
                    yield return cl0DataRecorderTriggerConditionGreaterToLessEq;
                    yield return cl0DataRecorderTriggerConditionImmed;
                    yield return cl0DataRecorderTriggerConditionLess;
                    yield return cl0DataRecorderTriggerConditionLessEq;
                    yield return cl0DataRecorderTriggerConditionLessToGrEq;
                    yield return cl0DataRecorderTriggerConditionNEqual;
                    yield return cl0DataRecorderTriggerConditionOne;
                    yield return cl0DataRecorderTriggerConditionOneToZero;
                    yield return cl0DataRecorderTriggerConditionZero;
                    yield return cl0DataRecorderTriggerConditionZeroToOne;
                    yield return cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZero;
                    yield return cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZeroTitle;
                    yield return cl0DataRecorderUiDockingWindowConfigureTriggerAndTraceCaption;
                    yield return cl0DataRecorderUiDockingWindowControlDeviceCaption;
                    yield return cl0DataRecorderUiDockingWindowControlStatusCaption;
                    yield return cl0DataRecorderUiDockingWindowDiagnoseElementCaption;
                    yield return cl0DataRecorderUiDockingWindowInputElementCaption;
                    yield return cl0DataRecorderUiDockingWindowOutputElementCaption;
                    yield return cl0DataRecorderUnableToAutomaticallyExportToCsvFile;
                    yield return cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlier;
                    yield return cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlierTitle;
                    yield return cl0DataRecorderUnexpectedStoppedPossibleReasonUnclear;
                    yield return cl0DataRecorderUnexpectedStoppedPossibleReasonUnclearTitle;
                    yield return cl0DataRecorderUnknownError;
                    yield return cl0DataRecorderConfigAreaToolbarWallClockToolTip;
                    yield return cl0DataRecorderTimeLineTotalWallClockTitle;
                    yield return cl0DataRecorderConfigAreaToolbarPreviousFileToolTip;
                    yield return cl0DataRecorderConfigAreaToolbarNextFileToolTip;
                }
            }

            public static string cl0DataRecorderActionControlFetchDataToolTip { get { return "cl0DataRecorderActionControlFetchDataToolTip"; } }
            public static string cl0DataRecorderActionControlStartToolTip { get { return "cl0DataRecorderActionControlStartToolTip"; } }
            public static string cl0DataRecorderActionControlStatusToolTip { get { return "cl0DataRecorderActionControlStatusToolTip"; } }
            public static string cl0DataRecorderActionControlStopToolTip { get { return "cl0DataRecorderActionControlStopToolTip"; } }
            public static string cl0DataRecorderAdjustConfigDailogCancel { get { return "cl0DataRecorderAdjustConfigDailogCancel"; } }
            public static string cl0DataRecorderAdjustConfigDailogFromDevice { get { return "cl0DataRecorderAdjustConfigDailogFromDevice"; } }
            public static string cl0DataRecorderAdjustConfigDailogTitle { get { return "cl0DataRecorderAdjustConfigDailogTitle"; } }
            public static string cl0DataRecorderAdjustConfigDailogToDevice { get { return "cl0DataRecorderAdjustConfigDailogToDevice"; } }
            public static string cl0DataRecorderAdjustConfigDailogUserInfo { get { return "cl0DataRecorderAdjustConfigDailogUserInfo"; } }
            public static string cl0DataRecorderAutomaticExportFileNameMissing { get { return "cl0DataRecorderAutomaticExportFileNameMissing"; } }
            public static string cl0DataRecorderCantUseValueCaption { get { return "cl0DataRecorderCantUseValueCaption"; } }
            public static string cl0DataRecorderConfigAreaToolbarClearAllChannelsToolTip { get { return "cl0DataRecorderConfigAreaToolbarClearAllChannelsToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarClearTraceBufferToolTip { get { return "cl0DataRecorderConfigAreaToolbarClearTraceBufferToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarExportTraceDataToolTip { get { return "cl0DataRecorderConfigAreaToolbarExportTraceDataToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarImportTraceDataToolTip { get { return "cl0DataRecorderConfigAreaToolbarImportTraceDataToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarShowHideMarkerToolTip { get { return "cl0DataRecorderConfigAreaToolbarShowHideMarkerToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarZoomInToolTip { get { return "cl0DataRecorderConfigAreaToolbarZoomInToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarZoomOriginalToolTip { get { return "cl0DataRecorderConfigAreaToolbarZoomOriginalToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarZoomOutToolTip { get { return "cl0DataRecorderConfigAreaToolbarZoomOutToolTip"; } }
            public static string cl0DataRecorderContextMenuSetLeftMarker { get { return "cl0DataRecorderContextMenuSetLeftMarker"; } }
            public static string cl0DataRecorderContextMenuSetRightMarker { get { return "cl0DataRecorderContextMenuSetRightMarker"; } }
            public static string cl0DataRecorderContextMenuZoomIn { get { return "cl0DataRecorderContextMenuZoomIn"; } }
            public static string cl0DataRecorderContextMenuZoomOut { get { return "cl0DataRecorderContextMenuZoomOut"; } }
            public static string cl0DataRecorderControlActionsFetchDataAndRecConfigText { get { return "cl0DataRecorderControlActionsFetchDataAndRecConfigText"; } }
            public static string cl0DataRecorderControlActionsFetchDataText { get { return "cl0DataRecorderControlActionsFetchDataText"; } }
            public static string cl0DataRecorderControlActionsRestartRecordingText { get { return "cl0DataRecorderControlActionsRestartRecordingText"; } }
            public static string cl0DataRecorderControlActionsStartRecordingText { get { return "cl0DataRecorderControlActionsStartRecordingText"; } }
            public static string cl0DataRecorderControlActionsStopRecordingText { get { return "cl0DataRecorderControlActionsStopRecordingText"; } }
            public static string cl0DataRecorderControlStatusConfigOnlineDirty { get { return "cl0DataRecorderControlStatusConfigOnlineDirty"; } }
            public static string cl0DataRecorderControlStatusRecConfigAreImportData { get { return "cl0DataRecorderControlStatusRecConfigAreImportData"; } }
            public static string cl0DataRecorderControlStatusRecConfigEmpty { get { return "cl0DataRecorderControlStatusRecConfigEmpty"; } }
            public static string cl0DataRecorderControlStatusRecConfigInvalid { get { return "cl0DataRecorderControlStatusRecConfigInvalid"; } }
            public static string cl0DataRecorderControlStatusRecConfigOnlineDirty { get { return "cl0DataRecorderControlStatusRecConfigOnlineDirty"; } }
            public static string cl0DataRecorderControlStatusRecording { get { return "cl0DataRecorderControlStatusRecording"; } }
            public static string cl0DataRecorderControlStatusRecStarting { get { return "cl0DataRecorderControlStatusRecStarting"; } }
            public static string cl0DataRecorderControlStatusRecStopping { get { return "cl0DataRecorderControlStatusRecStopping"; } }
            public static string cl0DataRecorderControlStatusStopped { get { return "cl0DataRecorderControlStatusStopped"; } }
            public static string cl0DataRecorderControlStatusUnconnected { get { return "cl0DataRecorderControlStatusUnconnected"; } }
            public static string cl0DataRecorderControlStatusUnfetched { get { return "cl0DataRecorderControlStatusUnfetched"; } }
            public static string cl0DataRecorderControlStatusUnsupported { get { return "cl0DataRecorderControlStatusUnsupported"; } }
            public static string cl0DataRecorderControlStatusWaitingForTrigger { get { return "cl0DataRecorderControlStatusWaitingForTrigger"; } }
            public static string cl0DataRecorderControlViewDownloadConfig { get { return "cl0DataRecorderControlViewDownloadConfig"; } }
            public static string cl0DataRecorderControlViewGroupBoxMode { get { return "cl0DataRecorderControlViewGroupBoxMode"; } }
            public static string cl0DataRecorderControlViewGroupBoxStatusIdle { get { return "cl0DataRecorderControlViewGroupBoxStatusIdle"; } }
            public static string cl0DataRecorderControlViewGroupBoxStatusOffline { get { return "cl0DataRecorderControlViewGroupBoxStatusOffline"; } }
            public static string cl0DataRecorderControlViewGroupBoxStatusRunning { get { return "cl0DataRecorderControlViewGroupBoxStatusRunning"; } }
            public static string cl0DataRecorderControlViewGroupBoxStatusStopped { get { return "cl0DataRecorderControlViewGroupBoxStatusStopped"; } }
            public static string cl0DataRecorderControlViewGroupBoxStatusTitle { get { return "cl0DataRecorderControlViewGroupBoxStatusTitle"; } }
            public static string cl0DataRecorderControlViewGroupBoxStatusWaitingForTrigger { get { return "cl0DataRecorderControlViewGroupBoxStatusWaitingForTrigger"; } }
            public static string cl0DataRecorderControlViewGroupBoxTraceTitle { get { return "cl0DataRecorderControlViewGroupBoxTraceTitle"; } }
            public static string cl0DataRecorderControlViewGroupBoxTriggerTitle { get { return "cl0DataRecorderControlViewGroupBoxTriggerTitle"; } }
            public static string cl0DataRecorderControlViewPreRecordingLabelPostText { get { return "cl0DataRecorderControlViewPreRecordingLabelPostText"; } }
            public static string cl0DataRecorderControlViewPreRecordingLabelText { get { return "cl0DataRecorderControlViewPreRecordingLabelText"; } }
            public static string cl0DataRecorderControlViewRadioButtonContinuesMode { get { return "cl0DataRecorderControlViewRadioButtonContinuesMode"; } }
            public static string cl0DataRecorderControlViewRadioButtonTriggerHigh { get { return "cl0DataRecorderControlViewRadioButtonTriggerHigh"; } }
            public static string cl0DataRecorderControlViewRadioButtonTriggerLow { get { return "cl0DataRecorderControlViewRadioButtonTriggerLow"; } }
            public static string cl0DataRecorderControlViewRadioButtonTriggerMode { get { return "cl0DataRecorderControlViewRadioButtonTriggerMode"; } }
            public static string cl0DataRecorderControlViewShouldDownloadUploadUserInfo { get { return "cl0DataRecorderControlViewShouldDownloadUploadUserInfo"; } }
            public static string cl0DataRecorderControlViewStartRecordingButton { get { return "cl0DataRecorderControlViewStartRecordingButton"; } }
            public static string cl0DataRecorderControlViewStopRecordingButton { get { return "cl0DataRecorderControlViewStopRecordingButton"; } }
            public static string cl0DataRecorderControlViewStoreOptions { get { return "cl0DataRecorderControlViewStoreOptions"; } }
            public static string cl0DataRecorderControlViewTraceDepthText { get { return "cl0DataRecorderControlViewTraceDepthText"; } }
            public static string cl0DataRecorderControlViewTraceIntervalText { get { return "cl0DataRecorderControlViewTraceIntervalText"; } }
            public static string cl0DataRecorderControlViewTraceStoppIfBufferIsFullText { get { return "cl0DataRecorderControlViewTraceStoppIfBufferIsFullText"; } }
            public static string cl0DataRecorderControlViewTraceStoreNewValuesOnly { get { return "cl0DataRecorderControlViewTraceStoreNewValuesOnly"; } }
            public static string cl0DataRecorderControlViewTriggerChannelLabelText { get { return "cl0DataRecorderControlViewTriggerChannelLabelText"; } }
            public static string cl0DataRecorderControlViewTriggerConditionBoolControlText { get { return "cl0DataRecorderControlViewTriggerConditionBoolControlText"; } }
            public static string cl0DataRecorderControlViewTriggerConditionLabelText { get { return "cl0DataRecorderControlViewTriggerConditionLabelText"; } }
            public static string cl0DataRecorderControlViewTriggerPrePostTriggerLabelText { get { return "cl0DataRecorderControlViewTriggerPrePostTriggerLabelText"; } }
            public static string cl0DataRecorderControlViewTriggerTresholdValText { get { return "cl0DataRecorderControlViewTriggerTresholdValText"; } }
            public static string cl0DataRecorderControlViewUiContinousToolTip { get { return "cl0DataRecorderControlViewUiContinousToolTip"; } }
            public static string cl0DataRecorderControlViewUiPrerecordingToolTip { get { return "cl0DataRecorderControlViewUiPrerecordingToolTip"; } }
            public static string cl0DataRecorderControlViewUiThresholdToolTip { get { return "cl0DataRecorderControlViewUiThresholdToolTip"; } }
            public static string cl0DataRecorderControlViewUiTriggerChannelToolTip { get { return "cl0DataRecorderControlViewUiTriggerChannelToolTip"; } }
            public static string cl0DataRecorderControlViewUiTriggerConditionBoolToolTip { get { return "cl0DataRecorderControlViewUiTriggerConditionBoolToolTip"; } }
            public static string cl0DataRecorderControlViewUiTriggerConditionNonBoolToolTip { get { return "cl0DataRecorderControlViewUiTriggerConditionNonBoolToolTip"; } }
            public static string cl0DataRecorderControlViewUiTriggeredToolTip { get { return "cl0DataRecorderControlViewUiTriggeredToolTip"; } }
            public static string cl0DataRecorderControlViewUploadConfig { get { return "cl0DataRecorderControlViewUploadConfig"; } }
            public static string cl0DataRecorderControlViewUserCouldStartRecordingInfo { get { return "cl0DataRecorderControlViewUserCouldStartRecordingInfo"; } }
            public static string cl0DataRecorderCouldNotWriteConfigErrorOcurred { get { return "cl0DataRecorderCouldNotWriteConfigErrorOcurred"; } }
            public static string cl0DataRecorderCouldNotWriteConfigInsufcientRights { get { return "cl0DataRecorderCouldNotWriteConfigInsufcientRights"; } }
            public static string cl0DataRecorderCouldNotWriteConfigTitle { get { return "cl0DataRecorderCouldNotWriteConfigTitle"; } }
            public static string cl0DataRecorderCsvDataProviderCsvFileCouldNotSave { get { return "cl0DataRecorderCsvDataProviderCsvFileCouldNotSave"; } }
            public static string cl0DataRecorderCsvDataProviderCsvFileCouldNotSaveTitle { get { return "cl0DataRecorderCsvDataProviderCsvFileCouldNotSaveTitle"; } }
            public static string cl0DataRecorderCsvDataProviderCsvFileIsNotValid { get { return "cl0DataRecorderCsvDataProviderCsvFileIsNotValid"; } }
            public static string cl0DataRecorderCsvDataProviderCsvFileIsNotValidTitle { get { return "cl0DataRecorderCsvDataProviderCsvFileIsNotValidTitle"; } }
            public static string cl0DataRecorderCsvDataProviderCsvFileNonConsecutiveTimestamps { get { return "cl0DataRecorderCsvDataProviderCsvFileNonConsecutiveTimestamps"; } }
            public static string cl0DataRecorderCsvDataProviderCsvFileOutOfMemory { get { return "cl0DataRecorderCsvDataProviderCsvFileOutOfMemory"; } }
            public static string cl0DataRecorderDeltaMarkerValue { get { return "cl0DataRecorderDeltaMarkerValue"; } }
            public static string cl0DataRecorderFirstPartOfTriggerRecordingIsLost { get { return "cl0DataRecorderFirstPartOfTriggerRecordingIsLost"; } }
            public static string cl0DataRecorderFirstPartOfTriggerRecordingIsLostCaption { get { return "cl0DataRecorderFirstPartOfTriggerRecordingIsLostCaption"; } }
            public static string cl0DataRecorderImporting { get { return "cl0DataRecorderImporting"; } }
            public static string cl0DataRecorderImportTruncated { get { return "cl0DataRecorderImportTruncated"; } }
            public static string cl0DataRecorderInitialWorkingAreaText { get { return "cl0DataRecorderInitialWorkingAreaText"; } }
            public static string cl0DataRecorderLeftMarkerValue { get { return "cl0DataRecorderLeftMarkerValue"; } }
            public static string cl0DataRecorderMessageBoxCouldNotInsertMoreChannels { get { return "cl0DataRecorderMessageBoxCouldNotInsertMoreChannels"; } }
            public static string cl0DataRecorderMessageBoxCouldNotInsertMoreChannelsTitle { get { return "cl0DataRecorderMessageBoxCouldNotInsertMoreChannelsTitle"; } }
            public static string cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannels { get { return "cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannels"; } }
            public static string cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannelsTitle { get { return "cl0DataRecorderMessageBoxDoYouWantToDeleteAllSelectedChannelsTitle"; } }
            public static string cl0DataRecorderMessageBoxNoDataIsImported { get { return "cl0DataRecorderMessageBoxNoDataIsImported"; } }
            public static string cl0DataRecorderMessageBoxNoDataIsImportedTitle { get { return "cl0DataRecorderMessageBoxNoDataIsImportedTitle"; } }
            public static string cl0DataRecorderOnlineOperationsCouldNotReadConfigBecauseCommunicationBroken { get { return "cl0DataRecorderOnlineOperationsCouldNotReadConfigBecauseCommunicationBroken"; } }
            public static string cl0DataRecorderOnlineOperationsCouldNotReadConfigBlockMessageBoxCaption { get { return "cl0DataRecorderOnlineOperationsCouldNotReadConfigBlockMessageBoxCaption"; } }
            public static string cl0DataRecorderOnlineOperationsCouldNotWriteConfigBecauseCommunicationBroken { get { return "cl0DataRecorderOnlineOperationsCouldNotWriteConfigBecauseCommunicationBroken"; } }
            public static string cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBox { get { return "cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBox"; } }
            public static string cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBoxCaption { get { return "cl0DataRecorderOnlineOperationsCouldNotWriteConfigBlockMessageBoxCaption"; } }
            public static string cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBox { get { return "cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBox"; } }
            public static string cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBoxCaption { get { return "cl0DataRecorderOnlineOperationsForbiddenSinceMocBugMessageBoxCaption"; } }
            public static string cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfig { get { return "cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfig"; } }
            public static string cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfigTitle { get { return "cl0DataRecorderOnlineOperationsShouldDownloadDataRecorderConfigTitle"; } }
            public static string cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfig { get { return "cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfig"; } }
            public static string cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfigTitle { get { return "cl0DataRecorderOnlineOperationsShouldUploadDataRecorderConfigTitle"; } }
            public static string cl0DataRecorderPreRecValueEightyFive { get { return "cl0DataRecorderPreRecValueEightyFive"; } }
            public static string cl0DataRecorderPreRecValueFifteen { get { return "cl0DataRecorderPreRecValueFifteen"; } }
            public static string cl0DataRecorderPreRecValueFifty { get { return "cl0DataRecorderPreRecValueFifty"; } }
            public static string cl0DataRecorderRecalculatingData { get { return "cl0DataRecorderRecalculatingData"; } }
            public static string cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBox { get { return "cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBox"; } }
            public static string cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBoxCaption { get { return "cl0DataRecorderRecConfigOverwriteAtFetchDataMessageBoxCaption"; } }
            public static string cl0DataRecorderRecConfigOverwriteAtImportMessageBox { get { return "cl0DataRecorderRecConfigOverwriteAtImportMessageBox"; } }
            public static string cl0DataRecorderRecConfigOverwriteAtImportMessageBoxCaption { get { return "cl0DataRecorderRecConfigOverwriteAtImportMessageBoxCaption"; } }
            public static string cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessage { get { return "cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessage"; } }
            public static string cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessageTitle { get { return "cl0DataRecorderRecordingStopBecauseOfMemoryProblemMessageTitle"; } }
            public static string cl0DataRecorderRightMarkerValue { get { return "cl0DataRecorderRightMarkerValue"; } }
            public static string cl0DataRecorderStartCouldNotStartDataRecorderConfigOfStationIsDifferent { get { return "cl0DataRecorderStartCouldNotStartDataRecorderConfigOfStationIsDifferent"; } }
            public static string cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessage { get { return "cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessage"; } }
            public static string cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessageTitle { get { return "cl0DataRecorderStartCouldNotStartDataRecorderStationIsNotRunningMessageTitle"; } }
            public static string cl0DataRecorderTimeLineCurrentSlotTimeSlotTitle { get { return "cl0DataRecorderTimeLineCurrentSlotTimeSlotTitle"; } }
            public static string cl0DataRecorderTimeLineTotalTimeSlotTitle { get { return "cl0DataRecorderTimeLineTotalTimeSlotTitle"; } }
            public static string cl0DataRecorderTimeLineUnitDays { get { return "cl0DataRecorderTimeLineUnitDays"; } }
            public static string cl0DataRecorderTimeLineUnitHour { get { return "cl0DataRecorderTimeLineUnitHour"; } }
            public static string cl0DataRecorderTimeLineUnitInvalid { get { return "cl0DataRecorderTimeLineUnitInvalid"; } }
            public static string cl0DataRecorderTimeLineUnitMilliSecond { get { return "cl0DataRecorderTimeLineUnitMilliSecond"; } }
            public static string cl0DataRecorderTimeLineUnitMinute { get { return "cl0DataRecorderTimeLineUnitMinute"; } }
            public static string cl0DataRecorderTimeLineUnitSecond { get { return "cl0DataRecorderTimeLineUnitSecond"; } }
            public static string cl0DataRecorderTimeLineUnitYears { get { return "cl0DataRecorderTimeLineUnitYears"; } }
            public static string cl0DataRecorderTooltipMultipleUndeterminable { get { return "cl0DataRecorderTooltipMultipleUndeterminable"; } }
            public static string cl0DataRecorderTooltipTimeText { get { return "cl0DataRecorderTooltipTimeText"; } }
            public static string cl0DataRecorderTooltipTimeWithUndeterminableText { get { return "cl0DataRecorderTooltipTimeWithUndeterminableText"; } }
            public static string cl0DataRecorderTooltipUndeterminableByAhead { get { return "cl0DataRecorderTooltipUndeterminableByAhead"; } }
            public static string cl0DataRecorderTooltipUndeterminableByBusSync { get { return "cl0DataRecorderTooltipUndeterminableByBusSync"; } }
            public static string cl0DataRecorderTooltipUndeterminableByDelayed { get { return "cl0DataRecorderTooltipUndeterminableByDelayed"; } }
            public static string cl0DataRecorderTooltipUndeterminableByImport { get { return "cl0DataRecorderTooltipUndeterminableByImport"; } }
            public static string cl0DataRecorderTooltipUndeterminableByOverflow { get { return "cl0DataRecorderTooltipUndeterminableByOverflow"; } }
            public static string cl0DataRecorderTooltipUndeterminableByOverflowPossible { get { return "cl0DataRecorderTooltipUndeterminableByOverflowPossible"; } }
            public static string cl0DataRecorderTooltipUndeterminableBySampleRateBus { get { return "cl0DataRecorderTooltipUndeterminableBySampleRateBus"; } }
            public static string cl0DataRecorderTooltipUndeterminableByTransfer { get { return "cl0DataRecorderTooltipUndeterminableByTransfer"; } }
            public static string cl0DataRecorderTooltipUndeterminableTitle { get { return "cl0DataRecorderTooltipUndeterminableTitle"; } }
            public static string cl0DataRecorderTooltipUnknownUndeterminable { get { return "cl0DataRecorderTooltipUnknownUndeterminable"; } }
            public static string cl0DataRecorderTooltipValueText { get { return "cl0DataRecorderTooltipValueText"; } }
            public static string cl0DataRecorderTooltipValueWithUndeterminableText { get { return "cl0DataRecorderTooltipValueWithUndeterminableText"; } }
            public static string cl0DataRecorderTriggerConditionEqual { get { return "cl0DataRecorderTriggerConditionEqual"; } }
            public static string cl0DataRecorderTriggerConditionGreater { get { return "cl0DataRecorderTriggerConditionGreater"; } }
            public static string cl0DataRecorderTriggerConditionGreaterEq { get { return "cl0DataRecorderTriggerConditionGreaterEq"; } }
            public static string cl0DataRecorderTriggerConditionGreaterToLessEq { get { return "cl0DataRecorderTriggerConditionGreaterToLessEq"; } }
            public static string cl0DataRecorderTriggerConditionImmed { get { return "cl0DataRecorderTriggerConditionImmed"; } }
            public static string cl0DataRecorderTriggerConditionLess { get { return "cl0DataRecorderTriggerConditionLess"; } }
            public static string cl0DataRecorderTriggerConditionLessEq { get { return "cl0DataRecorderTriggerConditionLessEq"; } }
            public static string cl0DataRecorderTriggerConditionLessToGrEq { get { return "cl0DataRecorderTriggerConditionLessToGrEq"; } }
            public static string cl0DataRecorderTriggerConditionNEqual { get { return "cl0DataRecorderTriggerConditionNEqual"; } }
            public static string cl0DataRecorderTriggerConditionOne { get { return "cl0DataRecorderTriggerConditionOne"; } }
            public static string cl0DataRecorderTriggerConditionOneToZero { get { return "cl0DataRecorderTriggerConditionOneToZero"; } }
            public static string cl0DataRecorderTriggerConditionZero { get { return "cl0DataRecorderTriggerConditionZero"; } }
            public static string cl0DataRecorderTriggerConditionZeroToOne { get { return "cl0DataRecorderTriggerConditionZeroToOne"; } }
            public static string cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZero { get { return "cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZero"; } }
            public static string cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZeroTitle { get { return "cl0DataRecorderTriggerUncompleteReadingAtCPUBeforeThreeDotZeroTitle"; } }
            public static string cl0DataRecorderUiDockingWindowConfigureTriggerAndTraceCaption { get { return "cl0DataRecorderUiDockingWindowConfigureTriggerAndTraceCaption"; } }
            public static string cl0DataRecorderUiDockingWindowControlDeviceCaption { get { return "cl0DataRecorderUiDockingWindowControlDeviceCaption"; } }
            public static string cl0DataRecorderUiDockingWindowControlStatusCaption { get { return "cl0DataRecorderUiDockingWindowControlStatusCaption"; } }
            public static string cl0DataRecorderUiDockingWindowDiagnoseElementCaption { get { return "cl0DataRecorderUiDockingWindowDiagnoseElementCaption"; } }
            public static string cl0DataRecorderUiDockingWindowInputElementCaption { get { return "cl0DataRecorderUiDockingWindowInputElementCaption"; } }
            public static string cl0DataRecorderUiDockingWindowOutputElementCaption { get { return "cl0DataRecorderUiDockingWindowOutputElementCaption"; } }
            public static string cl0DataRecorderUnableToAutomaticallyExportToCsvFile { get { return "cl0DataRecorderUnableToAutomaticallyExportToCsvFile"; } }
            public static string cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlier { get { return "cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlier"; } }
            public static string cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlierTitle { get { return "cl0DataRecorderUnexpectedStoppedPossibleReasonCPUThreeDotZeroOrEarlierTitle"; } }
            public static string cl0DataRecorderUnexpectedStoppedPossibleReasonUnclear { get { return "cl0DataRecorderUnexpectedStoppedPossibleReasonUnclear"; } }
            public static string cl0DataRecorderUnexpectedStoppedPossibleReasonUnclearTitle { get { return "cl0DataRecorderUnexpectedStoppedPossibleReasonUnclearTitle"; } }
            public static string cl0DataRecorderUnknownError { get { return "cl0DataRecorderUnknownError"; } }
            public static string cl0DataRecorderConfigAreaToolbarWallClockToolTip { get { return "cl0DataRecorderConfigAreaToolbarWallClockToolTip"; } }
            public static string cl0DataRecorderTimeLineTotalWallClockTitle { get { return "cl0DataRecorderTimeLineTotalWallClockTitle"; } }
            public static string cl0DataRecorderConfigAreaToolbarPreviousFileToolTip { get { return "cl0DataRecorderConfigAreaToolbarPreviousFileToolTip"; } }
            public static string cl0DataRecorderConfigAreaToolbarNextFileToolTip { get { return "cl0DataRecorderConfigAreaToolbarNextFileToolTip"; } }
       }
    }
}
