/*
 * Backs the position-restore configuration page. Each UI property is a UIData object whose get and
 * set callbacks read and write the NfpbrFE parameters EnablePositionRestore and PosShiftCompTol
 * directly. Shift compensation has no flag of its own: it counts as enabled whenever the tolerance
 * is above 0, so toggling it writes 1 or 0 into the tolerance. Changes to either parameter, or to
 * the element's absolute-motion-type check, make the page re-read its values. Dispose must be
 * called to detach those handlers from the element.
 */
using System;
using System.Windows.Media;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using NessyFE.PositionByReference.PlausiChecks;
using static NessyFE.PositionByReference.Properties.FE_13011;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionByReference.BL
{
    internal sealed class PositionRestoreBL : IDisposable
    {
        /// <summary>
        /// Pin layout of the block; input 5 is activated or deactivated to follow shift
        /// compensation.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOuts;
        private readonly NfpbrFE _nf;

        public PositionRestoreBL(NfpbrFE nf, ExtendedMotionUiParameterAdapter motionAdapter, IFunctionBlockInOutParamter inOuts)
        {
            _nf = nf;
            MotionUiAdapter = motionAdapter;
            _inOuts = inOuts;

            PositionRestoreEnabled = new ChoiceUIData<bool>()
            {
                GetValueCallback = GetPositionRestoreEnabled,
                SetValueCallback = SetPositionRestoreEnabled
            };

            PosShiftCompensationEnabled = new ChoiceUIData<bool>()
            {
                GetValueCallback = GetPosShiftCompensationEnabled,
                SetValueCallback = SetPosShiftCompensationEnabled
            };

            PosShiftCompensationTolerance = new NumericUIData<double>()
            {
                GetValueCallback = GetPosShiftCompensationTolerance,
                SetValueCallback = SetPosShiftCompensationTolerance
            };

            ImgShiftCompensation = new UIData<ImageSource>()
            {
                GetValueCallback = GetImgShiftCompensation
            };

            ImgShiftCompensation_Large = new UIData<ImageSource>()
            {
                GetValueCallback = GetImgShiftCompensation_Large
            };

            // These subscriptions keep the element holding a reference to this object until
            // Dispose removes them.
            _nf.EnablePositionRestore.ValueChanged += UpdatePosShiftCompValues;
            _nf.PosShiftCompTol.ValueChanged += UpdatePosShiftCompValues;
            _nf.AbsoluteMotionTypePlausiCheck.IsFEWithInvalidMotionTypeConnectedChanged += AbsoluteMotionTypePlausiCheck_IsFEWithInvalidMotionTypeConnectedChanged;

            MotionUiAdapter.AutoAdjustPositionMinMaxValues(PosShiftCompensationTolerance, _nf.PosShiftCompTol);
        }

        /// <summary>
        /// Picks the enabled or disabled picture from the current shift-compensation state.
        /// SetPosShiftCompensationEnabled raises a change on both image properties so they are
        /// fetched again.
        /// </summary>
        private void GetImgShiftCompensation_Large(GetValue data)
        {
            if (PosShiftCompensationEnabled.Value)
            {
                data.OverrideReturnValue(PbrResourcePackage.Resources.Bin.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(PbrResourcePackage.Resources.Bin.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large.ToBitmapSource());
            }
        }

        private void GetImgShiftCompensation(GetValue data)
        {
            if (PosShiftCompensationEnabled.Value)
            {
                data.OverrideReturnValue(PbrResourcePackage.Resources.Bin.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(PbrResourcePackage.Resources.Bin.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small.ToBitmapSource());
            }
        }

        public void Dispose()
        {
            _nf.EnablePositionRestore.ValueChanged -= UpdatePosShiftCompValues;
            _nf.PosShiftCompTol.ValueChanged -= UpdatePosShiftCompValues;
            _nf.AbsoluteMotionTypePlausiCheck.IsFEWithInvalidMotionTypeConnectedChanged -= AbsoluteMotionTypePlausiCheck_IsFEWithInvalidMotionTypeConnectedChanged;
        }

        public ExtendedMotionUiParameterAdapter MotionUiAdapter { get; private set; }

        /// <summary>
        /// A change in the invalid-motion-type state only needs the enabled field re-read, since
        /// that getter sets or clears the error.
        /// </summary>
        private void AbsoluteMotionTypePlausiCheck_IsFEWithInvalidMotionTypeConnectedChanged()
        {
            PosShiftCompensationEnabled.OnPropertyChanged("Value");
        }

        public ChoiceUIData<bool> PositionRestoreEnabled { get; private set; }

        private void SetPositionRestoreEnabled(SetValue data)
        {
            var newValue = (bool) data.NewValue;
            // Stored as 1 or 0; the getter treats only 1 as enabled, so any other stored value
            // reads as off.
            _nf.EnablePositionRestore.Value = newValue ? (ulong) 1 : 0;
            data.CommitValue();
        }
        private void GetPositionRestoreEnabled(GetValue data)
        {
            data.OverrideReturnValue(_nf.EnablePositionRestore.Value == 1);
        }
        public ChoiceUIData<bool> PosShiftCompensationEnabled { get; set; }

        private void SetPosShiftCompensationEnabled(SetValue data)
        {
            var newValue = (bool)data.NewValue;
            // Enabling writes tolerance 1 and disabling writes 0, because the enabled state is
            // derived from tolerance > 0. For example, turning it on from 0 leaves PosShiftCompTol
            // at 1 and input 5 active.
            _inOuts.Inputs[5].Activated = newValue;
            _nf.PosShiftCompTol.Value = newValue ? 1 : 0;
            // The tolerance field and both images depend on this state, so they are told to
            // refresh before the value is committed.
            this.PosShiftCompensationTolerance.OnPropertyChanged("Value");
            ImgShiftCompensation.OnPropertyChanged("Value");
            this.ImgShiftCompensation_Large.OnPropertyChanged("Value");
            data.CommitValue();
        }

        private void GetPosShiftCompensationEnabled(GetValue data)
        {
            // Each read also syncs input 5 with the stored tolerance and reports the pin layout as
            // changed, so the pins follow the value even when it was changed elsewhere.
            _inOuts.Inputs[5].Activated = _nf.PosShiftCompTol.Value > 0;
            _inOuts.SetInOutParamterChanged();

            // While the element's absolute-motion-type check reports an invalid connection, an
            // error is attached to this field; the returned value is not affected.
            if(_nf.AbsoluteMotionTypePlausiCheck.IsFEWithInvalidMotionTypeConnected)
            {
                var errorMsg = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType;
                data.UIData.Errors.Set(new UIDataError(new Exception(), errorMsg));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            data.OverrideReturnValue(_nf.PosShiftCompTol.Value > 0);
        }

        public NumericUIData<double> PosShiftCompensationTolerance { get; private set; }

        public UIData ImgShiftCompensation { get; private set; }

        public UIData ImgShiftCompensation_Large { get; private set; }

        private void SetPosShiftCompensationTolerance(SetValue data)
        {
            // The shared converter, using this adapter, turns the UI value into the stored
            // normalized tolerance.
            Dorreren.FE.Common.BL.UiValueToParameterConverter.SetPositionValue(_nf.PosShiftCompTol,
                                                                                            data,
                                                                                            MotionUiAdapter,
                                                                                            1);
        }

        private void GetPosShiftCompensationTolerance(GetValue data)
        {
            // Validity comes from PlausiCheckPositionRestore, the class also run by
            // CheckUiParameterValid; the error carries an empty message.
            if (!PlausiCheckPositionRestore.PosShiftCompensationToleranceIsValid(_nf))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            // The stored value is normalized, so the adapter converts it back to display units.
            data.OverrideReturnValue(MotionUiAdapter.FromNormalizedPositionValue(_nf.PosShiftCompTol.Value));
        }

        /// <summary>
        /// Runs when EnablePositionRestore or PosShiftCompTol changes: both fields are re-read,
        /// then compensation is forced off if restore is off.
        /// </summary>
        private void UpdatePosShiftCompValues(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            this.PosShiftCompensationEnabled.OnPropertyChanged("Value");
            this.PosShiftCompensationTolerance.OnPropertyChanged("Value");
            this.SetPositionShiftCompensationValuesToDefault();
        }


        private void SetPositionShiftCompensationValuesToDefault()
        {
            // Shift compensation cannot stay enabled without position restore. Assigning false
            // goes through the enabled field's set callback, which writes tolerance 0 and
            // deactivates input 5.
            if (!this.PositionRestoreEnabled.Value)
            {
                this.PosShiftCompensationEnabled.Value = false;
            }
        }
    }
}
