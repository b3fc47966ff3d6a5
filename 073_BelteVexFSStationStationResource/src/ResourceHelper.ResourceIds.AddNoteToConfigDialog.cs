/*
 * Supplies a fixed catalogue of string keys as static read-only properties nested in
 * ResourceHelper.ResourceIds. Each property has an expression body that returns a string literal
 * spelled exactly like the property's own name, so nameof(ResourceIds.cb0OK) and ResourceIds.cb0OK
 * both give "cb0OK". Callers name a key through a member rather than a raw literal, so the
 * compiler rejects a misspelled key. The members hold no state and need no call order. Both
 * enclosing classes are partial, so more keys may be declared in other parts of the same classes.
 */
namespace BelteVex.FSStation.Station.Resources {
    public static partial class ResourceHelper {
        public static partial class ResourceIds {
            /// <summary>
            /// Keys are expression-bodied properties, not const fields: the getter runs on each
            /// read, so a caller compiled against this class picks up a changed literal without
            /// recompiling, but these members cannot appear where C# demands a constant, such as a
            /// switch case label or an attribute argument. String literals are interned, so every
            /// read of cb0AddNote yields the same string instance.
            /// </summary>
            public static string cb0AddNote => "cb0AddNote";

            /// <summary>
            /// cb0Cancel is one of four members in this part whose names contain Cancel; the others
            /// (cl0AccessMgmt_Cancel, cl0BtnCancel, cl0CancelButton) are separate members with
            /// different values, so swapping one for another changes the key a caller passes on.
            /// </summary>
            public static string cb0Cancel => "cb0Cancel";

            public static string cb0OK => "cb0OK";

            /// <summary>
            /// The three PartialApp keys under cb0 differ only in their leading verb (Open, Save,
            /// Use); the value repeats the full name, for example cb0SavePartialApp returns
            /// "cb0SavePartialApp", not just its tail.
            /// </summary>
            public static string cb0OpenPartialApp => "cb0OpenPartialApp";

            public static string cb0SavePartialApp => "cb0SavePartialApp";

            /// <summary>
            /// The four ScidDifference members share one stem and differ only in the word after Do;
            /// changing a member name while leaving its literal untouched would make nameof and the
            /// returned value disagree, breaking the rule every member here keeps.
            /// </summary>
            public static string cb0ScidDifferenceDoDisconnect => "cb0ScidDifferenceDoDisconnect";

            public static string cb0ScidDifferenceDoDownload => "cb0ScidDifferenceDoDownload";

            public static string cb0ScidDifferenceDoScan => "cb0ScidDifferenceDoScan";

            public static string cb0ScidDifferenceDoStayConnected => "cb0ScidDifferenceDoStayConnected";

            public static string cb0UsePartialApp => "cb0UsePartialApp";

            /// <summary>
            /// cf0NoPdfInstalled is the only member in this part with the cf0 prefix; prefixes are
            /// part of each literal, so keys under different prefixes with the same tail are still
            /// distinct strings.
            /// </summary>
            public static string cf0NoPdfInstalled => "cf0NoPdfInstalled";

            /// <summary>
            /// Members under ch0 mix plain names such as ch0Print with names that carry a second
            /// segment after an underscore, such as ch0ConfigDialog_ or ch0ConfigurationArea_; the
            /// underscore is copied verbatim into the value, so
            /// ch0ConfigDialog_RemoveSubElementButton returns exactly that text.
            /// </summary>
            public static string ch0ConfigDialog_IsChannelParameterMandatory => "ch0ConfigDialog_IsChannelParameterMandatory";

            public static string ch0ConfigDialog_IsChannelParameterVisibleWhenEditingAnElement => "ch0ConfigDialog_IsChannelParameterVisibleWhenEditingAnElement";

            public static string ch0ConfigDialog_RemoveSubElementButton => "ch0ConfigDialog_RemoveSubElementButton";

            /// <summary>
            /// The ch0ConfigurationArea_ keys run through ch0ConfigurationArea_Trash; their order
            /// in the listing has no effect at runtime, since each property is reached by its name,
            /// not by its position.
            /// </summary>
            public static string ch0ConfigurationArea_EditTagNames => "ch0ConfigurationArea_EditTagNames";

