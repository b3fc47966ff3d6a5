namespace Norvatec.FSRegisterinterface.Resources
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using Dorreren.ResourceManagement;
    using Norvatec.Nessy.Misc.Utils;
    using System.IO;
    using System.Reflection;

    [GeneratedCode("BelteVex.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [DebuggerNonUserCode]
    public static class ResourceHelper
    {
        public static FSResourcePackage ResourcePackage => _resourcePackage;

        private static readonly string _resourcesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Resources";

        private static readonly string _resourcesBaseName = "FSRegisterinterface";

        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

        public static class ResourceIds
        {
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return cb0Cancel;
                    yield return cb0DoNotShowWarningAgain;
                    yield return cb0Help;
                    yield return cb0logOff;
                    yield return cb0LogOn;
                    yield return cb0OK;
                    yield return cf0CommunicationFailure;
                    yield return cf0CouldNotFreeToken;
                    yield return cf0CouldNotLogOnToDevice;
                    yield return cf0CouldNotRefreshDeviceStateAfterDownload;
                    yield return cf0CouldNotReserveToken;
                    yield return cf0CouldNotSetDeviceToConfigurationMode;
                    yield return cf0DeviceInErroneousStateAfterDownload;
                    yield return cf0DeviceInErrorneousStateAfterDownload;
                    yield return cf0DownloadFinishedSuccessfully;
                    yield return cf0ErrorWhileLeavingConfigurationMode;
                    yield return cf0ErrorWhileReadingConfigurationData;
                    yield return cf0ErrorWhileResettingDevice;
                    yield return cf0ErrorWhileWritingConfigurationData;
                    yield return cf0PasswordInvalid;
                    yield return cf0PasswordMissmatchPleaseCorrect;
                    yield return cf0ResetPasswordInvalid;
                    yield return cf0RkError_NotSupportedErrorCode;
                    yield return cf0RkError0x01_AccessNotPossibleWithCurrentOperatingModeOfDevice;
                    yield return cf0RkError0x02_AccessLevelNotSufficientForAccessingBlock;
                    yield return cf0RkError0x03_InvalidPassword;
                    yield return cf0RkError0x04_TokenNotAvailableAllocatedBySomeoneElse;
                    yield return cf0RkError0x05_ParameterNotAllowed;
                    yield return cf0RkError0x06_RequestedBlockDataIsNotAccessibleAtTheMoment;
                    yield return cf0RkError0x08_RequestedBlockDataIsNotAccessibleAtTheMoment;
                    yield return cf0RkError0x0A_InvalidSourceDestinationOrTimeoutForReceivingDataOfSendTelegramExceeded;
                    yield return cf0RkError0x0C_StartAddressLengthTooShortOrInvalidCoordinationFlagOrInvalidCPUNumber;
                    yield return cf0RkError0x10_InvalidDataCommandOrInvalidID0OrInvalidID1;
                    yield return cf0RkError0x14_DataTypeNotPresentOrIllegal;
                    yield return cf0RkError0x16_InvalidRK512Command;
                    yield return cf0RkError0x34_TheBlockSizeNotCorrectOrRK512DataIntegrity;
                    yield return cf0RkError0x36_FollowOnTelegramsAreNotSupported;
                    yield return cf0RkError0x80_FDTAbort;
                    yield return cf0RkError0x81_FDTBusy;
                    yield return cf0RkError0x82_FDTDtmSpecific;
                    yield return cf0RkError0x83_FDTNoConnection;
                    yield return cf0RkError0x84_FDTNoParallelServices;
                    yield return cf0RkError0x85_FDTNoPendingRequest;
                    yield return cf0RkError0x86_FDTNotSupportedFeature;
                    yield return cf0RkError0x87_FDTTimeout;
                    yield return cf0RkError0x88_FDTUnknownError;
                    yield return cf0RkError0xA0_ErrorByUnkownReason;
                    yield return cf0RkError0xF7_DeviceInErroneousState;
                    yield return cf0RkError0xF8_DeviceStateCouldNotBeDetermined;
                    yield return cf0RkError0xF9_DeviceIsNotInAppropriateStateForTheRequestedOperation;
                    yield return cf0RkError0xFA_OperationIsAbortedByTheUser;
                    yield return cf0RkError0xFB_UserLevelIsNotSufficientForTheRequestedOperation;
                    yield return cf0RkError0xFC_RequestCouldNotBeQueued;
                    yield return cf0RkError0xFD_NoConnectionPossibleBecauseDeviceIsBusy;
                    yield return cf0RkError0xFE_CommunicationNotPossibleBecauseNotConnected;
                    yield return cf0RkError0xFF_TimeoutInApplicationLayer;
                    yield return ch0LogOffHint;
                    yield return cl0ChangePassword;
                    yield return cl0ChangePasswordErrorTooManyCharacters;
                    yield return cl0ChangePasswordErrorReservedCharacterUsed;
                    yield return cl0ChangePasswordFor;
                    yield return cl0ChangePasswordWarningMessage;
                    yield return cl0ChangePasswordWarningTitle;
                    yield return cl0ConfirmPassword;
                    yield return cl0DefaultPassword;
                    yield return cl0DeviceCounter;
                    yield return cl0DeviceLogOn;
                    yield return cl0DeviceType;
                    yield return cl0DeviceTypeContent;
                    yield return cl0FilterMessage_V018_V021_On_Off_IncreasedReactionTime;
                    yield return cl0SyteVo;
                    yield return cl0LevelAuthorizedClient;
                    yield return cl0LevelCustomerService;
                    yield return cl0LevelMachineOperator;
                    yield return cl0LevelMaintenancePersonell;
                    yield return cl0LevelNorvatecProduction;
                    yield return cl0LevelNorvatecService;
                    yield return cl0NewPassword;
                    yield return cl0Object;
                    yield return cl0Password;
                    yield return cl0PasswordResetInfo;
                    yield return cl0Position;
                    yield return cl0PositionContent;
                    yield return cl0Reading;
                    yield return cl0ReadingBlock;
                    yield return cl0ResetLevel2Password;
                    yield return cl0ResetPassword;
                    yield return cl0SerialNumber;
                    yield return cl0ShowPlainText;
                    yield return cl0TypeKey;
                    yield return cl0TypeKeyContent;
                    yield return cl0UserLevel;
                    yield return cl0UserName;
                    yield return cl0WarningNonLatinCharactersFound;
                    yield return cl0WarningPasswordIsEmpty;
                    yield return cl0Writing;
                    yield return cl0WritingBlock;
                    yield return cl1FilterMessage_V018_V021_On_Off_Filter;
                    yield return cl1RICannotReadBlock;
                    yield return cl1RICannotWriteBlock;
                    yield return cb0ChangePassword;
                    yield return cl0SelectSerialNumberFile;
                    yield return cl0WarningFileContainsNoValidSerialNumber;
                    yield return cl0WarningChangeFactoryPassword;
                    yield return cf0ResetPasswordSuccessful;
                    yield return cl0PasswordHint;
                }
            }

            public static string cb0Cancel => "cb0Cancel";

            public static string cb0DoNotShowWarningAgain => "cb0DoNotShowWarningAgain";

            public static string cb0Help => "cb0Help";

            public static string cb0logOff => "cb0logOff";

            public static string cb0LogOn => "cb0LogOn";

            public static string cb0OK => "cb0OK";

            public static string cf0CommunicationFailure => "cf0CommunicationFailure";

            public static string cf0CouldNotFreeToken => "cf0CouldNotFreeToken";

            public static string cf0CouldNotLogOnToDevice => "cf0CouldNotLogOnToDevice";

            public static string cf0CouldNotRefreshDeviceStateAfterDownload => "cf0CouldNotRefreshDeviceStateAfterDownload";

            public static string cf0CouldNotReserveToken => "cf0CouldNotReserveToken";

            public static string cf0CouldNotSetDeviceToConfigurationMode => "cf0CouldNotSetDeviceToConfigurationMode";

            public static string cf0DeviceInErroneousStateAfterDownload => "cf0DeviceInErroneousStateAfterDownload";

            public static string cf0DeviceInErrorneousStateAfterDownload => "cf0DeviceInErrorneousStateAfterDownload";

            public static string cf0DownloadFinishedSuccessfully => "cf0DownloadFinishedSuccessfully";

            public static string cf0ErrorWhileLeavingConfigurationMode => "cf0ErrorWhileLeavingConfigurationMode";

            public static string cf0ErrorWhileReadingConfigurationData => "cf0ErrorWhileReadingConfigurationData";

            public static string cf0ErrorWhileResettingDevice => "cf0ErrorWhileResettingDevice";

            public static string cf0ErrorWhileWritingConfigurationData => "cf0ErrorWhileWritingConfigurationData";

            public static string cf0PasswordInvalid => "cf0PasswordInvalid";

            public static string cf0PasswordMissmatchPleaseCorrect => "cf0PasswordMissmatchPleaseCorrect";

            public static string cf0ResetPasswordInvalid => "cf0ResetPasswordInvalid";

            public static string cf0RkError_NotSupportedErrorCode => "cf0RkError_NotSupportedErrorCode";

            public static string cf0RkError0x01_AccessNotPossibleWithCurrentOperatingModeOfDevice => "cf0RkError0x01_AccessNotPossibleWithCurrentOperatingModeOfDevice";

            public static string cf0RkError0x02_AccessLevelNotSufficientForAccessingBlock => "cf0RkError0x02_AccessLevelNotSufficientForAccessingBlock";

            public static string cf0RkError0x03_InvalidPassword => "cf0RkError0x03_InvalidPassword";

            public static string cf0RkError0x04_TokenNotAvailableAllocatedBySomeoneElse => "cf0RkError0x04_TokenNotAvailableAllocatedBySomeoneElse";

            public static string cf0RkError0x05_ParameterNotAllowed => "cf0RkError0x05_ParameterNotAllowed";

            public static string cf0RkError0x06_RequestedBlockDataIsNotAccessibleAtTheMoment => "cf0RkError0x06_RequestedBlockDataIsNotAccessibleAtTheMoment";

            public static string cf0RkError0x08_RequestedBlockDataIsNotAccessibleAtTheMoment => "cf0RkError0x08_RequestedBlockDataIsNotAccessibleAtTheMoment";

            public static string cf0RkError0x0A_InvalidSourceDestinationOrTimeoutForReceivingDataOfSendTelegramExceeded => "cf0RkError0x0A_InvalidSourceDestinationOrTimeoutForReceivingDataOfSendTelegramExceeded";

            public static string cf0RkError0x0C_StartAddressLengthTooShortOrInvalidCoordinationFlagOrInvalidCPUNumber => "cf0RkError0x0C_StartAddressLengthTooShortOrInvalidCoordinationFlagOrInvalidCPUNumber";

            public static string cf0RkError0x10_InvalidDataCommandOrInvalidID0OrInvalidID1 => "cf0RkError0x10_InvalidDataCommandOrInvalidID0OrInvalidID1";

            public static string cf0RkError0x14_DataTypeNotPresentOrIllegal => "cf0RkError0x14_DataTypeNotPresentOrIllegal";

            public static string cf0RkError0x16_InvalidRK512Command => "cf0RkError0x16_InvalidRK512Command";

            public static string cf0RkError0x34_TheBlockSizeNotCorrectOrRK512DataIntegrity => "cf0RkError0x34_TheBlockSizeNotCorrectOrRK512DataIntegrity";

            public static string cf0RkError0x36_FollowOnTelegramsAreNotSupported => "cf0RkError0x36_FollowOnTelegramsAreNotSupported";

            public static string cf0RkError0x80_FDTAbort => "cf0RkError0x80_FDTAbort";

            public static string cf0RkError0x81_FDTBusy => "cf0RkError0x81_FDTBusy";

            public static string cf0RkError0x82_FDTDtmSpecific => "cf0RkError0x82_FDTDtmSpecific";

            public static string cf0RkError0x83_FDTNoConnection => "cf0RkError0x83_FDTNoConnection";

            public static string cf0RkError0x84_FDTNoParallelServices => "cf0RkError0x84_FDTNoParallelServices";

            public static string cf0RkError0x85_FDTNoPendingRequest => "cf0RkError0x85_FDTNoPendingRequest";

            public static string cf0RkError0x86_FDTNotSupportedFeature => "cf0RkError0x86_FDTNotSupportedFeature";

            public static string cf0RkError0x87_FDTTimeout => "cf0RkError0x87_FDTTimeout";

            public static string cf0RkError0x88_FDTUnknownError => "cf0RkError0x88_FDTUnknownError";

            public static string cf0RkError0xA0_ErrorByUnkownReason => "cf0RkError0xA0_ErrorByUnkownReason";

            public static string cf0RkError0xF7_DeviceInErroneousState => "cf0RkError0xF7_DeviceInErroneousState";

            public static string cf0RkError0xF8_DeviceStateCouldNotBeDetermined => "cf0RkError0xF8_DeviceStateCouldNotBeDetermined";

            public static string cf0RkError0xF9_DeviceIsNotInAppropriateStateForTheRequestedOperation => "cf0RkError0xF9_DeviceIsNotInAppropriateStateForTheRequestedOperation";

            public static string cf0RkError0xFA_OperationIsAbortedByTheUser => "cf0RkError0xFA_OperationIsAbortedByTheUser";

            public static string cf0RkError0xFB_UserLevelIsNotSufficientForTheRequestedOperation => "cf0RkError0xFB_UserLevelIsNotSufficientForTheRequestedOperation";

            public static string cf0RkError0xFC_RequestCouldNotBeQueued => "cf0RkError0xFC_RequestCouldNotBeQueued";

            public static string cf0RkError0xFD_NoConnectionPossibleBecauseDeviceIsBusy => "cf0RkError0xFD_NoConnectionPossibleBecauseDeviceIsBusy";

            public static string cf0RkError0xFE_CommunicationNotPossibleBecauseNotConnected => "cf0RkError0xFE_CommunicationNotPossibleBecauseNotConnected";

            public static string cf0RkError0xFF_TimeoutInApplicationLayer => "cf0RkError0xFF_TimeoutInApplicationLayer";

            public static string ch0LogOffHint => "ch0LogOffHint";

            public static string cl0ChangePassword => "cl0ChangePassword";

            public static string cl0ChangePasswordErrorTooManyCharacters => "cl0ChangePasswordErrorTooManyCharacters";

            public static string cl0ChangePasswordErrorReservedCharacterUsed => "cl0ChangePasswordErrorReservedCharacterUsed";

            public static string cl0ChangePasswordFor => "cl0ChangePasswordFor";

            public static string cl0ChangePasswordWarningMessage => "cl0ChangePasswordWarningMessage";

            public static string cl0ChangePasswordWarningTitle => "cl0ChangePasswordWarningTitle";

            public static string cl0ConfirmPassword => "cl0ConfirmPassword";

            public static string cl0DefaultPassword => "cl0DefaultPassword";

            public static string cl0DeviceCounter => "cl0DeviceCounter";

            public static string cl0DeviceLogOn => "cl0DeviceLogOn";

            public static string cl0DeviceType => "cl0DeviceType";

            public static string cl0DeviceTypeContent => "cl0DeviceTypeContent";

            public static string cl0FilterMessage_V018_V021_On_Off_IncreasedReactionTime => "cl0FilterMessage_V018_V021_On_Off_IncreasedReactionTime";

            public static string cl0SyteVo => "cl0SyteVo";

            public static string cl0LevelAuthorizedClient => "cl0LevelAuthorizedClient";

            public static string cl0LevelCustomerService => "cl0LevelCustomerService";

            public static string cl0LevelMachineOperator => "cl0LevelMachineOperator";

            public static string cl0LevelMaintenancePersonell => "cl0LevelMaintenancePersonell";

            public static string cl0LevelNorvatecProduction => "cl0LevelNorvatecProduction";

            public static string cl0LevelNorvatecService => "cl0LevelNorvatecService";

            public static string cl0NewPassword => "cl0NewPassword";

            public static string cl0Object => "cl0Object";

            public static string cl0Password => "cl0Password";

            public static string cl0PasswordResetInfo => "cl0PasswordResetInfo";

            public static string cl0Position => "cl0Position";

            public static string cl0PositionContent => "cl0PositionContent";

            public static string cl0Reading => "cl0Reading";

            public static string cl0ReadingBlock => "cl0ReadingBlock";

            public static string cl0ResetLevel2Password => "cl0ResetLevel2Password";

            public static string cl0ResetPassword => "cl0ResetPassword";

            public static string cl0SerialNumber => "cl0SerialNumber";

            public static string cl0ShowPlainText => "cl0ShowPlainText";

            public static string cl0TypeKey => "cl0TypeKey";

            public static string cl0TypeKeyContent => "cl0TypeKeyContent";

            public static string cl0UserLevel => "cl0UserLevel";

            public static string cl0UserName => "cl0UserName";

            public static string cl0WarningNonLatinCharactersFound => "cl0WarningNonLatinCharactersFound";

            public static string cl0WarningPasswordIsEmpty => "cl0WarningPasswordIsEmpty";

            public static string cl0Writing => "cl0Writing";

            public static string cl0WritingBlock => "cl0WritingBlock";

            public static string cl1FilterMessage_V018_V021_On_Off_Filter => "cl1FilterMessage_V018_V021_On_Off_Filter";

            public static string cl1RICannotReadBlock => "cl1RICannotReadBlock";

            public static string cl1RICannotWriteBlock => "cl1RICannotWriteBlock";

            public static string cb0ChangePassword => "cb0ChangePassword";

            public static string cl0SelectSerialNumberFile => "cl0SelectSerialNumberFile";

            public static string cl0WarningFileContainsNoValidSerialNumber => "cl0WarningFileContainsNoValidSerialNumber";

            public static string cl0WarningChangeFactoryPassword => "cl0WarningChangeFactoryPassword";

            public static string cf0ResetPasswordSuccessful => "cf0ResetPasswordSuccessful";

            public static string cl0PasswordHint => "cl0PasswordHint";
        }

        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string availableId in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == availableId)
                {
                    return;
                }
            }
        }

        public static Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        public static string GetString(string resourceId)
        {
            return ResourcePackage.GetString(resourceId);
        }
        public static ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new ResourceLocalizable(_resourcePackage, resourceId);
        }

        public static string cb0Cancel => ResourcePackage.GetString(ResourceIds.cb0Cancel);

        public static string cb0DoNotShowWarningAgain => ResourcePackage.GetString(ResourceIds.cb0DoNotShowWarningAgain);

        public static string cb0Help => ResourcePackage.GetString(ResourceIds.cb0Help);

        public static string cb0logOff => ResourcePackage.GetString(ResourceIds.cb0logOff);

        public static string cb0LogOn => ResourcePackage.GetString(ResourceIds.cb0LogOn);

        public static string cb0OK => ResourcePackage.GetString(ResourceIds.cb0OK);

        public static string cf0CommunicationFailure => ResourcePackage.GetString(ResourceIds.cf0CommunicationFailure);

        public static string cf0CouldNotFreeToken => ResourcePackage.GetString(ResourceIds.cf0CouldNotFreeToken);

        public static string cf0CouldNotLogOnToDevice => ResourcePackage.GetString(ResourceIds.cf0CouldNotLogOnToDevice);

        public static string cf0CouldNotRefreshDeviceStateAfterDownload => ResourcePackage.GetString(ResourceIds.cf0CouldNotRefreshDeviceStateAfterDownload);

        public static string cf0CouldNotReserveToken => ResourcePackage.GetString(ResourceIds.cf0CouldNotReserveToken);

        public static string cf0CouldNotSetDeviceToConfigurationMode => ResourcePackage.GetString(ResourceIds.cf0CouldNotSetDeviceToConfigurationMode);

        public static string cf0DeviceInErroneousStateAfterDownload => ResourcePackage.GetString(ResourceIds.cf0DeviceInErroneousStateAfterDownload);

        public static string cf0DeviceInErrorneousStateAfterDownload => ResourcePackage.GetString(ResourceIds.cf0DeviceInErrorneousStateAfterDownload);

        public static string cf0DownloadFinishedSuccessfully => ResourcePackage.GetString(ResourceIds.cf0DownloadFinishedSuccessfully);

        public static string cf0ErrorWhileLeavingConfigurationMode => ResourcePackage.GetString(ResourceIds.cf0ErrorWhileLeavingConfigurationMode);

        public static string cf0ErrorWhileReadingConfigurationData => ResourcePackage.GetString(ResourceIds.cf0ErrorWhileReadingConfigurationData);

        public static string cf0ErrorWhileResettingDevice => ResourcePackage.GetString(ResourceIds.cf0ErrorWhileResettingDevice);

        public static string cf0ErrorWhileWritingConfigurationData => ResourcePackage.GetString(ResourceIds.cf0ErrorWhileWritingConfigurationData);

        public static string cf0PasswordInvalid => ResourcePackage.GetString(ResourceIds.cf0PasswordInvalid);

        public static string cf0PasswordMissmatchPleaseCorrect => ResourcePackage.GetString(ResourceIds.cf0PasswordMissmatchPleaseCorrect);

        public static string cf0ResetPasswordInvalid => ResourcePackage.GetString(ResourceIds.cf0ResetPasswordInvalid);

        public static string cf0RkError_NotSupportedErrorCode => ResourcePackage.GetString(ResourceIds.cf0RkError_NotSupportedErrorCode);

        public static string cf0RkError0x01_AccessNotPossibleWithCurrentOperatingModeOfDevice => ResourcePackage.GetString(ResourceIds.cf0RkError0x01_AccessNotPossibleWithCurrentOperatingModeOfDevice);

        public static string cf0RkError0x02_AccessLevelNotSufficientForAccessingBlock => ResourcePackage.GetString(ResourceIds.cf0RkError0x02_AccessLevelNotSufficientForAccessingBlock);

        public static string cf0RkError0x03_InvalidPassword => ResourcePackage.GetString(ResourceIds.cf0RkError0x03_InvalidPassword);

        public static string cf0RkError0x04_TokenNotAvailableAllocatedBySomeoneElse => ResourcePackage.GetString(ResourceIds.cf0RkError0x04_TokenNotAvailableAllocatedBySomeoneElse);

        public static string cf0RkError0x05_ParameterNotAllowed => ResourcePackage.GetString(ResourceIds.cf0RkError0x05_ParameterNotAllowed);

        public static string cf0RkError0x06_RequestedBlockDataIsNotAccessibleAtTheMoment => ResourcePackage.GetString(ResourceIds.cf0RkError0x06_RequestedBlockDataIsNotAccessibleAtTheMoment);

        public static string cf0RkError0x08_RequestedBlockDataIsNotAccessibleAtTheMoment => ResourcePackage.GetString(ResourceIds.cf0RkError0x08_RequestedBlockDataIsNotAccessibleAtTheMoment);

        public static string cf0RkError0x0A_InvalidSourceDestinationOrTimeoutForReceivingDataOfSendTelegramExceeded => ResourcePackage.GetString(ResourceIds.cf0RkError0x0A_InvalidSourceDestinationOrTimeoutForReceivingDataOfSendTelegramExceeded);

        public static string cf0RkError0x0C_StartAddressLengthTooShortOrInvalidCoordinationFlagOrInvalidCPUNumber => ResourcePackage.GetString(ResourceIds.cf0RkError0x0C_StartAddressLengthTooShortOrInvalidCoordinationFlagOrInvalidCPUNumber);

        public static string cf0RkError0x10_InvalidDataCommandOrInvalidID0OrInvalidID1 => ResourcePackage.GetString(ResourceIds.cf0RkError0x10_InvalidDataCommandOrInvalidID0OrInvalidID1);

        public static string cf0RkError0x14_DataTypeNotPresentOrIllegal => ResourcePackage.GetString(ResourceIds.cf0RkError0x14_DataTypeNotPresentOrIllegal);

        public static string cf0RkError0x16_InvalidRK512Command => ResourcePackage.GetString(ResourceIds.cf0RkError0x16_InvalidRK512Command);

        public static string cf0RkError0x34_TheBlockSizeNotCorrectOrRK512DataIntegrity => ResourcePackage.GetString(ResourceIds.cf0RkError0x34_TheBlockSizeNotCorrectOrRK512DataIntegrity);

        public static string cf0RkError0x36_FollowOnTelegramsAreNotSupported => ResourcePackage.GetString(ResourceIds.cf0RkError0x36_FollowOnTelegramsAreNotSupported);

        public static string cf0RkError0x80_FDTAbort => ResourcePackage.GetString(ResourceIds.cf0RkError0x80_FDTAbort);

        public static string cf0RkError0x81_FDTBusy => ResourcePackage.GetString(ResourceIds.cf0RkError0x81_FDTBusy);

        public static string cf0RkError0x82_FDTDtmSpecific => ResourcePackage.GetString(ResourceIds.cf0RkError0x82_FDTDtmSpecific);

        public static string cf0RkError0x83_FDTNoConnection => ResourcePackage.GetString(ResourceIds.cf0RkError0x83_FDTNoConnection);

        public static string cf0RkError0x84_FDTNoParallelServices => ResourcePackage.GetString(ResourceIds.cf0RkError0x84_FDTNoParallelServices);

        public static string cf0RkError0x85_FDTNoPendingRequest => ResourcePackage.GetString(ResourceIds.cf0RkError0x85_FDTNoPendingRequest);

        public static string cf0RkError0x86_FDTNotSupportedFeature => ResourcePackage.GetString(ResourceIds.cf0RkError0x86_FDTNotSupportedFeature);

        public static string cf0RkError0x87_FDTTimeout => ResourcePackage.GetString(ResourceIds.cf0RkError0x87_FDTTimeout);

        public static string cf0RkError0x88_FDTUnknownError => ResourcePackage.GetString(ResourceIds.cf0RkError0x88_FDTUnknownError);

        public static string cf0RkError0xA0_ErrorByUnkownReason => ResourcePackage.GetString(ResourceIds.cf0RkError0xA0_ErrorByUnkownReason);

        public static string cf0RkError0xF7_DeviceInErroneousState => ResourcePackage.GetString(ResourceIds.cf0RkError0xF7_DeviceInErroneousState);

        public static string cf0RkError0xF8_DeviceStateCouldNotBeDetermined => ResourcePackage.GetString(ResourceIds.cf0RkError0xF8_DeviceStateCouldNotBeDetermined);

        public static string cf0RkError0xF9_DeviceIsNotInAppropriateStateForTheRequestedOperation => ResourcePackage.GetString(ResourceIds.cf0RkError0xF9_DeviceIsNotInAppropriateStateForTheRequestedOperation);

        public static string cf0RkError0xFA_OperationIsAbortedByTheUser => ResourcePackage.GetString(ResourceIds.cf0RkError0xFA_OperationIsAbortedByTheUser);

        public static string cf0RkError0xFB_UserLevelIsNotSufficientForTheRequestedOperation => ResourcePackage.GetString(ResourceIds.cf0RkError0xFB_UserLevelIsNotSufficientForTheRequestedOperation);

        public static string cf0RkError0xFC_RequestCouldNotBeQueued => ResourcePackage.GetString(ResourceIds.cf0RkError0xFC_RequestCouldNotBeQueued);

        public static string cf0RkError0xFD_NoConnectionPossibleBecauseDeviceIsBusy => ResourcePackage.GetString(ResourceIds.cf0RkError0xFD_NoConnectionPossibleBecauseDeviceIsBusy);

        public static string cf0RkError0xFE_CommunicationNotPossibleBecauseNotConnected => ResourcePackage.GetString(ResourceIds.cf0RkError0xFE_CommunicationNotPossibleBecauseNotConnected);

        public static string cf0RkError0xFF_TimeoutInApplicationLayer => ResourcePackage.GetString(ResourceIds.cf0RkError0xFF_TimeoutInApplicationLayer);

        public static string ch0LogOffHint => ResourcePackage.GetString(ResourceIds.ch0LogOffHint);

        public static string cl0ChangePassword => ResourcePackage.GetString(ResourceIds.cl0ChangePassword);

        public static string cl0ChangePasswordErrorTooManyCharacters => ResourcePackage.GetString(ResourceIds.cl0ChangePasswordErrorTooManyCharacters);

        public static string cl0ChangePasswordErrorReservedCharacterUsed => ResourcePackage.GetString(ResourceIds.cl0ChangePasswordErrorReservedCharacterUsed);

        public static string cl0ChangePasswordFor => ResourcePackage.GetString(ResourceIds.cl0ChangePasswordFor);

        public static string cl0ChangePasswordWarningMessage => ResourcePackage.GetString(ResourceIds.cl0ChangePasswordWarningMessage);

        public static string cl0ChangePasswordWarningTitle => ResourcePackage.GetString(ResourceIds.cl0ChangePasswordWarningTitle);

        public static string cl0ConfirmPassword => ResourcePackage.GetString(ResourceIds.cl0ConfirmPassword);

        public static string cl0DefaultPassword => ResourcePackage.GetString(ResourceIds.cl0DefaultPassword);

        public static string cl0DeviceCounter => ResourcePackage.GetString(ResourceIds.cl0DeviceCounter);

        public static string cl0DeviceLogOn => ResourcePackage.GetString(ResourceIds.cl0DeviceLogOn);

        public static string cl0DeviceType => ResourcePackage.GetString(ResourceIds.cl0DeviceType);

        public static string cl0DeviceTypeContent => ResourcePackage.GetString(ResourceIds.cl0DeviceTypeContent);

        public static string cl0FilterMessage_V018_V021_On_Off_IncreasedReactionTime => ResourcePackage.GetString(ResourceIds.cl0FilterMessage_V018_V021_On_Off_IncreasedReactionTime);

        public static string cl0SyteVo => ResourcePackage.GetString(ResourceIds.cl0SyteVo);

        public static string cl0LevelAuthorizedClient => ResourcePackage.GetString(ResourceIds.cl0LevelAuthorizedClient);

        public static string cl0LevelCustomerService => ResourcePackage.GetString(ResourceIds.cl0LevelCustomerService);

        public static string cl0LevelMachineOperator => ResourcePackage.GetString(ResourceIds.cl0LevelMachineOperator);

        public static string cl0LevelMaintenancePersonell => ResourcePackage.GetString(ResourceIds.cl0LevelMaintenancePersonell);

        public static string cl0LevelNorvatecProduction => ResourcePackage.GetString(ResourceIds.cl0LevelNorvatecProduction);

        public static string cl0LevelNorvatecService => ResourcePackage.GetString(ResourceIds.cl0LevelNorvatecService);

        public static string cl0NewPassword => ResourcePackage.GetString(ResourceIds.cl0NewPassword);

        public static string cl0Object => ResourcePackage.GetString(ResourceIds.cl0Object);

        public static string cl0Password => ResourcePackage.GetString(ResourceIds.cl0Password);

        public static string cl0PasswordResetInfo => ResourcePackage.GetString(ResourceIds.cl0PasswordResetInfo);

        public static string cl0Position => ResourcePackage.GetString(ResourceIds.cl0Position);

        public static string cl0PositionContent => ResourcePackage.GetString(ResourceIds.cl0PositionContent);

        public static string cl0Reading => ResourcePackage.GetString(ResourceIds.cl0Reading);

        public static string cl0ReadingBlock => ResourcePackage.GetString(ResourceIds.cl0ReadingBlock);

        public static string cl0ResetLevel2Password => ResourcePackage.GetString(ResourceIds.cl0ResetLevel2Password);

        public static string cl0ResetPassword => ResourcePackage.GetString(ResourceIds.cl0ResetPassword);

        public static string cl0SerialNumber => ResourcePackage.GetString(ResourceIds.cl0SerialNumber);

        public static string cl0ShowPlainText => ResourcePackage.GetString(ResourceIds.cl0ShowPlainText);

        public static string cl0TypeKey => ResourcePackage.GetString(ResourceIds.cl0TypeKey);

        public static string cl0TypeKeyContent => ResourcePackage.GetString(ResourceIds.cl0TypeKeyContent);

        public static string cl0UserLevel => ResourcePackage.GetString(ResourceIds.cl0UserLevel);

        public static string cl0UserName => ResourcePackage.GetString(ResourceIds.cl0UserName);

        public static string cl0WarningNonLatinCharactersFound => ResourcePackage.GetString(ResourceIds.cl0WarningNonLatinCharactersFound);

        public static string cl0WarningPasswordIsEmpty => ResourcePackage.GetString(ResourceIds.cl0WarningPasswordIsEmpty);

        public static string cl0Writing => ResourcePackage.GetString(ResourceIds.cl0Writing);

        public static string cl0WritingBlock => ResourcePackage.GetString(ResourceIds.cl0WritingBlock);

        public static string cl1FilterMessage_V018_V021_On_Off_Filter => ResourcePackage.GetString(ResourceIds.cl1FilterMessage_V018_V021_On_Off_Filter);

        public static string cl1RICannotReadBlock => ResourcePackage.GetString(ResourceIds.cl1RICannotReadBlock);

        public static string cl1RICannotWriteBlock => ResourcePackage.GetString(ResourceIds.cl1RICannotWriteBlock);

        public static string cb0ChangePassword => ResourcePackage.GetString(ResourceIds.cb0ChangePassword);

        public static string cl0SelectSerialNumberFile => ResourcePackage.GetString(ResourceIds.cl0SelectSerialNumberFile);

        public static string cl0WarningFileContainsNoValidSerialNumber => ResourcePackage.GetString(ResourceIds.cl0WarningFileContainsNoValidSerialNumber);

        public static string cl0WarningChangeFactoryPassword => ResourcePackage.GetString(ResourceIds.cl0WarningChangeFactoryPassword);

        public static string cf0ResetPasswordSuccessful => ResourcePackage.GetString(ResourceIds.cf0ResetPasswordSuccessful);

        public static string cl0PasswordHint => ResourcePackage.GetString(ResourceIds.cl0PasswordHint);
    }
}
