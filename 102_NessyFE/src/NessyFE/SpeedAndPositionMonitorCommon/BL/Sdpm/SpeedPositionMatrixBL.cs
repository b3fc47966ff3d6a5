/*
 * Keeps the speed-and-position profiles of an NfsdpmFE in step with the editor UI, for profile ids
 * 1 to 7. Each profile is a byte array with one entry per position, and an empty array means the
 * profile is disabled. Each byte packs an aux flag, a forward bit, a backward bit and a 5-bit
 * speed id. UI switches and the add and remove commands enable or clear profiles, while handlers
 * on the FE's profile, ProfilesMaxCnt, PositionLimit and EnableProfileMode changes resize,
 * reinitialize or trim them and then refresh the cached enabled count and the select-input
 * visibility. In profile mode profiles are handled in pairs, with odd ids defaulting to forward
 * and even ids to backward.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    using Dorreren.FE.Common.ViewModels;
    using Dorreren.FE.Interfaces;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using lib.WpfExtensions.Core.Data;
    using Types = Dorreren.FE.Types;

    /// <summary>
    /// Derives from BaseVM for OnPropertyChanged, which the setters and handlers below use to
    /// refresh bindings such as CanAddProfile.
    /// </summary>
    public class SpeedPositionMatrixBL : BaseVM
    {
        /// <summary>
        /// Masks for one profile byte: bit 7 is aux, bit 6 is backward, bit 5 is forward and bits 0
        /// to 4 hold the speed id, so 0xA5 means aux, forward, speed 5.
        /// </summary>
        private const ushort BitAux = 0x80;
        private const ushort BitBackward = 0x40;
        private const ushort BitForward = 0x20;
        private const ushort BitsSpeedId = 0x1F;
        /// <summary>
        /// Highest speed id the five low bits can hold, and also the speed that every freshly
        /// initialized entry gets.
        /// </summary>
        private const ushort MaxSpeedId = 31;

        /// <summary>
        /// Cached count of non-empty profiles among 1..ProfilesMaxCount. It is written only through
        /// NumberOfEnabledProfiles so that change notifications fire.
        /// </summary>
        private byte _numberOfEnabledProfiles;

        /// <summary>
        /// Both limits are derived from ProfilesMaxCnt by UpdateMaxProfilesCount. The profile-mode
        /// limit is rounded down to an even number because profiles are added and removed in pairs
        /// there.
        /// </summary>
        private int _maxProfilesCount;
        private int _maxProfilesCountInProfileMode;

        private readonly SpeedDirPosMon.NfsdpmFE _fe;

        private readonly Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter _inOuts;

        /// <summary>
        /// Localized texts for the confirmation shown when enabling profile mode would drop an
        /// edited profile.
        /// </summary>
        private readonly NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001.StringsRP _strings =
            SdpmResourcePackage.Resources.Strings;

        /// <summary>
        /// fe is required, while inOuts is stored without a check and passed on to
        /// SdpmInOutVisibility.
        /// </summary>
        public SpeedPositionMatrixBL(SpeedDirPosMon.NfsdpmFE fe, Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter inOuts)
        {
            _fe = fe ?? throw new ArgumentNullException(nameof(fe));
            _inOuts = inOuts;

            ProfileSel = new ProfileSelInputVisibility();

            // Fills both limits before the commands and switches are first evaluated.
            UpdateMaxProfilesCount();

            // Data carries the profile id as a boxed byte. GetProfileEnabled and SetProfileEnabled
            // unbox it with a byte cast, so the value must stay a byte and not an int.
            Prof1Enabled = new ChoiceUIData<bool> { Data = (byte)1, GetValueCallback = GetProfileEnabled, SetValueCallback = SetProfileEnabled };
            Prof2Enabled = new ChoiceUIData<bool> { Data = (byte)2, GetValueCallback = GetProfileEnabled, SetValueCallback = SetProfileEnabled };
            Prof3Enabled = new ChoiceUIData<bool> { Data = (byte)3, GetValueCallback = GetProfileEnabled, SetValueCallback = SetProfileEnabled };
            Prof4Enabled = new ChoiceUIData<bool> { Data = (byte)4, GetValueCallback = GetProfileEnabled, SetValueCallback = SetProfileEnabled };
            Prof5Enabled = new ChoiceUIData<bool> { Data = (byte)5, GetValueCallback = GetProfileEnabled, SetValueCallback = SetProfileEnabled };
            Prof6Enabled = new ChoiceUIData<bool> { Data = (byte)6, GetValueCallback = GetProfileEnabled, SetValueCallback = SetProfileEnabled };
            Prof7Enabled = new ChoiceUIData<bool> { Data = (byte)7, GetValueCallback = GetProfileEnabled, SetValueCallback = SetProfileEnabled };
            EnableProfileMode = new ChoiceUIData<bool> { GetValueCallback = GetEnableProfileMode, SetValueCallback = SetEnableProfileMode };

            // All seven profiles share Profile_ValueChanged, and every subscription made here is
            // undone in Dispose.
            _fe.Profile1.ValueChanged += Profile_ValueChanged;
            _fe.Profile2.ValueChanged += Profile_ValueChanged;
            _fe.Profile3.ValueChanged += Profile_ValueChanged;
            _fe.Profile4.ValueChanged += Profile_ValueChanged;
            _fe.Profile5.ValueChanged += Profile_ValueChanged;
            _fe.Profile6.ValueChanged += Profile_ValueChanged;
            _fe.Profile7.ValueChanged += Profile_ValueChanged;
            _fe.ProfilesMaxCnt.ValueChanged += ProfilesMaxCnt_ValueChanged;
            _fe.PositionLimit.PropertyChanged += PositionLimit_PropertyChanged;
            _fe.EnableProfileMode.ValueChanged += EnableProfileMode_ValueChanged;

            // These calls must come after the Prof*Enabled objects exist, because the
            // NumberOfEnabledProfiles setter raises a Value notification on each of them.
            SetProfileSelectInputs();
            UpdateNumberOfEnabledProfiles();
            UpdateProfileSelVisibility();
        }

        #region Dispose

        /// <summary>
        /// Removes the ten handlers added in the constructor, since the FE's events otherwise keep
        /// referencing this instance and keep calling into it.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            _fe.Profile1.ValueChanged -= Profile_ValueChanged;
            _fe.Profile2.ValueChanged -= Profile_ValueChanged;
            _fe.Profile3.ValueChanged -= Profile_ValueChanged;
            _fe.Profile4.ValueChanged -= Profile_ValueChanged;
            _fe.Profile5.ValueChanged -= Profile_ValueChanged;
            _fe.Profile6.ValueChanged -= Profile_ValueChanged;
            _fe.Profile7.ValueChanged -= Profile_ValueChanged;
            _fe.ProfilesMaxCnt.ValueChanged -= ProfilesMaxCnt_ValueChanged;
            _fe.PositionLimit.PropertyChanged -= PositionLimit_PropertyChanged;
            _fe.EnableProfileMode.ValueChanged -= EnableProfileMode_ValueChanged;
        }

        #endregion

        /// <summary>
        /// Treats profile number NumberOfEnabledProfiles as the last enabled one. That matches the
        /// last non-empty array when enabled profiles run contiguously from 1, as SetProfileEnabled
        /// arranges. Returns false when no profile is enabled.
        /// </summary>
        public bool WasLastEnabledProfileEditedByTheUser
        {
            get
            {
                if (NumberOfEnabledProfiles == 0)
                {
                    return false;
                }

                int numberOfLastEnabledProfile = NumberOfEnabledProfiles;
                return WasProfileEditedByUser(numberOfLastEnabledProfile);
            }
        }

        /// <summary>
        /// Reads the FE's configured maximum on every access. The profile loops use it as their
        /// upper bound.
        /// </summary>
        private byte ProfilesMaxCount
        {
            get { return _fe.ProfilesMaxCnt.Value; }
        }

        #region AddProfile / RemoveProfile

        /// <summary>
        /// Enables the profile right after the current count, so with 2 enabled it targets profile
        /// 3. In profile mode it is called a second time to match the two-slot check in
        /// CanAddProfile. Ids past 7 make GetProfile return null, and the call then does nothing.
        /// </summary>
        public void AddProfile()
        {
            DoEnableDisableProfile(NumberOfEnabledProfiles + 1, true);

            if (EnableProfileMode.Value)
            {
                DoEnableDisableProfile(NumberOfEnabledProfiles + 1, true);
            }

            UpdateNumberOfEnabledProfiles();
        }

        /// <summary>
        /// In profile mode two free slots are needed under the even limit, so with ProfilesMaxCnt 7
        /// (limit 6) adding is allowed up to 4 enabled profiles. Otherwise one free slot under
        /// ProfilesMaxCnt is enough.
        /// </summary>
        public bool CanAddProfile
        {
            get
            {
                if (EnableProfileMode.Value)
                {
                    return NumberOfEnabledProfiles + 2 <= _maxProfilesCountInProfileMode;
                }

                return NumberOfEnabledProfiles + 1 <= _maxProfilesCount;
            }
        }

        /// <summary>
        /// Clears the profile whose id equals the current count and, in profile mode, calls a
        /// second time, mirroring AddProfile. The cached count is refreshed only at the end.
        /// </summary>
        public void RemoveProfile()
        {
            DoEnableDisableProfile(NumberOfEnabledProfiles, false);

            if (EnableProfileMode.Value)
            {
                DoEnableDisableProfile(NumberOfEnabledProfiles, false);
            }

            UpdateNumberOfEnabledProfiles();
        }

        /// <summary>
        /// Keeps at least one pair in profile mode, which needs 4 or more enabled profiles, and at
        /// least one profile otherwise, which needs 2 or more.
        /// </summary>
        public bool CanDeleteProfile
        {
            get
            {
                if (EnableProfileMode.Value)
                {
                    return NumberOfEnabledProfiles - 2 >= 2;
                }

                return NumberOfEnabledProfiles - 1 >= 1;
            }
        }

        #endregion

        #region Static methods for reading from speed profile

        public static bool GetAuxStatusFromConfig(ushort value)
        {
            return (value & BitAux) == BitAux;
        }

        /// <summary>
        /// Tests the backward bit first so that a byte carrying both bits (0x60) becomes Both. A
        /// byte with neither bit gives None.
        /// </summary>
        public static Direction GetDirectionFromConfig(ushort value)
        {
            Direction d = Direction.None;
            if ((value & BitBackward) == BitBackward)
                d = Direction.Backward;
            if ((value & BitForward) == BitForward)
                d = d == Direction.Backward ? Direction.Both : Direction.Forward;
            return d;
        }

        /// <summary>
        /// Returns the low five bits, 0 to 31; for example, 0xA5 gives 5.
        /// </summary>
        public static ushort GetSpeedIdFromConfig(ushort value)
        {
            return (ushort)(value & BitsSpeedId);
        }

        #endregion

        #region SetProfile

        /// <summary>
        /// Returns false for profile ids outside 1..7. posId must lie within the profile's current
        /// length.
        /// </summary>
        public bool GetAuxForProfile(int profileId, int posId)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            if (profile == null)
                return false;

            return GetAuxStatusFromConfig(profile[posId].Value);
        }

        /// <summary>
        /// Returns one past the last position whose direction is forward only, or 0 if there is
        /// none. For entries Forward, Forward, Both, Backward the result is 2.
        /// </summary>
        public int GetDirectionLowerLimit(int profileId)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            int lowerLimit = 0;
            for (int i = 0; i < profile.Length; i++)
            {
                if (GetDirectionFromConfig(profile[i].Value) == Direction.Forward)
                {
                    lowerLimit = i + 1;
                }
            }
            return lowerLimit;
        }

        /// <summary>
        /// Returns the index of the first position whose direction is backward only, or the length
        /// if there is none. For Forward, Forward, Both, Backward the result is 3.
        /// </summary>
        public int GetDirectionUpperLimit(int profileId)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            for (int i = 0; i < profile.Length; i++)
            {
                if (GetDirectionFromConfig(profile[i].Value) == Direction.Backward)
                {
                    return i;
                }
            }
            return (int)profile.Length;
        }

        /// <summary>
        /// Gives one entry per position limit plus one, so 3 limits make 4 entries. This is the
        /// length of every newly enabled or resized profile.
        /// </summary>
        public uint GetMaxPosId()
        {
            return 1 + _fe.PositionLimit.Length;
        }

        /// <summary>
        /// True when the position has a direction bit set and the requested speed id does not
        /// exceed the stored one. A stored speed of 10 allows speedId 0 to 10.
        /// </summary>
        public bool GetMovementForProfile(int profileId, int posId, int speedId)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            if (profile == null)
                return false;

            return speedId <= GetSpeedIdFromConfig(profile[posId].Value) && GetDirectionFromConfig(profile[posId].Value) != Direction.None;
        }

        /// <summary>
        /// In profile mode the two limits are ignored, and every position gets the profile's
        /// default direction.
        /// </summary>
        public void SetDirectionLimitations(int profileId, int validPosLowerLimit, int validPosUpperLimit)
        {
            if (_fe.EnableProfileMode.Value)
            {
                int newProfileDirection = GetDefaultProfileDirection(profileId, isProfileModeEnabled: true);
                Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);

                for (int i = 0; i < profile.Length; i++)
                {
                    byte newDirectionController = (byte)newProfileDirection;
                    SetDirectionValue(profile[i], newDirectionController);
                }
            }
            else
            {
                // An empty or inverted range leaves the profile unchanged.
                if (validPosLowerLimit >= validPosUpperLimit)
                    return;

                Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
                for (int pos = 0; pos < profile.Length; pos++)
                {
                    // Positions below the upper limit get forward, and positions from the lower
                    // limit on get backward. With limits 2 and 4 over six positions, 0–1 are
                    // forward, 2–3 both and 4–5 backward.
                    byte normalProfileDirection = (byte)((pos < validPosUpperLimit ? BitForward : 0) + (pos >= validPosLowerLimit ? BitBackward : 0));
                    SetDirectionValue(profile[pos], normalProfileDirection);
                }
            }
        }

        /// <summary>
        /// Replaces only the two direction bits. The masks 0xDF and 0xBF keep the speed id and aux,
        /// then newDirection is ORed in, so newDirection should carry direction bits only.
        /// </summary>
        private static void SetDirectionValue(Types.FENumericType<byte> profileValue, byte newDirection)
        {
            byte val = profileValue.Value;
            val &= byte.MaxValue - BitForward;
            val &= byte.MaxValue - BitBackward;
            val |= newDirection;

            profileValue.Value = val;
        }

        /// <summary>
        /// In profile mode odd ids default to forward and even ids to backward. Outside profile
        /// mode both bits are set.
        /// </summary>
        private static byte GetDefaultProfileDirection(int profileId, bool isProfileModeEnabled)
        {
            if (isProfileModeEnabled)
            {
                return (byte)(profileId % 2 != 0 ? BitForward : BitBackward);
            }
            return BitForward + BitBackward;
        }

        /// <summary>
        /// Rebuilds the byte from the numeric value of the position's current Direction plus
        /// speedId, then restores the aux bit, so a speed change keeps direction and aux.
        /// </summary>
        public void SetMovementForProfile(int profileId, int posId, int speedId)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            if (profile == null)
                return;

            byte val = (byte)((ushort)GetDirectionFromConfig(profile[posId].Value) + speedId);
            if (GetAuxStatusFromConfig(profile[posId].Value))
            {
                val |= (byte)BitAux;
            }
            profile[posId].Value = val;
        }

        /// <summary>
        /// Masks speedId to five bits before adding the flags. For example, speedId 5 with forward
        /// and aux gives 0x25 | 0x80 = 0xA5, and speedId 33 wraps to 1.
        /// </summary>
        public static byte CalculateProfileValue(int speedId, bool forwardDirection, bool backwardDirection, bool isAux)
        {
            int value = speedId & MaxSpeedId;

            if (forwardDirection)
                value |= BitForward;

            if (backwardDirection)
                value |= BitBackward;

            if (isAux)
                value |= BitAux;

            return (byte)value;
        }

        /// <summary>
        /// XOR flips only the aux bit, so toggling twice restores the original byte.
        /// </summary>
        public void ToggleAuxEntryForProfile(int profileId, int posId)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            if (profile == null)
                return;

            profile[posId].Value ^= (byte)BitAux;
        }

        #endregion

        /// <summary>
        /// Bound switch whose reads and writes are routed to the FE's EnableProfileMode through the
        /// two callbacks below.
        /// </summary>
        public ChoiceUIData<bool> EnableProfileMode { get; set; }

        private void GetEnableProfileMode(GetValue data)
        {
            data.OverrideReturnValue(_fe.EnableProfileMode.Value);
        }

        /// <summary>
        /// Enabling rounds the profile count to an even number. If that lowers the count and the
        /// last profile differs from its initial values, the user must confirm first.
        /// </summary>
        private void SetEnableProfileMode(SetValue data)
        {
            bool isProfileModeEnabled = (bool)data.NewValue;

            byte previousNumberOfEnabledProfiles =
                isProfileModeEnabled ? GetProfileCountWhenProfileModeIsEnabled() : NumberOfEnabledProfiles;

            // Example: with ProfilesMaxCnt 7 and 7 enabled, the target is 6. Profile 7 would be
            // cleared, so the question is shown if profile 7 was edited.
            if (isProfileModeEnabled &&
                previousNumberOfEnabledProfiles < NumberOfEnabledProfiles &&
                WasLastEnabledProfileEditedByTheUser)
            {
                if (MessageBox.Show(_strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfile, _strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfileCaption, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    // Answering No commits the old value, so the UI switch snaps back and the FE
                    // stays untouched.
                    data.CommitValue(data.OldValue);
                    return;
                }
            }

            // Writing the FE value is what reaches the subscribed EnableProfileMode_ValueChanged,
            // which reshapes the profiles.
            _fe.EnableProfileMode.Value = isProfileModeEnabled;
            data.CommitValue();
        }

        // Es gibt Vorgabewerte, die gesetzt werden, falls der Nwender den untern Schalter auf Profile an gesetzt hat.
        private void EnableProfileMode_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The FE already holds the new mode here. The target is therefore the even count after
            // enabling, or the unchanged count after disabling.
            byte previousNumberOfEnabledProfiles =
                _fe.EnableProfileMode.Value ? GetProfileCountWhenProfileModeIsEnabled() : NumberOfEnabledProfiles;

            // Profiles up to the target are enabled and get all their directions reset to the new
            // mode's default, while SetDirectionValue keeps the speed and aux bits. Profiles
            // beyond the target are cleared.
            for (int profileId = 1; profileId <= ProfilesMaxCount; profileId++)
            {
                int newProfileDirection = GetDefaultProfileDirection(profileId, _fe.EnableProfileMode.Value);
                Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);

                if (profileId <= previousNumberOfEnabledProfiles)
                {
                    DoEnableDisableProfile(profile, true);

                    for (int i = 0; i < profile.Length; i++)
                    {
                        SetDirectionValue(profile[i], (byte)newProfileDirection);
                    }
                }
                else
                {
                    DoEnableDisableProfile(profile, false);
                }
            }

            // Makes bindings to EnableProfileMode re-read the value through GetEnableProfileMode.
            OnPropertyChanged("EnableProfileMode");

            UpdateNumberOfEnabledProfiles();
            UpdateProfileSelVisibility();
        }

        /// <summary>
        /// Rounds the count to an even number: unchanged if already even, up by one if that fits
        /// the even limit, otherwise down by one. With limit 6, 3 becomes 4 and 5 becomes 6; with
        /// ProfilesMaxCnt 7, a count of 7 becomes 6.
        /// </summary>
        private byte GetProfileCountWhenProfileModeIsEnabled()
        {
            if (NumberOfEnabledProfiles % 2 == 0)
            {
                return NumberOfEnabledProfiles;
            }

            if (NumberOfEnabledProfiles + 1 <= _maxProfilesCountInProfileMode)
            {
                return (byte)(NumberOfEnabledProfiles + 1);
            }

            return (byte)(NumberOfEnabledProfiles - 1);
        }

        #region Enable/Disable profiles

        /// <summary>
        /// The setter notifies only on a real change. It covers the count, both command states and
        /// the Value of all seven switches, because each switch's getter reads profile lengths
        /// directly.
        /// </summary>
        public byte NumberOfEnabledProfiles
        {
            get
            {
                return _numberOfEnabledProfiles;
            }

            private set
            {
                if (_numberOfEnabledProfiles != value)
                {
                    _numberOfEnabledProfiles = value;

                    OnPropertyChanged(nameof(NumberOfEnabledProfiles));
                    OnPropertyChanged(nameof(CanAddProfile));
                    OnPropertyChanged(nameof(CanDeleteProfile));

                    Prof1Enabled.OnPropertyChanged("Value");
                    Prof2Enabled.OnPropertyChanged("Value");
                    Prof3Enabled.OnPropertyChanged("Value");
                    Prof4Enabled.OnPropertyChanged("Value");
                    Prof5Enabled.OnPropertyChanged("Value");
                    Prof6Enabled.OnPropertyChanged("Value");
                    Prof7Enabled.OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Counts non-empty profiles among 1..ProfilesMaxCount without requiring them to be
        /// contiguous.
        /// </summary>
        private void UpdateNumberOfEnabledProfiles()
        {
            byte newNumberOfEnabledProfiles = 0;
            for (int profileId = 1; profileId <= ProfilesMaxCount; profileId++)
            {
                Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
                if (profile.Length > 0) newNumberOfEnabledProfiles++;
            }

            NumberOfEnabledProfiles = newNumberOfEnabledProfiles;
        }

        public ChoiceUIData<bool> Prof1Enabled { get; private set; }
        public ChoiceUIData<bool> Prof2Enabled { get; private set; }
        public ChoiceUIData<bool> Prof3Enabled { get; private set; }
        public ChoiceUIData<bool> Prof4Enabled { get; private set; }
        public ChoiceUIData<bool> Prof5Enabled { get; private set; }
        public ChoiceUIData<bool> Prof6Enabled { get; private set; }
        public ChoiceUIData<bool> Prof7Enabled { get; private set; }

        /// <summary>
        /// A switch reads as on exactly when its profile array is non-empty.
        /// </summary>
        private void GetProfileEnabled(GetValue data)
        {
            byte profileId = (byte)data.UIData.Data;
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            data.OverrideReturnValue(profile.Length != 0);
        }

        /// <summary>
        /// Keeps enabled profiles contiguous from 1. Turning switch 4 on enables 1–4 and clears 5
        /// up to ProfilesMaxCount, while turning it off keeps 1–3 and clears 4 onwards.
        /// </summary>
        private void SetProfileEnabled(SetValue data)
        {
            bool enable = (bool)data.NewValue;
            byte profileId = (byte)data.UIData.Data;

            for (int id = 1; id <= ProfilesMaxCount; id++)
            {
                Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(id);

                // Alle Profile mit einer ID kleiner als der ausgewählten ID werden aktiviert
                if (id < profileId)
                {
                    DoEnableDisableProfile(profile, true);
                }
                // Das ausgewählte Profil wird aktiviert/deaktiviert je nachdem, ob der Schalter ein- oder ausgeschaltet ist
                else if (id == profileId)
                {
                    DoEnableDisableProfile(profile, enable);
                }
                // Alle Profile mit einer ID größer als der ausgewählten ID werden deaktiviert
                else
                {
                    DoEnableDisableProfile(profile, false);
                }
            }

            // Commits first, then refreshes the count. The switches are re-notified through
            // NumberOfEnabledProfiles only if the count changed.
            data.CommitValue();
            UpdateNumberOfEnabledProfiles();
        }

        /// <summary>
        /// Returns false for ids outside 1..7, so AddProfile and RemoveProfile can pass 0 or 8
        /// without effect.
        /// </summary>
        private bool DoEnableDisableProfile(int profileId, bool enable)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);
            if (profile != null)
            {
                DoEnableDisableProfile(profile, enable);
                return true;
            }
            return false;
        }

        private void DoEnableDisableProfile(Types.FEArrayType<Types.FENumericType<byte>> profile, bool enable)
        {
            // Enabling an empty profile sizes it to GetMaxPosId and fills every entry with the
            // initial value for its id and mode, while a non-empty profile keeps its data.
            // Disabling sets the length to 0 and drops all entries, so re-enabling later starts
            // from initial values.
            if (enable)
            {
                // Wenn ein Profil aktiviert wird, wird die Speed und Position-Matrix für die korrekte
                // Anzahl an Lokationen initialisiert.
                if (profile.Length == 0)
                {
                    profile.Length = GetMaxPosId();

                    // GetProfileId maps the array back to its id, which selects the odd or even
                    // default direction in profile mode.
                    byte profileDefaultValue = GetInitialProfileValue(GetProfileId(profile), EnableProfileMode.Value);

                    for (int i = 0; i < profile.Length; i++)
                    {
                        profile[i].Value = profileDefaultValue;
                    }
                }
            }
            else
            {
                // Wenn ein Profil deaktiviert wird, wird die Speed und Position-Matrix im Profil gelöscht.
                profile.Length = 0;
            }
        }

        #endregion

        /// <summary>
        /// Visibility state of the profile-select inputs, refreshed from the FE by
        /// UpdateProfileSelVisibility.
        /// </summary>
        public ProfileSelInputVisibility ProfileSel { get; private set; }

        #region Enable/Disable Profile-Select Inputs

        private void UpdateProfileSelVisibility()
        {
            ProfileSel.Update(_fe);
        }

        #endregion

        /// <summary>
        /// Any property change on PositionLimit resizes each profile id up to the enabled count to
        /// the new GetMaxPosId.
        /// </summary>
        private void PositionLimit_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            for (int profileId = 1; profileId <= ProfilesMaxCount; profileId++)
            {
                AdjustProfileSizeWhenPositionLimitsHaveChanged(profileId);
            }
        }

        // Diese Operation sorgt dafür, dass die Profile, die in der UI geändert wurden, genauso groß wie
        // die Position Limits sind. Bei Speed und Position-Matrix wird die Größe bestimmt durch:
        //   Y-Achse - MaxPosId (von PositionLimit bestimmt)
        //   X-Achse - MaxSpeedId + 1
        private void AdjustProfileSizeWhenPositionLimitsHaveChanged(int profileId)
        {
            // Growing keeps existing entries and fills only the new ones. Shrinking truncates to
            // the new length and writes nothing.
            if (profileId <= NumberOfEnabledProfiles)
            {
                Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);

                uint profileLength = profile.Length;

                profile.Length = GetMaxPosId();

                // This default applies when the profile was empty before: the initial value for
                // its id and the current mode.
                byte profileDefaultValue = GetInitialProfileValue(profileId, EnableProfileMode.Value);

                if (profileLength > 0)
                {
                    // Den Wert von der letzten Position in der aktuellen Speed und Position-Matrix ermitteln,
                    // damit sich dieser Wert in den Positionen wiederholt, die in der Speed und Position-Matrix
                    // neu angefügt wurden.
                    profileDefaultValue = GetInitialProfileValue(
                        (byte)GetDirectionFromConfig(profile[(int)profileLength - 1].Value));
                }

                // New entries repeat the previous last entry's direction at speed 31, without
                // copying its speed or aux. Growing from 3 to 5 entries fills entries 3 and 4 with
                // 31 plus the byte value of entry 2's Direction.
                for (int posId = (int)profileLength; posId < profile.Length; posId++)
                {
                    profile[posId].Value = profileDefaultValue;
                }
            }
        }

        #region Handling ProfilesMaxCnt-Change

        /// <summary>
        /// Refreshes the limits, then clears profiles above the new maximum, which is rounded down
        /// to even in profile mode. With ProfilesMaxCnt 5 in profile mode, profiles 5 to 7 are
        /// cleared. The loop covers all seven ids, not just up to ProfilesMaxCount.
        /// </summary>
        private void ProfilesMaxCnt_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateMaxProfilesCount();

            int allowedMaximum = ProfilesMaxCount;

            if (EnableProfileMode.Value && allowedMaximum % 2 == 1)
            {
                allowedMaximum--;
            }

            for (int profileId = 1; profileId <= 7; profileId++)
            {
                if (profileId > allowedMaximum)
                {
                    DoEnableDisableProfile(profileId, false);
                }
            }
        }

        #endregion

        /// <summary>
        /// The even limit follows the max: 7 gives 6, and 6 stays 6.
        /// </summary>
        private void UpdateMaxProfilesCount()
        {
            byte newMax = ProfilesMaxCount;

            _maxProfilesCount = newMax;
            _maxProfilesCountInProfileMode = newMax % 2 == 0 ? newMax : newMax - 1;

            OnPropertyChanged(nameof(CanAddProfile));
        }

        #region Set SpeedPositionMatrix Select-Inputs

        /// <summary>
        /// Shared by all seven profiles. Any change re-evaluates the select inputs, the cached
        /// count and the select visibility.
        /// </summary>
        private void Profile_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            SetProfileSelectInputs();
            UpdateNumberOfEnabledProfiles();
            UpdateProfileSelVisibility();
        }

        private void SetProfileSelectInputs()
        {
            SdpmInOutVisibility.UpdateProfileSelVisibilities(_fe, _inOuts);
        }

        #endregion

        #region Static methods

        /// <summary>
        /// For any given profile, if one parameter is set to something other from the default value, then the
        /// profile was edited by the user.
        /// </summary>
        private bool WasProfileEditedByUser(int profileId)
        {
            Types.FEArrayType<Types.FENumericType<byte>> profile = GetProfile(profileId);

            // Compares against the initial value for the current mode, so a profile holding the
            // other mode's defaults also counts as edited. An empty profile counts as unedited.
            byte initialProfileValue = GetInitialProfileValue(profileId, EnableProfileMode.Value);

            for (int posId = 0; posId < profile.Length; posId++)
            {
                if (profile[posId].Value != initialProfileValue)
                {
                    // if this parameter for sure was offset by the user, profile was edited by user
                    return true;
                }
            }

            // if there wasn't any offset in any parameter, then the profile should be unchanged, as though the profile wasn't even active
            return false;
        }

        /// <summary>
        /// Speed 31 plus the default direction bits: in profile mode profile 1 gives 0x3F and
        /// profile 2 gives 0x5F, and outside profile mode every profile gives 0x7F.
        /// </summary>
        public static byte GetInitialProfileValue(int profileId, bool isProfileModeEnabled)
        {
            return GetInitialProfileValue(GetDefaultProfileDirection(profileId, isProfileModeEnabled));
        }

        private static byte GetInitialProfileValue(byte direction)
        {
            return (byte)(MaxSpeedId + direction);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Maps ids 1..7 to the FE's profile arrays and returns null for any other id.
        /// GetAuxForProfile and DoEnableDisableProfile(int) check for that null.
        /// </summary>
        private Types.FEArrayType<Types.FENumericType<byte>> GetProfile(int profileId)
        {
            switch (profileId)
            {
                case 1: return _fe.Profile1;
                case 2: return _fe.Profile2;
                case 3: return _fe.Profile3;
                case 4: return _fe.Profile4;
                case 5: return _fe.Profile5;
                case 6: return _fe.Profile6;
                case 7: return _fe.Profile7;
                default: return null;
            }
        }

        /// <summary>
        /// Reverse of GetProfile by reference comparison. Throws ArgumentException for an array
        /// that is not one of the seven.
        /// </summary>
        private int GetProfileId(Types.FEArrayType<Types.FENumericType<byte>> profile)
        {
            if (profile == _fe.Profile1) return 1;
            if (profile == _fe.Profile2) return 2;
            if (profile == _fe.Profile3) return 3;
            if (profile == _fe.Profile4) return 4;
            if (profile == _fe.Profile5) return 5;
            if (profile == _fe.Profile6) return 6;
            if (profile == _fe.Profile7) return 7;
            throw new ArgumentException("Invalid profile.");
        }

        #endregion
    }
}