            public static string ch0ConfigurationArea_ExportConfiguration => "ch0ConfigurationArea_ExportConfiguration";

            public static string ch0ConfigurationArea_ExportOpcXml => "ch0ConfigurationArea_ExportOpcXml";

            public static string ch0ConfigurationArea_GPProExport => "ch0ConfigurationArea_GPProExport";

            public static string ch0ConfigurationArea_ImportConfiguration => "ch0ConfigurationArea_ImportConfiguration";

            public static string ch0ConfigurationArea_MakeReadOnly => "ch0ConfigurationArea_MakeReadOnly";

            public static string ch0ConfigurationArea_MakeWritable => "ch0ConfigurationArea_MakeWritable";

            public static string ch0ConfigurationArea_ShowPIViewer => "ch0ConfigurationArea_ShowPIViewer";

            public static string ch0ConfigurationArea_ShowSettings => "ch0ConfigurationArea_ShowSettings";

            public static string ch0ConfigurationArea_SwitchView => "ch0ConfigurationArea_SwitchView";

            public static string ch0ConfigurationArea_Trash => "ch0ConfigurationArea_Trash";

            /// <summary>
            /// ch0Print, ch0Refresh and ch0Save have no second segment, so their values are short,
            /// for example ch0Save returns "ch0Save".
            /// </summary>
            public static string ch0Print => "ch0Print";

            public static string ch0Refresh => "ch0Refresh";

            /// <summary>
            /// The ch0Reporting_ keys and the ch0Station_ keys below share tails such as Locked,
            /// Unverified and Verified, yet the prefix keeps them apart: ch0Reporting_Locked and
            /// ch0Station_Locked are different strings, and a caller must pick the one from the
            /// matching group.
            /// </summary>
            public static string ch0Reporting_Locked => "ch0Reporting_Locked";

            public static string ch0Reporting_Unverified => "ch0Reporting_Unverified";

            public static string ch0Reporting_Verified => "ch0Reporting_Verified";

            public static string ch0Save => "ch0Save";

            /// <summary>
            /// The ch0Station_ group lists nine keys; each is an independent member, and nothing in
            /// this class ties them into a set or limits how many a caller uses.
            /// </summary>
            public static string ch0Station_CommunicationFailure => "ch0Station_CommunicationFailure";

            public static string ch0Station_HeadOnline => "ch0Station_HeadOnline";

            public static string ch0Station_Locked => "ch0Station_Locked";

            public static string ch0Station_Offline => "ch0Station_Offline";

            public static string ch0Station_OnlineEditMode => "ch0Station_OnlineEditMode";

            public static string ch0Station_SystemOnline => "ch0Station_SystemOnline";

            public static string ch0Station_Unlocked => "ch0Station_Unlocked";

            public static string ch0Station_Unverified => "ch0Station_Unverified";

            public static string ch0Station_Verified => "ch0Station_Verified";

            /// <summary>
            /// The cl0_AggMsg_ keys are listed before the cl0AccessMgmt_ keys, although an ordinal
            /// comparison would place the capital A before the underscore; the listing order
            /// changes nothing at runtime.
            /// </summary>
            public static string cl0_AggMsg_DifferentModules => "cl0_AggMsg_DifferentModules";

            public static string cl0_AggMsg_DifferentModulesForDmlOrCml => "cl0_AggMsg_DifferentModulesForDmlOrCml";

            public static string cl0_AggMsg_DifferentModulesForPml => "cl0_AggMsg_DifferentModulesForPml";

            public static string cl0_AggMsg_DmlHasIncompatibleModules => "cl0_AggMsg_DmlHasIncompatibleModules";

            public static string cl0_AggMsg_DmlHasIncompatibleModuleVariants => "cl0_AggMsg_DmlHasIncompatibleModuleVariants";

            public static string cl0_AggMsg_DmlHasUnknownModuleType => "cl0_AggMsg_DmlHasUnknownModuleType";

