using lib.WpfExtensions.Core.Data;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes.EasyAppStationaryMachineType;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    /// <summary>
    ///  Business logic for applications that are used with a stationary machine.
    /// </summary>
    internal sealed class SmAutomaticErrorResetBL
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        /// <summary>
        /// ctor
        /// </summary>
        public SmAutomaticErrorResetBL(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _appStationaryMachineFE = appStationaryMachineFE;

            // Value is only a starting snapshot; the GetValueCallback reads the parameter again,
            // so the checkbox follows later changes made elsewhere.
            ErrorResetModeEnabled = new UIData<bool>
            {
                Value = _appStationaryMachineFE.Parameters.EnableErrorReset.Value,
                IsVisible = true,
                SetValueCallback = SetErrorResetModeEnable,
                GetValueCallback = GetErrorResetModeEnable
            };

            // The three mode flags behave as a radio group; each is true only when
            // AutomaticErrorResetType equals its own value, so at most one is true at a time.
            ErrorResetModeWithout = new UIData<bool>
            {
                Value = _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value == GlbUI_ParametersAutomaticErrorResetTypeValues.Without,
                IsVisible = true,
                SetValueCallback = SetErrorResetModeWithout,
                GetValueCallback = GetErrorResetModeWithout
            };

            ErrorResetModeDependsOnAbsoluteSpeed = new UIData<bool>
            {
                Value = _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value == GlbUI_ParametersAutomaticErrorResetTypeValues.DependsOnAbsoluteSpeed,
                IsVisible = true,
                SetValueCallback = SetErrorResetModeDependsOnAbsoluteSpeed,
                GetValueCallback = GetErrorResetModeDependsOnAbsoluteSpeed
            };


            ErrorResetModeIndependentFromAbsoluteSpeed = new UIData<bool>
            {
                Value = _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value == GlbUI_ParametersAutomaticErrorResetTypeValues.IndependentFromAbsoluteSpeed,
                IsVisible = true,
                SetValueCallback = SetErrorResetModeIndependentFromAbsoluteSpeed,
                GetValueCallback = GetErrorResetModeIndependentFromAbsoluteSpeed
            };

            // Only ErrorResetModeWithout is notified when the reset type changes, so the other two
            // mode flags refresh only through SetErrorResetModeEnable or their own bindings.
            _appStationaryMachineFE.Parameters.AutomaticErrorResetType.ValueChanged += (sender, args) =>
            {
                ((UIData<bool>)ErrorResetModeWithout).OnPropertyChanged(nameof(UIData<bool>.Value));
            };
        }


        /// <summary>
        /// Should the automatic error reset be enabled?
        /// </summary>
        private void GetErrorResetModeEnable(GetValue data)
        {
            data.OverrideReturnValue(_appStationaryMachineFE.Parameters.EnableErrorReset.Value);
        }

        /// <summary>
        /// Should the automatic error reset be enabled?
        /// </summary>
        private void SetErrorResetModeEnable(SetValue data)
        {
            // The bound value is assumed to be a bool; any other type throws InvalidCastException
            // here before any parameter is written.
            var enabled = (bool)data.NewValue;
            _appStationaryMachineFE.Parameters.EnableErrorReset.Value = enabled;

            // Turning reset off forces the type to Without; turning it on leaves the type
            // unchanged, so the previous mode remains selected.
            if (!enabled)
                _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value = GlbUI_ParametersAutomaticErrorResetTypeValues.Without;

            // All three mode flags are notified because the type may just have changed to Without,
            // which clears whichever mode was selected.
            ((UIData<bool>)ErrorResetModeWithout).OnPropertyChanged(nameof(UIData<bool>.Value));
            ((UIData<bool>)ErrorResetModeDependsOnAbsoluteSpeed).OnPropertyChanged(nameof(UIData<bool>.Value));
            ((UIData<bool>)ErrorResetModeIndependentFromAbsoluteSpeed).OnPropertyChanged(nameof(UIData<bool>.Value));

            // CommitValue runs last, after both parameters are written and the mode flags
            // notified.
            data.CommitValue();
        }

        /// <summary>
        /// Should the automatic error reset be enabled?
        /// </summary>
        public IUIData<bool> ErrorResetModeEnabled { get; private set; }



        /// <summary>
        /// Should an error be automatic reset without?
        /// </summary>
        public IUIData<bool> ErrorResetModeWithout { get; private set; }

        /// <summary>
        /// Should the automatic error reset be turned off?
        /// </summary>
        private void GetErrorResetModeWithout(GetValue data)
        {
            data.OverrideReturnValue(_appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value == GlbUI_ParametersAutomaticErrorResetTypeValues.Without);
        }

        /// <summary>
        /// Should the automatic error reset be turned off?
        /// </summary>
        private void SetErrorResetModeWithout(SetValue data)
        {
            // A radio button raises false when it is deselected because a sibling was chosen; that
            // call returns without committing, so only the selected option writes the type.
            if (!((bool)data.NewValue))
                return;

            // Choosing Without does not clear EnableErrorReset, so reset can stay enabled while
            // the mode is Without.
            _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value = GlbUI_ParametersAutomaticErrorResetTypeValues.Without;

            data.CommitValue();
        }


        /// <summary>
        /// Should an error be automatically reset turned on?
        /// </summary>
        public IUIData<bool> ErrorResetModeDependsOnAbsoluteSpeed { get; set; }

        /// <summary>
        /// Should an error be automatically reset turned on?
        /// </summary>
        private void GetErrorResetModeDependsOnAbsoluteSpeed(GetValue data)
        {
            data.OverrideReturnValue(_appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value == GlbUI_ParametersAutomaticErrorResetTypeValues.DependsOnAbsoluteSpeed);
        }

        /// <summary>
        /// Should an error be automatically reset turned on?
        /// </summary>
        private void SetErrorResetModeDependsOnAbsoluteSpeed(SetValue data)
        {
            // False is ignored, as for Without: deselecting never writes the type.
            if (!((bool)data.NewValue))
                return;

            // This does not set EnableErrorReset, so the mode can be chosen while reset is
            // disabled.
            _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value = GlbUI_ParametersAutomaticErrorResetTypeValues.DependsOnAbsoluteSpeed;

            data.CommitValue();
        }

        /// <summary>
        /// Should an error be automatically reset turned on?
        /// </summary>
        public IUIData<bool> ErrorResetModeIndependentFromAbsoluteSpeed { get; set; }

        /// <summary>
        /// Should an error be automatically reset turned on?
        /// </summary>
        private void GetErrorResetModeIndependentFromAbsoluteSpeed(GetValue data)
        {
            data.OverrideReturnValue(_appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value == GlbUI_ParametersAutomaticErrorResetTypeValues.IndependentFromAbsoluteSpeed);
        }

        /// <summary>
        /// Should an error be automatically reset turned on?
        /// </summary>
        private void SetErrorResetModeIndependentFromAbsoluteSpeed(SetValue data)
        {
            // False is ignored, so moving the selection to another mode writes the type only once.
            if (!((bool)data.NewValue))
                return;

            // As with the other modes, EnableErrorReset is not changed here.
            _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value = GlbUI_ParametersAutomaticErrorResetTypeValues.IndependentFromAbsoluteSpeed;

            data.CommitValue();
        }
    }
}
