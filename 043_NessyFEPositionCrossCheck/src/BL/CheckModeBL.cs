/*
 * Exposes the check-mode settings of a position cross-check function element as bindable UI data
 * objects, each reading and writing fields of `_nf` through get and set callbacks. Four choice
 * objects share one pair of callbacks and act as a radio group over the check-mode parameter. The
 * two position fields edit UI-side copies (`UIPosition2Offset`, `UIPosSumDistance`). Those copies
 * are kept in step with `Position2Offset` in both directions, depending on the active mode. The
 * constructor subscribes to parameter change events and turns them into property-changed
 * notifications; `Dispose` removes the same handlers.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using NessyFE.PositionCrossCheck.Parameters;
using NessyFE.PositionCrossCheck.Properties;

namespace NessyFE.PositionCrossCheck.BL
{
    /// <summary>
    /// Holds no values of its own apart from the image cache: every getter reads the current
    /// parameter, so the UI data only has to be told when to re-read.
    /// </summary>
    internal sealed class CheckModeBL : IDisposable
    {
        /// <summary>
        /// Parameter set that all getters, setters and event handlers act on.
        /// </summary>
        private readonly NFpccFE _nf;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;
        /// <summary>
        /// Input list of the function block, indexed by each input's `Offset`; only touched when
        /// check mode is switched to `Disabled`.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _tempInOuts;
        /// <summary>
        /// Keyed by resource id and never cleared, so each image is converted at most once per
        /// instance.
        /// </summary>
        private readonly Dictionary<string, BitmapSource> _imageCache = new Dictionary<string, BitmapSource>();
        private readonly FE_03003.StringsRP _strings = PccResourcePackage.Resources.Strings;

        /// <summary>
        /// The UI data objects are created before the event subscriptions because every handler
        /// dereferences them. The subscriptions come before `InitCheckModeUiValues`, so its writes
        /// to the UI-side copies already notify the bound fields.
        /// </summary>
        public CheckModeBL(NFpccFE nf, ExtendedMotionUiParameterAdapter feMotion, IFunctionBlockInOutParamter tempInOuts)
        {
            _nf = nf;
            _feMotion = feMotion;
            _tempInOuts = tempInOuts;

            // Create UI data structures
            CheckModeInactive = new ChoiceUIData<bool> {
                Data = (int)NFpccCheckModeCheckModeValues.Disabled,
                GetValueCallback = GetCheckMode,
                SetValueCallback = SetCheckMode,
            };
            // `Data` tells the shared `GetCheckMode`/`SetCheckMode` callbacks which enum value
            // this option stands for.
            CheckModeRelativePositionOnly = new ChoiceUIData<bool> {
                Data = (int)NFpccCheckModeCheckModeValues.RelativePositionOnly,
                GetValueCallback = GetCheckMode,
                SetValueCallback = SetCheckMode,
            };
            CheckModeDeltaAbsolutePosition = new ChoiceUIData<bool> {
                Data = (int)NFpccCheckModeCheckModeValues.DeltaAbsolutePosition,
                GetValueCallback = GetCheckMode,
                SetValueCallback = SetCheckMode,
            };
            CheckModeSumAbsolutePosition = new ChoiceUIData<bool> {
                Data = (int)NFpccCheckModeCheckModeValues.SumAbsolutePosition,
                GetValueCallback = GetCheckMode,
                SetValueCallback = SetCheckMode,
            };
            CheckModeImage = new UIData<BitmapSource> { GetValueCallback = GetCheckModeImage };
            CheckModePopupImage = new UIData<BitmapSource> { GetValueCallback = GetCheckModePopupImage };
            IsCheckModeImageVisible = new UIData<bool> { GetValueCallback = GetIsCheckModeImageVisible };
            Pos2Offset = new NumericUIData<double> { GetValueCallback = GetPos2Offset, SetValueCallback = SetPos2Offset };
            SumAbsolutePositions = new NumericUIData<double> { GetValueCallback = GetSumAbsolutePositions, SetValueCallback = SetSumAbsolutePositions };
            InterpolationMode = new ChoiceUIData<bool> { GetValueCallback = GetInterpolationMode, SetValueCallback = SetInterpolationMode };
            IsInterpolationModeEnabled = new ChoiceUIData<bool> { GetValueCallback = GetIsInterpolationModeEnabled };
            InterpolationModeImage = new UIData<BitmapSource> { GetValueCallback = GetInterpolationModeImage };
            InterpolationModePopupImage = new UIData<BitmapSource> { GetValueCallback = GetInterpolationModePopupImage };
            MotionIn1Delay = new StringUIData { GetValueCallback = GetMotionIn1Delay };
            MotionIn2Delay = new StringUIData { GetValueCallback = GetMotionIn2Delay };
            PositionUnit = new StringUIData { GetValueCallback = GetPositionUnit };

            // Subscribe to possible changes
            _nf.CheckMode.CheckMode.ValueChanged += CheckMode_ValueChanged;
            _nf.CheckMode.DelayMode.ValueChanged += DelayMode_ValueChanged;
            _nf.CheckMode.InterpolationMode.ValueChanged += InterpolationMode_ValueChanged;
            _nf.Position2Offset.ValueChanged += Position2Offset_ValueChanged;
            _nf.UIPosition2Offset.ValueChanged += UIPosition2Offset_ValueChanged;
            _nf.UIPosSumDistance.ValueChanged += UIPosSumDistance_ValueChanged;
            _nf.MotionIn1Delay.ValueChanged += MotionInDelay_ValueChanged;
            _nf.MotionIn2Delay.ValueChanged += MotionInDelay_ValueChanged;

            // Init UI values
            InitCheckModeUiValues();
            // Both numeric fields are passed `_nf.Position2Offset`, so the sum field is adjusted
            // against the same parameter as the offset field.
            _feMotion.AutoAdjustPositionMinMaxValues(Pos2Offset, _nf.Position2Offset);
            _feMotion.AutoAdjustPositionMinMaxValues(SumAbsolutePositions, _nf.Position2Offset);
        }

        /// <summary>
        /// Removes exactly the handlers added in the constructor; `MotionInDelay_ValueChanged` is
        /// removed twice because it was added once for each delay parameter.
        /// </summary>
        public void Dispose()
        {
            _nf.CheckMode.CheckMode.ValueChanged -= CheckMode_ValueChanged;
            _nf.CheckMode.DelayMode.ValueChanged -= DelayMode_ValueChanged;
            _nf.CheckMode.InterpolationMode.ValueChanged -= InterpolationMode_ValueChanged;
            _nf.Position2Offset.ValueChanged -= Position2Offset_ValueChanged;
            _nf.UIPosition2Offset.ValueChanged -= UIPosition2Offset_ValueChanged;
            _nf.UIPosSumDistance.ValueChanged -= UIPosSumDistance_ValueChanged;
            _nf.MotionIn1Delay.ValueChanged -= MotionInDelay_ValueChanged;
            _nf.MotionIn2Delay.ValueChanged -= MotionInDelay_ValueChanged;
        }

        #region InterpolationMode

        public ChoiceUIData<bool> InterpolationMode { get; private set; }

        /// <summary>
        /// Writes `InterpolationMode` and `DelayMode` with the same value, so the UI keeps them in
        /// lockstep. The `DelayMode` change then fires `DelayMode_ValueChanged`, which recomputes
        /// the motion-in delay parameters.
        /// </summary>
        private void SetInterpolationMode(SetValue data)
        {
            bool value = (bool)data.NewValue;
            _nf.CheckMode.InterpolationMode.Value = value;
            _nf.CheckMode.DelayMode.Value = value;
            data.CommitValue();
        }

        /// <summary>
        /// Returns the live parameter rather than a stored UI value, so `InterpolationMode.Value`
        /// always matches `_nf`.
        /// </summary>
        private void GetInterpolationMode(GetValue data)
        {
            data.OverrideReturnValue(_nf.CheckMode.InterpolationMode.Value);
        }

        #endregion

        public ChoiceUIData<bool> IsInterpolationModeEnabled { get; private set; }

        /// <summary>
        /// True for every mode except `Disabled`, e.g. `RelativePositionOnly` gives true.
        /// `CheckMode_ValueChanged` refreshes it whenever the mode changes.
        /// </summary>
        private void GetIsInterpolationModeEnabled(GetValue data)
        {
            data.OverrideReturnValue(_nf.CheckMode.CheckMode.Value != NFpccCheckModeCheckModeValues.Disabled);
        }

        public UIData<BitmapSource> InterpolationModeImage { get; private set; }

        private void GetInterpolationModeImage(GetValue data)
        {
            // `InterpolationMode.Value` goes through `GetInterpolationMode`, so the small image
            // follows the parameter directly.
            if (InterpolationMode.Value)
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small);

                data.OverrideReturnValue(image);
            }
            else
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small);

                data.OverrideReturnValue(image);
            }
        }

        public UIData<BitmapSource> InterpolationModePopupImage { get; private set; }

        private void GetInterpolationModePopupImage(GetValue data)
        {
            // Same selection as `GetInterpolationModeImage`, but with the large image variants for
            // the popup.
            if (InterpolationMode.Value)
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large);

                data.OverrideReturnValue(image);
            }
            else
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large);

                data.OverrideReturnValue(image);
            }
        }

        #region PositionUnit

        public StringUIData PositionUnit { get; private set; }

        private void GetPositionUnit(GetValue data)
        {
            // No handler in this class raises a change for this field, so it is only re-read when
            // the UI asks again.
            data.OverrideReturnValue(_feMotion.SelectedPositionUnitString);
        }

        #endregion

        #region SumAbsolutePositions

        public NumericUIData<double> SumAbsolutePositions { get; private set; }

        private void SetSumAbsolutePositions(SetValue data)
        {
            // Stores the entered value in `UIPosSumDistance`, then `SetPosition2OffsetValue`
            // copies it into `Position2Offset`, but only while the mode is `SumAbsolutePosition`.
            // In any other mode the sum is kept without affecting the active offset.
            UiValueToParameterConverter.SetPositionValue(_nf.UIPosSumDistance, data, _feMotion);
            SetPosition2OffsetValue();
        }

        private void GetSumAbsolutePositions(GetValue data)
        {
            // The parameter holds a normalized integer; `_feMotion` converts it to the double
            // shown in the selected position unit.
            int uiValue = _nf.UIPosSumDistance.Value;
            double dataValue = _feMotion.FromNormalizedPositionValue(uiValue);
            data.OverrideReturnValue(dataValue);
        }

        #endregion

        #region Pos2Offset

        public NumericUIData<double> Pos2Offset { get; private set; }

        private void SetPos2Offset(SetValue data)
        {
            // Same flow as `SetSumAbsolutePositions`, but `Position2Offset` is only updated while
            // the mode is `DeltaAbsolutePosition`.
            UiValueToParameterConverter.SetPositionValue(_nf.UIPosition2Offset, data, _feMotion);
            SetPosition2OffsetValue();
        }

        private void GetPos2Offset(GetValue data)
        {
            int uiValue = _nf.UIPosition2Offset.Value;
            double dataValue = _feMotion.FromNormalizedPositionValue(uiValue);
            data.OverrideReturnValue(dataValue);
        }

        #endregion

        #region CheckMode

        public ChoiceUIData<bool> CheckModeInactive { get; private set; }

        public ChoiceUIData<bool> CheckModeDeltaAbsolutePosition { get; private set; }

        public ChoiceUIData<bool> CheckModeSumAbsolutePosition { get; private set; }

        public ChoiceUIData<bool> CheckModeRelativePositionOnly { get; private set; }

        /// <summary>
        /// Each of the four options calls this with its own `Data`. Deselecting an option (`check`
        /// false) writes nothing and only commits. Choosing `Disabled` first asks for confirmation;
        /// on Cancel it returns before `CommitValue`, leaving the mode unchanged. On OK it resets
        /// the offset, tolerance and drift parameters, deactivates four inputs and clears delay and
        /// interpolation modes. For example, from `SumAbsolutePosition`: clicking Inactive, then
        /// OK, resets all of these and sets the mode to `Disabled`.
        /// </summary>
        private void SetCheckMode(SetValue data)
        {
            bool check = Convert.ToBoolean(data.NewValue);
            // `Data` was stored as an int in the constructor and is converted back to the enum
            // here.
            var checkMode = (NFpccCheckModeCheckModeValues)Convert.ToUInt16(data.UIData.Data);

            if (check && checkMode == NFpccCheckModeCheckModeValues.Disabled)
            {
                var text = _strings.cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogText;
                var title = _strings.cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogTitle;

                var result = MessageBox.Show(text, title, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                if (result == MessageBoxResult.Cancel)
                {
                    return;
                }

                // These resets run while `CheckMode` still holds the previous mode, so the change
                // handlers they trigger work with that mode.
                _nf.Position2Offset.SetToDefault();
                _nf.UIPosition2Offset.SetToDefault();
                _nf.UIPosSumDistance.SetToDefault();
                _nf.PositionToleranceLevel.SetToDefault();
                _nf.RelativePositionDriftTime.SetToDefault();

                _tempInOuts.Inputs[_nf.InhibitErrorMessage.Offset].Activated = false;
                _tempInOuts.Inputs[_nf.Reset.Offset].Activated = false;
                _tempInOuts.Inputs[_nf.EnableToleranceLevel2.Offset].Activated = false;
                _tempInOuts.Inputs[_nf.EnableToleranceLevel3.Offset].Activated = false;

                _nf.CheckMode.DelayMode.Value = false;
                _nf.CheckMode.InterpolationMode.Value = false;
            }

            if (check)
            {
                // Setting the mode fires `CheckMode_ValueChanged`, which refreshes all four
                // options so the previously selected one reads false.
                _nf.CheckMode.CheckMode.Value = checkMode;
            }

            data.CommitValue();
        }

        private void GetCheckMode(GetValue data)
        {
            // Each option reports true only when the parameter equals its own `Data`, so at most
            // one of the four is true.
            var checkMode = (NFpccCheckModeCheckModeValues)Convert.ToUInt16(data.UIData.Data);
            data.OverrideReturnValue(_nf.CheckMode.CheckMode.Value == checkMode);
        }

        public UIData<BitmapSource> CheckModeImage { get; private set; }

        private void GetCheckModeImage(GetValue data)
        {
            // `DeltaAbsolutePosition` is tested first; `Disabled` and `RelativePositionOnly` yield
            // null, meaning no image.
            if (CheckModeDeltaAbsolutePosition.Value)
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small);

                data.OverrideReturnValue(image);
            }
            else if (CheckModeSumAbsolutePosition.Value)
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small);

                data.OverrideReturnValue(image);
            }
            else
            {
                data.OverrideReturnValue(null);
            }
        }

        public UIData<BitmapSource> CheckModePopupImage { get; private set; }

        private void GetCheckModePopupImage(GetValue data)
        {
            // Large counterpart of `GetCheckModeImage` with the same order of checks and the same
            // null case.
            if (CheckModeDeltaAbsolutePosition.Value)
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large);

                data.OverrideReturnValue(image);
            }
            else if (CheckModeSumAbsolutePosition.Value)
            {
                var image = LoadCachedImage(
                    FE_03003.BinRP.Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large);

                data.OverrideReturnValue(image);
            }
            else
            {
                data.OverrideReturnValue(null);
            }
        }

        public UIData<bool> IsCheckModeImageVisible { get; private set; }

        private void GetIsCheckModeImageVisible(GetValue data)
        {
            // True in exactly the two modes for which the image getters return a non-null image.
            bool popup = CheckModeDeltaAbsolutePosition.Value || CheckModeSumAbsolutePosition.Value;
            data.OverrideReturnValue(popup);
        }

        #endregion

        #region MotionIn

        public StringUIData MotionIn1Delay { get; private set; }

        private void GetMotionIn1Delay(GetValue data)
        {
            // The stored delay is divided by 1024 before being shown with the millisecond unit
            // string, e.g. a stored 2048 displays as "2" followed by the unit.
            string value = string.Format("{0} {1}", _nf.MotionIn1Delay.Value / 1024, FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
            data.OverrideReturnValue(value);
        }

        public StringUIData MotionIn2Delay { get; private set; }

        private void GetMotionIn2Delay(GetValue data)
        {
            // Same formatting as `GetMotionIn1Delay`, applied to the second delay.
            string value = string.Format("{0} {1}", _nf.MotionIn2Delay.Value / 1024, FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
            data.OverrideReturnValue(value);
        }

        #endregion

        /// <summary>
        /// The only place in this class that triggers recomputation of the motion-in delay
        /// parameters. It runs both when the interpolation setter writes `DelayMode` and when the
        /// check mode is reset to `Disabled`.
        /// </summary>
        private void DelayMode_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            _nf.SetMotionInDelayParams();
        }

        private void UIPosSumDistance_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Forwards parameter changes, including ones not made through this UI, to the bound
            // sum field.
            SumAbsolutePositions.OnPropertyChanged("Value");
        }

        private void UIPosition2Offset_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            Pos2Offset.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Any change of `Position2Offset` first copies it into the UI-side value for the current
        /// mode, then refreshes both numeric fields. A round trip from a setter writes back the
        /// same value, so it comes to rest.
        /// </summary>
        private void Position2Offset_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            InitCheckModeUiValues();
            Pos2Offset.OnPropertyChanged("Value");
            SumAbsolutePositions.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Order matters: the options are refreshed first, then `Position2Offset` is taken from the
        /// UI-side copy of the new mode, then the dependent states are refreshed. For example,
        /// switching from Delta to Sum loads `UIPosSumDistance` into `Position2Offset`.
        /// </summary>
        private void CheckMode_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            CheckModeInactive.OnPropertyChanged("Value");
            CheckModeDeltaAbsolutePosition.OnPropertyChanged("Value");
            CheckModeSumAbsolutePosition.OnPropertyChanged("Value");
            CheckModeRelativePositionOnly.OnPropertyChanged("Value");

            SetPosition2OffsetValue();

            IsInterpolationModeEnabled.OnPropertyChanged("Value");

            IsCheckModeImageVisible.OnPropertyChanged("Value");
            CheckModeImage.OnPropertyChanged("Value");
            CheckModePopupImage.OnPropertyChanged("Value");
        }

        private void InterpolationMode_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            InterpolationMode.OnPropertyChanged("Value");
            InterpolationModeImage.OnPropertyChanged("Value");
            InterpolationModePopupImage.OnPropertyChanged("Value");
        }

        /// <summary>
        /// One handler serves both delay parameters and refreshes both strings, whichever one
        /// changed.
        /// </summary>
        private void MotionInDelay_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            MotionIn1Delay.OnPropertyChanged("Value");
            MotionIn2Delay.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Copies UI side to parameter, the reverse of `InitCheckModeUiValues`. In `Disabled` and
        /// `RelativePositionOnly`, `Position2Offset` is left untouched.
        /// </summary>
        private void SetPosition2OffsetValue()
        {
            switch (_nf.CheckMode.CheckMode.Value)
            {
                case NFpccCheckModeCheckModeValues.DeltaAbsolutePosition:
                    _nf.Position2Offset.Value = _nf.UIPosition2Offset.Value;
                    break;
                case NFpccCheckModeCheckModeValues.SumAbsolutePosition:
                    _nf.Position2Offset.Value = _nf.UIPosSumDistance.Value;
                    break;
                case NFpccCheckModeCheckModeValues.Disabled:
                case NFpccCheckModeCheckModeValues.RelativePositionOnly:
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies parameter to UI side, seeding only the copy that belongs to the current mode; the
        /// other copy keeps its last value.
        /// </summary>
        private void InitCheckModeUiValues()
        {
            switch (_nf.CheckMode.CheckMode.Value)
            {
                case NFpccCheckModeCheckModeValues.DeltaAbsolutePosition:
                    _nf.UIPosition2Offset.Value = _nf.Position2Offset.Value;
                    break;
                case NFpccCheckModeCheckModeValues.SumAbsolutePosition:
                    _nf.UIPosSumDistance.Value = _nf.Position2Offset.Value;
                    break;
                case NFpccCheckModeCheckModeValues.Disabled:
                case NFpccCheckModeCheckModeValues.RelativePositionOnly:
                default:
                    break;
            }
        }

        /// <summary>
        /// On first request the `System.Drawing.Bitmap` resource is converted to a WPF
        /// `BitmapSource` and stored. Later calls return the same instance, and the `TryGetValue`
        /// check keeps `Add` from meeting a duplicate key.
        /// </summary>
        private BitmapSource LoadCachedImage(string resourceId)
        {
            if (!_imageCache.TryGetValue(resourceId, out BitmapSource image))
            {
                image = PccResourcePackage.Resources.Bin.GetCachedObject<System.Drawing.Bitmap>(resourceId).ToBitmapSource();
                _imageCache.Add(resourceId, image);
            }

            return image;
        }
    }
}