            public static string cl0_AggMsg_DmlHasUnsupportedModuleVariants => "cl0_AggMsg_DmlHasUnsupportedModuleVariants";

            /// <summary>
            /// Several cl0_AggMsg_ keys come in pairs that differ only by Is versus IsNot, such as
            /// DownloadIsNotPossible and DownloadIsPossible; they are distinct values, and this
            /// class offers no member that picks one from a flag, so a caller has to branch itself.
            /// </summary>
            public static string cl0_AggMsg_DownloadIsNotPossible => "cl0_AggMsg_DownloadIsNotPossible";

            public static string cl0_AggMsg_DownloadIsPossible => "cl0_AggMsg_DownloadIsPossible";

            public static string cl0_AggMsg_ForceDownloadIsNeeded => "cl0_AggMsg_ForceDownloadIsNeeded";

            public static string cl0_AggMsg_HeadOnlineIsNotPossible => "cl0_AggMsg_HeadOnlineIsNotPossible";

            public static string cl0_AggMsg_HeadOnlineIsPossible => "cl0_AggMsg_HeadOnlineIsPossible";

            public static string cl0_AggMsg_IncompatibleDmlRevision => "cl0_AggMsg_IncompatibleDmlRevision";

            public static string cl0_AggMsg_InvalidDmlDetected => "cl0_AggMsg_InvalidDmlDetected";

            public static string cl0_AggMsg_NewerRevisionInPml => "cl0_AggMsg_NewerRevisionInPml";

            public static string cl0_AggMsg_PmlHasIncompatibleModules => "cl0_AggMsg_PmlHasIncompatibleModules";

            public static string cl0_AggMsg_PmlHasIncompatibleModuleVariants => "cl0_AggMsg_PmlHasIncompatibleModuleVariants";

            public static string cl0_AggMsg_PmlHasUnknownModuleType => "cl0_AggMsg_PmlHasUnknownModuleType";

            public static string cl0_AggMsg_PmlHasUnsupportedModuleVariants => "cl0_AggMsg_PmlHasUnsupportedModuleVariants";

            public static string cl0_AggMsg_RevisionFallback => "cl0_AggMsg_RevisionFallback";

            public static string cl0_AggMsg_RevisionFallbackForLoad => "cl0_AggMsg_RevisionFallbackForLoad";

            public static string cl0_AggMsg_StationCreationIsNotPossible => "cl0_AggMsg_StationCreationIsNotPossible";

            public static string cl0_AggMsg_SystemOnlineIsPossible => "cl0_AggMsg_SystemOnlineIsPossible";

            /// <summary>
            /// cl0_AggMsg_UnsupportedDesignerTool_ConfigCreatedWithNewerFsd is listed before the
            /// shorter cl0_AggMsg_UnsupportedDesignerTool whose name it extends; the two are
            /// separate members, and the longer value is one whole literal, not built by appending
            /// to the shorter one.
            /// </summary>
            public static string cl0_AggMsg_UnsupportedDesignerTool_ConfigCreatedWithNewerFsd => "cl0_AggMsg_UnsupportedDesignerTool_ConfigCreatedWithNewerFsd";

            public static string cl0_AggMsg_UnsupportedDesignerTool => "cl0_AggMsg_UnsupportedDesignerTool";

            public static string cl0_AggMsg_UnsupportedMemoryPlug => "cl0_AggMsg_UnsupportedMemoryPlug";

            public static string cl0_AggMsg_UnsupportedToolVersion => "cl0_AggMsg_UnsupportedToolVersion";

            public static string cl0_AggMsg_UploadIsNotPossible => "cl0_AggMsg_UploadIsNotPossible";

            public static string cl0_AggMsg_UploadIsPossible => "cl0_AggMsg_UploadIsPossible";

            public static string cl0_AggMsg_UploadWarning => "cl0_AggMsg_UploadWarning";

            /// <summary>
            /// The cl0_PosMsg_ keys repeat many cl0_AggMsg_ tails, for example NewerRevisionInPml
            /// appears under both; cl0_PosMsg_NewerRevisionInPml and cl0_AggMsg_NewerRevisionInPml
            /// differ only in the middle segment, so using one in place of the other still compiles
            /// but yields the other key.
            /// </summary>
            public static string cl0_PosMsg_CmlRevisionLargerThanDml => "cl0_PosMsg_CmlRevisionLargerThanDml";

