/*
 * Backs a page where each motion profile says which speed ranges are allowed at each position
 * range, and also holds per-position aux flags and a lower/upper position window. Cell and aux
 * data come from SpeedPositionMatrixBL for the profile in edit mode, and optionally a second
 * profile in compare mode as an overlay. Grid size comes from PositionsBL and SpeedMonitorBL. The
 * edit and compare profile numbers and the position count are static, so every instance shares
 * them. Any change to profile choice, list contents or profile count rebuilds the matrix and aux
 * list. Slider geometry is derived from the limits at 27 units per position.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using Microsoft.Practices.CompositeUI;
using lib.WpfExtensions.Core.Command;
using lib.WpfExtensions.Core.Data;
using lib.WpfExtensions.Core.Tools;
using Dorreren.FE;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using static NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001;
using NessyFE.SpeedAndPositionMonitorCommon.View;
using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL;

namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SpeedAndPositionMatrixVM : BaseFePageViewModel<SpeedAndPosMatrixView>
    {
        private readonly PositionsBL _positionsBL;
        private ProfileEditChoice _selectedEditProfile;
        private readonly SpeedMonitorBL _speedMonitorBL;
        private readonly SpeedPositionMatrixBL _speedPosMatrixBL;
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
        private ProfileEditChoice _profileEditNoInv;

        /// <summary>
        /// Holds every matrix cell, one PositionData per (PosId, SpeedId) pair; it is updated in
        /// place, while AuxList is replaced on each rebuild.
        /// </summary>
        private readonly PositionDataCollection _list = new PositionDataCollection();

        private readonly StringsRP _strings = SdpmResourcePackage.Resources.Strings;
        private int _validPosUpperLimit;
        private int _validPosLowerLimit;
        /// <summary>
        /// Re-entrancy guard for SetDirectionLimitations, set only while it raises notifications
        /// and pushes limits to the business layer.
        /// </summary>
        private bool _updatingLimits;

        public SpeedAndPositionMatrixVM(SpeedMonitorBL speedMonitorBL, PositionsBL positionsBL, SpeedPositionMatrixBL speedPositionMatrixBL, ExtendedMotionUiParameterAdapter motionAdapter)
            : base(SdpmResourcePackage.Resources)
        {
            _speedMonitorBL = speedMonitorBL;
            _positionsBL = positionsBL;
            _speedPosMatrixBL = speedPositionMatrixBL;
            _motionAdapter = motionAdapter;

            // The profile number must be set before the two builds below, because they read the
            // edit profile from the business layer.
            ProfileInEditMode = 1; //WP-71 (IN --> First item/menue entry is marked as the edit mode marker)

            AddProfileCommand = new DelegateCommand(ExecuteAddProfile, CanExecuteAddProfile);
            DeleteProfileCommand = new DelegateCommand(ExecuteDeleteProfile, CanExecuteDeleteProfile);

            AuxList = new TransactionalObservableCollection<AuxData>();

            BuildUpSpeedMatrix();
            BuildUpAuxList();

            ProfileEditNo = ProfileEditChoice.Prof1Edit;

            // One handler serves all three business objects and dispatches on the property name
            // alone, whichever object raised it.
            _speedMonitorBL.PropertyChanged += NotifyPropertyChanged;
            _positionsBL.PropertyChanged += NotifyPropertyChanged;
            _speedPosMatrixBL.PropertyChanged += NotifyPropertyChanged;

        }

        /// <summary>
        /// Calls the base first, then drops the position subscription, then disposes the three
        /// business objects and the in/out service if it is an InOutBL.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            _positionsBL.PropertyChanged -= NotifyPropertyChanged;

            _speedPosMatrixBL.Dispose();
            _positionsBL.Dispose();
            _speedMonitorBL.Dispose();

            (InOutBl as InOutBL)?.Dispose();
        }

        public static int ActualPositionCount { get; set; }

        public static int ProfileInCompareMode { get; set; }

        public static int ProfileInEditMode { get; set; }

        public TransactionalObservableCollection<AuxData> AuxList { get; set; }

        /// <summary>
        /// Reads true when profile 1 is either the compare or the edit profile. Setting true makes
        /// it the compare profile; setting false clears compare mode to 0 whatever profile it held.
        /// Either way, both grids are rebuilt.
        /// </summary>
        public bool BtnProfile1VisibleChecked
        {
            get => (ProfileInCompareMode == 1 || ProfileInEditMode == 1);
            set
            {
                ProfileInCompareMode = value ? 1 : 0;
                UpdateProfileVisibility();
            }
        }

        public bool BtnProfile2VisibleChecked
        {
            get => (ProfileInCompareMode == 2 || ProfileInEditMode == 2);
            set
            {
                ProfileInCompareMode = value ? 2 : 0;
                UpdateProfileVisibility();
            }
        }

        public bool BtnProfile3VisibleChecked
        {
            get => (ProfileInCompareMode == 3 || ProfileInEditMode == 3);
            set
            {
                ProfileInCompareMode = value ? 3 : 0;
                UpdateProfileVisibility();
            }
        }

        public override string HeadLine => GetPageTitle();

        public ImageSource ImgIsNotVisible => SdpmResourcePackage.Resources.Bin.visibility_off_button.ToBitmapSource();

        public ImageSource ImgIsVisible => SdpmResourcePackage.Resources.Bin.visibility_button.ToBitmapSource();

        [ServiceDependency]
        public IInOutBL InOutBl { get; set; }

        public ObservableCollection<PositionData> List => _list;

        /// <summary>
        /// Gives one header per position, taking the SpeedId 1 cell from each PosId group, so every
        /// position needs a cell with SpeedId 1.
        /// </summary>
        public System.Collections.Generic.IEnumerable<PositionData> PosIdLabels => List.GroupBy(p => p.PosId).Select(p => p.First(z => z.SpeedId == 1));

        public PositionsBL PositionsBL => _positionsBL;

        public IUIData Prof1Enabled => _speedPosMatrixBL.Prof1Enabled;

        public IUIData Prof2Enabled => _speedPosMatrixBL.Prof2Enabled;

        public IUIData Prof3Enabled => _speedPosMatrixBL.Prof3Enabled;

        public IUIData Prof4Enabled => _speedPosMatrixBL.Prof4Enabled;

        public IUIData Prof5Enabled => _speedPosMatrixBL.Prof5Enabled;

        public IUIData Prof6Enabled => _speedPosMatrixBL.Prof6Enabled;

        public IUIData Prof7Enabled => _speedPosMatrixBL.Prof7Enabled;

        public bool Profile4VisibleChecked
        {
            get => (ProfileInCompareMode == 4 || ProfileInEditMode == 4);
            set
            {
                ProfileInCompareMode = value ? 4 : 0;
                UpdateProfileVisibility();
            }
        }

        public bool Profile5VisibleChecked
        {
            get => (ProfileInCompareMode == 5 || ProfileInEditMode == 5);
            set
            {
                ProfileInCompareMode = value ? 5 : 0;
                UpdateProfileVisibility();
            }
        }

        public bool Profile6VisibleChecked
        {
            get => (ProfileInCompareMode == 6 || ProfileInEditMode == 6);
            set
            {
                ProfileInCompareMode = value ? 6 : 0;
                UpdateProfileVisibility();
            }
        }

        public bool Profile7VisibleChecked
        {
            get => (ProfileInCompareMode == 7 || ProfileInEditMode == 7);
            set
            {
                ProfileInCompareMode = value ? 7 : 0;
                UpdateProfileVisibility();
            }
        }

        /// <summary>
        /// The setter always sets the edit profile from the enum's numeric value and clears compare
        /// mode, even when the value is unchanged. Notification and the rebuild happen only on an
        /// actual change, so an unchanged choice leaves the grids built with the old compare
        /// overlay.
        /// </summary>
        public ProfileEditChoice ProfileEditNo
        {
            get => _selectedEditProfile;
            set
            {
                ProfileInEditMode = (int) value;
                ProfileInCompareMode = 0;
                if (_selectedEditProfile != value)
                {
                    _selectedEditProfile = value;
                    OnPropertyChanged(nameof(ProfileEditNo));
                    UpdateProfileVisibility();
                }
            }
        }

        /// <summary>
        /// Works like ProfileEditNo but keeps its own backing field, so the two selectors notify
        /// independently while sharing the static edit profile.
        /// </summary>
        public ProfileEditChoice ProfileEditNoInv
        {
            get => _profileEditNoInv;
            set
            {
                ProfileInEditMode = (int)value;
                ProfileInCompareMode = 0;
                if (_profileEditNoInv != value)
                {
                    _profileEditNoInv = value;
                    OnPropertyChanged(nameof(ProfileEditNoInv));
                    UpdateProfileVisibility();
                }
            }
        }

        public ChoiceUIData<bool> ProfileMode => SpeedPosMatrixBL.EnableProfileMode;

        /// <summary>
        /// Gives one header per speed: the first cell of each SpeedId group.
        /// </summary>
        public System.Collections.Generic.IEnumerable<PositionData> SpeedIdLabels => List.GroupBy(p => p.SpeedId).Select(p => p.First());

        public SpeedPositionMatrixBL SpeedPosMatrixBL => _speedPosMatrixBL;

        public ProfileSelInputVisibility ProfileSel => _speedPosMatrixBL?.ProfileSel;

        /// <summary>
        /// Each setter passes the other limit's current value, so both limits always move through
        /// SetDirectionLimitations together.
        /// </summary>
        public int ValidPosUpperLimit
        {
            get => _validPosUpperLimit;
            set => SetDirectionLimitations(ValidPosLowerLimit, value);
        }

        public int ValidPosLowerLimit
        {
            get => _validPosLowerLimit;
            set => SetDirectionLimitations(value, ValidPosUpperLimit);
        }

        /// <summary>
        /// Exits when neither limit differs from the stored one, so writing back the same values
        /// does not notify or reach the business layer.
        /// </summary>
        private void SetDirectionLimitations(int validPosLowerLimit, int validPosUpperLimit)
        {
            bool lowerChanged = _validPosLowerLimit != validPosLowerLimit;
            bool upperChanged = _validPosUpperLimit != validPosUpperLimit;
            if (!lowerChanged && !upperChanged) return;
            // Stops a nested call, for example a binding reacting to the notifications below, from
            // writing limits while the first call is still in progress.
            if (_updatingLimits) return;

            _updatingLimits = true;
            try
            {
                // Both fields are stored before any notification, so the derived geometry
                // properties never read half-updated limits.
                _validPosLowerLimit = validPosLowerLimit;
                _validPosUpperLimit = validPosUpperLimit;
                OnPropertyChanged(nameof(ValidPosLowerLimit));
                OnPropertyChanged(nameof(SliderGreenWidth));
                OnPropertyChanged(nameof(SliderRedOffsetAfter));
                OnPropertyChanged(nameof(SliderRedWidthBefore));
                OnPropertyChanged(nameof(ArrowOffsetRedBefore));
                OnPropertyChanged(nameof(ArrowWidthRedBefore));
                OnPropertyChanged(nameof(ValidPosUpperLimit));
                OnPropertyChanged(nameof(SliderGreenOffset));
                OnPropertyChanged(nameof(SliderRedOffsetAfter));
                OnPropertyChanged(nameof(ArrowOffsetRedAfter));
                OnPropertyChanged(nameof(SliderRedWidthAfter));
                OnPropertyChanged(nameof(ArrowWidthRedAfter));
                // The new window is stored against the profile in edit mode only.
                SpeedPosMatrixBL.SetDirectionLimitations(ProfileInEditMode, _validPosLowerLimit, _validPosUpperLimit);
            }
            finally
            {
                _updatingLimits = false;
            }
        }

        /// <summary>
        /// The slider range covers at least 15 positions, matching the minimum grid width used in
        /// BuildUpSpeedMatrix.
        /// </summary>
        public int MaximumUpper => Math.Max(15, ActualPositionCount);

        public int MinimumUpper => 0;

        /// <summary>
        /// Each position is 27 units wide. With lower 2 and upper 5, the green band is 135 - 54 =
        /// 81 wide and starts at 54.
        /// </summary>
        public int SliderGreenWidth => (ValidPosUpperLimit * 27) - (ValidPosLowerLimit * 27);

        public Thickness SliderGreenOffset => new Thickness(ValidPosLowerLimit * 27, 10, 0, 0);

        public Thickness ArrowOffsetRedAfter => new Thickness((ValidPosUpperLimit * 27) + 5, 12, 0, 0);

        /// <summary>
        /// The arrow after the window shows only while positions remain above the upper limit. With
        /// 6 positions and upper 5 it is 27 wide; with upper 6 it is 0.
        /// </summary>
        public int ArrowWidthRedAfter => ActualPositionCount - ValidPosUpperLimit <= 0 ? 0 : 27;

        /// <summary>
        /// With 6 positions and upper 5, the red band after the window is 1 * 27 - 12 = 15 wide.
        /// </summary>
        public int SliderRedWidthAfter => ((ActualPositionCount - ValidPosUpperLimit) * 27) - 12;

        public Thickness SliderRedOffsetAfter => new Thickness((ValidPosUpperLimit) * 27 + 15.5, 10, 0, 0);

        /// <summary>
        /// With lower 2, the red band before the window is 54 - 11 = 43 wide. ArrowWidthRedBefore
        /// hides its arrow when lower is 0.
        /// </summary>
        public double SliderRedWidthBefore => (ValidPosLowerLimit * 27) - 11;

        public int ArrowWidthRedBefore => ValidPosLowerLimit <= 0 ? 0 : 27;

        public Thickness ArrowOffsetRedBefore => new Thickness((ValidPosLowerLimit * 27) - 11, 12, 0, 0);

        public int TotalSliderWidth => ActualPositionCount * 27;

        /// <summary>
        /// Adds one extra 27-unit column beside the positions, plus one unit. For 6 positions the
        /// width is 7 * 27 + 1 = 190.
        /// </summary>
        public int MatrixWidth => ((ActualPositionCount + 1) * 27) + 1;

        /// <summary>
        /// Flips the aux flag of the given position in the edit profile through
        /// ToggleAuxEntryForProfile, then rebuilds the whole aux list.
        /// </summary>
        public void AddNewAuxEntryFor(ushort posId)
        {
            SpeedPosMatrixBL.ToggleAuxEntryForProfile(ProfileInEditMode, posId);
            BuildUpAuxList();
        }

        /// <summary>
        /// Writes the cell to the edit profile, then rebuilds the whole matrix so existence, labels
        /// and limits are recomputed as well.
        /// </summary>
        public void AddSpeedEntryForPosition(ushort posId, ushort speedId)
        {
            SpeedPosMatrixBL.SetMovementForProfile(ProfileInEditMode, posId, speedId);
            BuildUpSpeedMatrix();
        }

        public override string GetPageTitle()
        {
            return SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageTitle;
        }

        private void BuildUpAuxList()
        {
            // One more entry than there are raw position ranges. The list always has at least 15
            // entries, and those at or past the real count get Exists false.
            var positionCount = PositionsBL.RawPositionRanges.Count() + 1;
            int descriptionsNeeded = Math.Max(positionCount, 15);

            // A fresh collection is filled inside one change transaction, and AuxList is then
            // announced as a whole.
            AuxList = new TransactionalObservableCollection<AuxData>();
            using (AuxList.BeginChangeTransaction())
            {
                for(ushort i =0; i < descriptionsNeeded; i++)
                {
                    bool exists = (i < positionCount);
                    bool valueInEditMode = SpeedPosMatrixBL.GetAuxForProfile(ProfileInEditMode, i);
                    // The compare flag stays false when compare and edit are the same profile, so
                    // a cell is not shown twice. Otherwise profile number 0 is also queried when
                    // compare mode is off.
                    bool valueInCompareMode = ((ProfileInCompareMode != ProfileInEditMode) && (SpeedPosMatrixBL.GetAuxForProfile(ProfileInCompareMode, i)));
                    AuxData newAux = new AuxData
                    {
                        PosId = i,
                        Exists = exists,
                        EditModeValue = valueInEditMode,
                        CompareModeValue = valueInCompareMode
                    };
                    AuxList.Add(newAux);
                }
            }

            OnPropertyChanged(nameof(AuxList));
        }

        private void BuildUpSpeedMatrix()
        {
            // For example, 5 raw position ranges and 3 raw speed ranges give posLength 6 and
            // speedLength 5. They are padded to 15 positions and 10 speeds, and a cell exists only
            // when PosId < 6 and SpeedId <= 5.
            int posLength = PositionsBL.RawPositionRanges.Count() + 1;
            int speedLength = _speedMonitorBL.RawSpeedRanges.Count() + 2;
            int positionsNeeded = Math.Max(posLength, 15);
            int speedsNeeded = Math.Max(speedLength, 10);

            // These statics are set before the update so that the slider geometry and the
            // PositionData instances see the new sizes.
            ActualPositionCount = posLength;
            PositionData.SpeedCount = (ushort)speedsNeeded;
            // Position ids start at 0, so the highest one is positionsNeeded - 1.
            _list.Update(positionsNeeded - 1, speedsNeeded,
                posData =>
                {
                    posData.Exists = (posData.PosId < posLength && posData.SpeedId <= speedLength);
                    posData.EditModeValue = SpeedPosMatrixBL.GetMovementForProfile(ProfileInEditMode, posData.PosId, posData.SpeedId);
                    posData.CompareModeValue = ((ProfileInCompareMode != ProfileInEditMode) && (SpeedPosMatrixBL.GetMovementForProfile(ProfileInCompareMode, posData.PosId, posData.SpeedId)));
                });

            // Limit texts are filled after the update so that they cover cells added by it.
            foreach (PositionData item in List)
            {
                item.PositionLimitInfo = GetPositionLimitsInfo(item);
                item.SpeedLimitInfo = GetSpeedLimitsInfo(item);
            }

            // Reloads the edit profile's stored window. Because SetDirectionLimitations ignores
            // equal values, this only notifies when the stored window differs from the one shown.
            var lowerLi = SpeedPosMatrixBL.GetDirectionLowerLimit(ProfileInEditMode);
            var higherLi = SpeedPosMatrixBL.GetDirectionUpperLimit(ProfileInEditMode);
            SetDirectionLimitations(lowerLi, higherLi);
        }

        /// <summary>
        /// Finds the position whose label text equals the cell's column label and formats "(&gt;
        /// lower ... ≤ upper unit)". The unit is dropped when the upper limit is "∞". Null is
        /// returned when there are no positions or no label matches.
        /// </summary>
        private string GetPositionLimitsInfo(PositionData positionData)
        {
            if (!PositionsBL.PositionList.Any()) return null;
            var position = PositionsBL.PositionList.FirstOrDefault(x => x.Label?.ToString() == positionData.PosIdColumnLabel.ToString());
            if (position != null)
            {
                if (Equals(position.UpperLimitValue.Value, "∞"))
                {
                    return $"(> {position.LowerLimitValue.Value} ... ≤ {position.UpperLimitValue.Value})";
                }
                return $"(> {position.LowerLimitValue.Value} ... ≤ {position.UpperLimitValue.Value} {_motionAdapter.SelectedPositionUnitString})";
            }

            return null;
        }

        /// <summary>
        /// Matches the cell's SpeedId to a reduced speed entry by string form. ID 1 always shows
        /// its value with the unit. Any other entry without IncValue shows "(≤ ∞)", and the rest
        /// show value and unit. Null is returned when there is no match.
        /// </summary>
        private string GetSpeedLimitsInfo(PositionData positionData)
        {
            if (!_speedMonitorBL.ReducedSpeedList.Any()) return null;

            var speedList = _speedMonitorBL.ReducedSpeedList
                .FirstOrDefault(x => x.ID.ToString() == positionData.SpeedId.ToString());

            if (speedList != null)
            {
                var v3Value = speedList.IncValue == null;

                if (speedList.ID == 1)
                    return $"(≤ {speedList.Value.Value} {_motionAdapter.SelectedSpeedUnitString})";

                if (v3Value == true)
                    return "(≤ ∞)";

                return $"(≤ {speedList.Value.Value} {_motionAdapter.SelectedSpeedUnitString})";
            }

            return null;
        }

        /// <summary>
        /// Enablement follows CanAddProfile and is refreshed when the business layer reports
        /// CanAddProfile or EnableProfileMode.
        /// </summary>
        public DelegateCommand AddProfileCommand { get; private set; }

        private bool CanExecuteAddProfile(object obj)
        {
            return SpeedPosMatrixBL.CanAddProfile;
        }

        private void ExecuteAddProfile(object obj)
        {
            SpeedPosMatrixBL.AddProfile();
        }

        public DelegateCommand DeleteProfileCommand { get; private set; }

        private bool CanExecuteDeleteProfile(object obj)
        {
            return SpeedPosMatrixBL.CanDeleteProfile;
        }

        private void ExecuteDeleteProfile(object obj)
        {
            // Asks for confirmation only when the last enabled profile was edited by the user.
            // Answering No leaves everything untouched.
            if (SpeedPosMatrixBL.WasLastEnabledProfileEditedByTheUser)
                if (MessageBox.Show(_strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmation,
                        _strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmationCaption,
                        MessageBoxButton.YesNo) == MessageBoxResult.No)
                    return;

            SpeedPosMatrixBL.RemoveProfile();

            // After removal, both edit selectors fall back to profile 1, since the removed profile
            // may have been the one being edited.
            ProfileEditNo = ProfileEditChoice.Prof1Edit; //WP-71 (IN --> First item/menue entry is marked as the edit mode marker)
            ProfileEditNoInv = ProfileEditChoice.Prof1Edit;
        }

        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change in the position or reduced speed list changes the grid size, so both grids
            // are rebuilt before the edit choice is reset to profile 1.
            if (e.PropertyName.Equals("PositionList") || (e.PropertyName.Equals("ReducedSpeedList")))
            {
                BuildUpSpeedMatrix();
                BuildUpAuxList();
                ProfileEditNo = ProfileEditChoice.Prof1Edit; //WP-71 (IN --> First item/menue entry is marked as the edit mode marker)
                ProfileEditNoInv = ProfileEditChoice.Prof1Edit;
                return;
            }

            // Toggling profile mode resets the edit choice first and refreshes both commands, so
            // the following rebuild reads profile 1.
            if (e.PropertyName.Equals("EnableProfileMode"))
            {
                ProfileEditNo = ProfileEditChoice.Prof1Edit; //WP-71 (IN --> First item/menue entry is marked as the edit mode marker)
                ProfileEditNoInv = ProfileEditChoice.Prof1Edit;
                AddProfileCommand.RaiseCanExecuteChanged();
                DeleteProfileCommand.RaiseCanExecuteChanged();
                BuildUpSpeedMatrix();
                BuildUpAuxList();
                return;
            }

            if (e.PropertyName.Equals("CanAddProfile"))
            {
                AddProfileCommand.RaiseCanExecuteChanged();
                return;
            }

            if (e.PropertyName.Equals("CanDeleteProfile"))
            {
                DeleteProfileCommand.RaiseCanExecuteChanged();
                return;
            }
            // A change in the number of enabled profiles rebuilds the grids but keeps the current
            // edit choice.
            if (e.PropertyName.Equals("NumberOfEnabledProfiles"))
            {
                BuildUpSpeedMatrix();
                BuildUpAuxList();
            }
        }

        /// <summary>
        /// All seven toggle states depend on both static profile numbers, so each one is
        /// re-announced before the grids are rebuilt for the new edit and compare profiles.
        /// </summary>
        private void UpdateProfileVisibility()
        {
            OnPropertyChanged(nameof(BtnProfile1VisibleChecked));
            OnPropertyChanged(nameof(BtnProfile2VisibleChecked));
            OnPropertyChanged(nameof(BtnProfile3VisibleChecked));
            OnPropertyChanged(nameof(Profile4VisibleChecked));
            OnPropertyChanged(nameof(Profile5VisibleChecked));
            OnPropertyChanged(nameof(Profile6VisibleChecked));
            OnPropertyChanged(nameof(Profile7VisibleChecked));

            BuildUpSpeedMatrix();
            BuildUpAuxList();
        }
    }
}