            public static string cl0_PosMsg_DifferentModules => "cl0_PosMsg_DifferentModules";

            public static string cl0_PosMsg_DifferentModulesDmlCml => "cl0_PosMsg_DifferentModulesDmlCml";

            public static string cl0_PosMsg_DifferentModulesPmlCml => "cl0_PosMsg_DifferentModulesPmlCml";

            public static string cl0_PosMsg_DifferentRevision => "cl0_PosMsg_DifferentRevision";

            public static string cl0_PosMsg_DifferentRevisionPmlCml => "cl0_PosMsg_DifferentRevisionPmlCml";

            public static string cl0_PosMsg_IncompatibleModule => "cl0_PosMsg_IncompatibleModule";

            public static string cl0_PosMsg_IncompatibleModuleVariant => "cl0_PosMsg_IncompatibleModuleVariant";

            public static string cl0_PosMsg_IncompatibleRevision => "cl0_PosMsg_IncompatibleRevision";

            public static string cl0_PosMsg_IncompatibleRevisionDmlCml => "cl0_PosMsg_IncompatibleRevisionDmlCml";

            public static string cl0_PosMsg_IncompatibleRevisionPmlCml => "cl0_PosMsg_IncompatibleRevisionPmlCml";

            public static string cl0_PosMsg_ModuleIsFullySupported => "cl0_PosMsg_ModuleIsFullySupported";

            public static string cl0_PosMsg_NewerRevisionInPml => "cl0_PosMsg_NewerRevisionInPml";

            /// <summary>
            /// Three RevisionFallback keys exist under cl0_PosMsg_, the bare one plus ForConnect
            /// and ForLoad forms, whereas cl0_AggMsg_ has only the bare and ForLoad forms; adding a
            /// form means declaring a new member whose literal repeats its name.
            /// </summary>
            public static string cl0_PosMsg_RevisionFallback => "cl0_PosMsg_RevisionFallback";

            public static string cl0_PosMsg_RevisionFallbackForConnect => "cl0_PosMsg_RevisionFallbackForConnect";

            public static string cl0_PosMsg_RevisionFallbackForLoad => "cl0_PosMsg_RevisionFallbackForLoad";

            public static string cl0_PosMsg_UnsupportedDesignerTool => "cl0_PosMsg_UnsupportedDesignerTool";

            public static string cl0_PosMsg_UnsupportedMemoryPlug => "cl0_PosMsg_UnsupportedMemoryPlug";

            public static string cl0_PosMsg_UnsupportedModuleVariant => "cl0_PosMsg_UnsupportedModuleVariant";

            public static string cl0_PosMsg_UnsupportedToolVersion => "cl0_PosMsg_UnsupportedToolVersion";

            public static string cl0_PosMsg_UnsupportedToolVersionDmlCml => "cl0_PosMsg_UnsupportedToolVersionDmlCml";

            public static string cl0_PosMsg_UnsupportedTypeCode => "cl0_PosMsg_UnsupportedTypeCode";

            /// <summary>
            /// The cl0AccessMgmt_ group has no underscore between cl0 and AccessMgmt, unlike
            /// cl0_AggMsg_ and cl0_PosMsg_; the value copies that exact spelling, so a key typed by
            /// hand as cl0_AccessMgmt_ followed by a tail would match no member here.
            /// </summary>
            public static string cl0AccessMgmt_AccessMgmtIsDisabled => "cl0AccessMgmt_AccessMgmtIsDisabled";

            public static string cl0AccessMgmt_AuthorizedClient => "cl0AccessMgmt_AuthorizedClient";

            public static string cl0AccessMgmt_AuthorizedClientAndSuperUserPasswordNotSet => "cl0AccessMgmt_AuthorizedClientAndSuperUserPasswordNotSet";

            public static string cl0AccessMgmt_AuthorizedClientDescription => "cl0AccessMgmt_AuthorizedClientDescription";

            public static string cl0AccessMgmt_AuthorizedClientPasswordNotSet => "cl0AccessMgmt_AuthorizedClientPasswordNotSet";

            public static string cl0AccessMgmt_Cancel => "cl0AccessMgmt_Cancel";

            public static string cl0AccessMgmt_ChangePasswordDialog => "cl0AccessMgmt_ChangePasswordDialog";

            public static string cl0AccessMgmt_ConfirmPassword => "cl0AccessMgmt_ConfirmPassword";

            public static string cl0AccessMgmt_CurrentRole => "cl0AccessMgmt_CurrentRole";

            public static string cl0AccessMgmt_EnableAccessMgmt => "cl0AccessMgmt_EnableAccessMgmt";

            public static string cl0AccessMgmt_LogIn => "cl0AccessMgmt_LogIn";

            public static string cl0AccessMgmt_LogInDialog => "cl0AccessMgmt_LogInDialog";

            public static string cl0AccessMgmt_LogOff => "cl0AccessMgmt_LogOff";

            public static string cl0AccessMgmt_Maintenance => "cl0AccessMgmt_Maintenance";

            public static string cl0AccessMgmt_PageProtectedUnableToDisconnect => "cl0AccessMgmt_PageProtectedUnableToDisconnect";

            public static string cl0AccessMgmt_Password => "cl0AccessMgmt_Password";

            /// <summary>
            /// PasswordLengthError, PasswordsAreDifferent and PasswordsAreEmpty are only key names;
            /// this class holds no password rule, length limit or check of its own.
            /// </summary>
            public static string cl0AccessMgmt_PasswordLengthError => "cl0AccessMgmt_PasswordLengthError";

            public static string cl0AccessMgmt_Passwords => "cl0AccessMgmt_Passwords";

            public static string cl0AccessMgmt_PasswordsAreDifferent => "cl0AccessMgmt_PasswordsAreDifferent";

            public static string cl0AccessMgmt_PasswordsAreEmpty => "cl0AccessMgmt_PasswordsAreEmpty";

            public static string cl0AccessMgmt_SetPassword => "cl0AccessMgmt_SetPassword";

            public static string cl0AccessMgmt_SettingsDialog => "cl0AccessMgmt_SettingsDialog";

            public static string cl0AccessMgmt_SuperUser => "cl0AccessMgmt_SuperUser";

            public static string cl0AccessMgmt_SuperUserDescription => "cl0AccessMgmt_SuperUserDescription";

            public static string cl0AccessMgmt_SuperUserPasswordNotSet => "cl0AccessMgmt_SuperUserPasswordNotSet";

            public static string cl0AccessMgmt_UserRole => "cl0AccessMgmt_UserRole";

            public static string cl0AccessMgmt_WrongPassword => "cl0AccessMgmt_WrongPassword";

            /// <summary>
            /// After the grouped keys come standalone cl0 keys with no second segment, such as
            /// cl0AllFilesFilter; like the rest, each returns its own name.
            /// </summary>
            public static string cl0AllFilesFilter => "cl0AllFilesFilter";

            public static string cl0ApplicationDataDirectory => "cl0ApplicationDataDirectory";

            public static string cl0ArbiterRunsDifferentOnlineUseCase => "cl0ArbiterRunsDifferentOnlineUseCase";

            public static string cl0AvailablePartialApps => "cl0AvailablePartialApps";

            /// <summary>
            /// The three cl0BESplitID keys end in Control, NoSplitterBox and SplitID0; the trailing
            /// 0 in cl0BESplitIDSplitID0 belongs to both the name and the literal and is not an
            /// index computed by this class.
            /// </summary>
            public static string cl0BESplitIDControl => "cl0BESplitIDControl";

            public static string cl0BESplitIDNoSplitterBox => "cl0BESplitIDNoSplitterBox";

            public static string cl0BESplitIDSplitID0 => "cl0BESplitIDSplitID0";

            public static string cl0BitTable_TitleColumnHeader => "cl0BitTable_TitleColumnHeader";

            /// <summary>
            /// cl0BtnCancel and the cl0CancelButton below both contain Cancel yet return different
            /// strings, so a caller must name the exact member it wants.
            /// </summary>
            public static string cl0BtnCancel => "cl0BtnCancel";

            public static string cl0BtnKeepCompatibility => "cl0BtnKeepCompatibility";

            public static string cl0BtnUpgrade => "cl0BtnUpgrade";

            public static string cl0CancelButton => "cl0CancelButton";

            public static string cl0CantChangeModuleTagName => "cl0CantChangeModuleTagName";

            public static string cl0CantSaveProjectBecauseOfFailedPlausiChecks => "cl0CantSaveProjectBecauseOfFailedPlausiChecks";

            /// <summary>
            /// The cl0Cat1 keys are listed before the cl0Cat2 keys; the digit is copied into each
            /// literal, so cl0Cat1FlexiLine and cl0Cat2FlexiLine, which share a tail, remain
            /// distinct values.
            /// </summary>
            public static string cl0Cat1EncoderClass => "cl0Cat1EncoderClass";

            public static string cl0Cat1FlexiLine => "cl0Cat1FlexiLine";

            public static string cl0Cat1FlexiLoop => "cl0Cat1FlexiLoop";

            public static string cl0Cat1InputClass => "cl0Cat1InputClass";

            public static string cl0Cat1OutputClass => "cl0Cat1OutputClass";

            public static string cl0Cat1SdlElements => "cl0Cat1SdlElements";

            public static string cl0Cat2ABIncrementalEncoder => "cl0Cat2ABIncrementalEncoder";

            public static string cl0Cat2AnalogEncoders => "cl0Cat2AnalogEncoders";

            public static string cl0Cat2BasicEncoder => "cl0Cat2BasicEncoder";

            public static string cl0Cat2ControlDevices => "cl0Cat2ControlDevices";

            public static string cl0Cat2ElectricalSymbols => "cl0Cat2ElectricalSymbols";

            public static string cl0Cat2ESPE => "cl0Cat2ESPE";

            public static string cl0Cat2FlexiLine => "cl0Cat2FlexiLine";

            public static string cl0Cat2FlexiLoop => "cl0Cat2FlexiLoop";

            public static string cl0Cat2Gateway => "cl0Cat2Gateway";

            public static string cl0Cat2Graphics => "cl0Cat2Graphics";

            public static string cl0Cat2Interlocks => "cl0Cat2Interlocks";

            public static string cl0Cat2ModeSwitches => "cl0Cat2ModeSwitches";

            public static string cl0Cat2NonContactSwitches => "cl0Cat2NonContactSwitches";

            public static string cl0Cat2PpiEncoder => "cl0Cat2PpiEncoder";

            public static string cl0Cat2SafeEncoder => "cl0Cat2SafeEncoder";

            public static string cl0Cat2SafetyMat => "cl0Cat2SafetyMat";

            public static string cl0Cat2SafetySwitches => "cl0Cat2SafetySwitches";

            public static string cl0Cat2SensorMuting => "cl0Cat2SensorMuting";

            public static string cl0Cat2SinCosEncoder => "cl0Cat2SinCosEncoder";

            public static string cl0Cat2SSIEncoder => "cl0Cat2SSIEncoder";

            /// <summary>
            /// cl0Cat2TestableType2 ends with a second digit; the literal keeps both digits as
            /// plain text, so the value is "cl0Cat2TestableType2" and neither number is parsed or
            /// used here.
            /// </summary>
            public static string cl0Cat2TestableType2 => "cl0Cat2TestableType2";

            public static string cl0Cat2Todo => "cl0Cat2Todo";

            public static string cl0Cat2TwoHandControl => "cl0Cat2TwoHandControl";

            public static string cl0Cat2VoltFreeContacts => "cl0Cat2VoltFreeContacts";

            public static string cl0CloseButton => "cl0CloseButton";

            public static string cl0CompactView => "cl0CompactView";

            public static string cl0CompatibilityMode => "cl0CompatibilityMode";

            /// <summary>
            /// The cl0ConfigDialog_ keys are the longest run in this part and continue to the end
            /// of the class; they are plain literals with no enum or grouping type behind them, so
            /// code that handles a set of them has to list each member itself.
            /// </summary>
            public static string cl0ConfigDialog_AnalogEncoderDualChannelEquivChainMode => "cl0ConfigDialog_AnalogEncoderDualChannelEquivChainMode";

            public static string cl0ConfigDialog_AnalogEncoderDualChannelMode => "cl0ConfigDialog_AnalogEncoderDualChannelMode";

            public static string cl0ConfigDialog_AnalogEncoderSingleChannelMode => "cl0ConfigDialog_AnalogEncoderSingleChannelMode";

            public static string cl0ConfigDialog_Asterisk => "cl0ConfigDialog_Asterisk";

            public static string cl0ConfigDialog_BEEncoderMode => "cl0ConfigDialog_BEEncoderMode";

            public static string cl0ConfigDialog_BomPageTitle => "cl0ConfigDialog_BomPageTitle";

            public static string cl0ConfigDialog_Browse => "cl0ConfigDialog_Browse";

            public static string cl0ConfigDialog_CantSaveElementTemplate => "cl0ConfigDialog_CantSaveElementTemplate";

            public static string cl0ConfigDialog_CategoryPageTitle => "cl0ConfigDialog_CategoryPageTitle";

            public static string cl0ConfigDialog_ChannelParameterPageTitle => "cl0ConfigDialog_ChannelParameterPageTitle";

            public static string cl0ConfigDialog_ConfigDialogCancelSaveQuestion => "cl0ConfigDialog_ConfigDialogCancelSaveQuestion";

            public static string cl0ConfigDialog_CreateCustomTemplateDialogTitle => "cl0ConfigDialog_CreateCustomTemplateDialogTitle";

            public static string cl0ConfigDialog_DebounceTime => "cl0ConfigDialog_DebounceTime";

            public static string cl0ConfigDialog_Default => "cl0ConfigDialog_Default";

            public static string cl0ConfigDialog_Description => "cl0ConfigDialog_Description";

            public static string cl0ConfigDialog_DiscrepancyTime => "cl0ConfigDialog_DiscrepancyTime";

            /// <summary>
            /// The DualChannel keys differ by short tails such as NC, NO or Multi; since each
            /// literal matches its name letter for letter,
            /// cl0ConfigDialog_DualChannelEquivalentChainNC and
            /// cl0ConfigDialog_DualChannelEquivalentChainNO are distinct keys that a caller must
            /// keep apart.
            /// </summary>
            public static string cl0ConfigDialog_DualChannelComplementary => "cl0ConfigDialog_DualChannelComplementary";

            public static string cl0ConfigDialog_DualChannelEquivalentChain => "cl0ConfigDialog_DualChannelEquivalentChain";

            public static string cl0ConfigDialog_DualChannelEquivalentChainNC => "cl0ConfigDialog_DualChannelEquivalentChainNC";

            public static string cl0ConfigDialog_DualChannelEquivalentChainNO => "cl0ConfigDialog_DualChannelEquivalentChainNO";

            public static string cl0ConfigDialog_DualChannelEquivalentShortCircuit => "cl0ConfigDialog_DualChannelEquivalentShortCircuit";

            public static string cl0ConfigDialog_DualChannelEquivalentShortCircuitMulti => "cl0ConfigDialog_DualChannelEquivalentShortCircuitMulti";

            public static string cl0ConfigDialog_EditAnalogModule => "cl0ConfigDialog_EditAnalogModule";

            public static string cl0ConfigDialog_EditElementDialogTitle => "cl0ConfigDialog_EditElementDialogTitle";

            public static string cl0ConfigDialog_EditTemplateDialogTitle => "cl0ConfigDialog_EditTemplateDialogTitle";

            public static string cl0ConfigDialog_ElementConfigurationEditable => "cl0ConfigDialog_ElementConfigurationEditable";

            public static string cl0ConfigDialog_ElementIsConnectedToTestOutput => "cl0ConfigDialog_ElementIsConnectedToTestOutput";

            public static string cl0ConfigDialog_ElementPageTitle => "cl0ConfigDialog_ElementPageTitle";

            public static string cl0ConfigDialog_ElementTitleNotUnique => "cl0ConfigDialog_ElementTitleNotUnique";

            public static string cl0ConfigDialog_EmptyConnectedTo => "cl0ConfigDialog_EmptyConnectedTo";

            public static string cl0ConfigDialog_EmptyPins => "cl0ConfigDialog_EmptyPins";

            public static string cl0ConfigDialog_EncoderPieceCount => "cl0ConfigDialog_EncoderPieceCount";

            public static string cl0ConfigDialog_Extractable => "cl0ConfigDialog_Extractable";

            public static string cl0ConfigDialog_Image => "cl0ConfigDialog_Image";

            public static string cl0ConfigDialog_IncreasedCapacityLoad => "cl0ConfigDialog_IncreasedCapacityLoad";

            public static string cl0ConfigDialog_InternalItemNumber => "cl0ConfigDialog_InternalItemNumber";

            public static string cl0ConfigDialog_IOType => "cl0ConfigDialog_IOType";

            public static string cl0ConfigDialog_LoadImageFailed => "cl0ConfigDialog_LoadImageFailed";

            public static string cl0ConfigDialog_Mandatory => "cl0ConfigDialog_Mandatory";

            public static string cl0ConfigDialog_Manufacturer => "cl0ConfigDialog_Manufacturer";

            public static string cl0ConfigDialog_Maximum => "cl0ConfigDialog_Maximum";

            /// <summary>
            /// cl0ConfigDialog_MilliSecondsAbbreviation is a key name only; the class does no unit
            /// conversion or formatting, and reading it returns the literal
            /// "cl0ConfigDialog_MilliSecondsAbbreviation".
            /// </summary>
            public static string cl0ConfigDialog_MilliSecondsAbbreviation => "cl0ConfigDialog_MilliSecondsAbbreviation";

            public static string cl0ConfigDialog_Minimum => "cl0ConfigDialog_Minimum";

            public static string cl0ConfigDialog_Mode => "cl0ConfigDialog_Mode";

            public static string cl0ConfigDialog_NessyApplicationPage => "cl0ConfigDialog_NessyApplicationPage";

            public static string cl0ConfigDialog_OFFONFilter => "cl0ConfigDialog_OFFONFilter";

            public static string cl0ConfigDialog_ONOFFFilter => "cl0ConfigDialog_ONOFFFilter";

            public static string cl0ConfigDialog_OutputBipolar => "cl0ConfigDialog_OutputBipolar";

            public static string cl0ConfigDialog_PartNumber => "cl0ConfigDialog_PartNumber";

            public static string cl0ConfigDialog_PieceCount => "cl0ConfigDialog_PieceCount";

            public static string cl0ConfigDialog_PpiEncoderMode => "cl0ConfigDialog_PpiEncoderMode";

            public static string cl0ConfigDialog_SaveAsCustomizedElement => "cl0ConfigDialog_SaveAsCustomizedElement";

            public static string cl0ConfigDialog_SingleChannel => "cl0ConfigDialog_SingleChannel";

            public static string cl0ConfigDialog_SingleChannelNC => "cl0ConfigDialog_SingleChannelNC";

            public static string cl0ConfigDialog_SingleChannelNO => "cl0ConfigDialog_SingleChannelNO";

            public static string cl0ConfigDialog_SingleTestOutput => "cl0ConfigDialog_SingleTestOutput";

            public static string cl0ConfigDialog_SplitterBox => "cl0ConfigDialog_SplitterBox";

            public static string cl0ConfigDialog_SsiEncoderMode => "cl0ConfigDialog_SsiEncoderMode";

            public static string cl0ConfigDialog_SubElementPageTitle => "cl0ConfigDialog_SubElementPageTitle";

            /// <summary>
            /// cl0ConfigDialog_SubTitleColumn is the last member of this part; a key added here, or
            /// in any other part of the partial ResourceIds, needs a name not used in any part, or
            /// the class will not compile.
            /// </summary>
            public static string cl0ConfigDialog_SubTitleColumn => "cl0ConfigDialog_SubTitleColumn";
        }
    }
}
