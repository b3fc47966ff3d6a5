/*
 * Exposes the FE's increase-resolution and voltage-check flags as bound UI data for the SinCos
 * analog monitoring page. It also keeps a hint label on the increase-resolution option up to date.
 * The hint is recomputed from position numerator, position denominator, logic cycle time and speed
 * factor whenever numerator, denominator or motion scaling change, and whenever read-only mode is
 * toggled. Dispose ends the bindings and removes the three change handlers.
 */
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.GenericUI.FEBinding;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using static NessyFE.EncoderUI.Properties.FE_EncoderUI;

using System;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class SinCosAnalogMonitoringPageViewAdapter : ISinCosAnalogMonitoringPageViewAdapter
    {
        private readonly IEncoderFE _encoderFE;
        private readonly uint _logicCycleTime;
        private readonly StringsRP _resources;
        /// <summary>
        /// Owns the two bindings created in the constructor; disposing it ends them.
        /// </summary>
        private readonly FEToUIDataBindingContainer _bindings = new FEToUIDataBindingContainer();
        private bool _isReadOnly;

        public SinCosAnalogMonitoringPageViewAdapter(IEncoderFE encoderFE, uint logicCycleTime, IResourcePackage resources)
        {
            _encoderFE = encoderFE;
            _logicCycleTime = logicCycleTime;
            _resources = new StringsRP(resources);

            IncreaseResolutionEnabled = (UIData<bool>)_bindings.Bind(_encoderFE.IncreaseResolutionEnabled).UIData;
            VoltageCheck = (UIData<bool>)_bindings.Bind(_encoderFE.VoltageCheck).UIData;

            // Sets the label and read-only state once before any change event arrives.
            UpdateUIDatas();

            _encoderFE.PosNumerator.ValueChanged += PosNumerator_ValueChanged;
            _encoderFE.PosDenominator.ValueChanged += PosDenominator_ValueChanged;
            // Motion scaling is followed because its speed factor feeds the formula in
            // UpdateUIDatas.
            _encoderFE.MotionScaling.ValueChanged += MotionScaling_ValueChanged;
        }

        public void Dispose()
        {
            _bindings.Dispose();

            _encoderFE.PosNumerator.ValueChanged -= PosNumerator_ValueChanged;
            _encoderFE.PosDenominator.ValueChanged -= PosDenominator_ValueChanged;
            _encoderFE.MotionScaling.ValueChanged -= MotionScaling_ValueChanged;
        }

        private void PosNumerator_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            UpdateUIDatas();
        }

        private void PosDenominator_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            UpdateUIDatas();
        }

        private void MotionScaling_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            UpdateUIDatas();
        }

        public UIData<bool> IncreaseResolutionEnabled { get; private set; }

        public UIData<bool> VoltageCheck { get; private set; }

        public void SetReadOnly(bool isReadOnly)
        {
            _isReadOnly = isReadOnly;
            UpdateUIDatas();
        }

        private void UpdateUIDatas()
        {
            // value = numerator × cycle time / 4 × 2^speedFactor, and threshold = 4 × denominator.
            // Example: numerator 1000, cycle 4 and factor 0 give 1000; with denominator 300 the
            // threshold is 1200.
            double value = _encoderFE.PosNumerator.Value * _logicCycleTime / 4d * Math.Pow(2, _encoderFE.MotionScaling.SpeedFactor.Value);
            double threshold = 4d * _encoderFE.PosDenominator.Value;

            // True when value is below threshold (1000 < 1200 in the example), which shows the
            // hint; otherwise the label is empty.
            bool thresholdExceeded = value < threshold;
            IncreaseResolutionEnabled.Label = thresholdExceeded ? _resources.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage_IncreaseResolutionHasNoEffect : string.Empty;

            // Read-only is reapplied to both flags on every recompute, not only in SetReadOnly.
            IncreaseResolutionEnabled.IsReadOnly = _isReadOnly;
            VoltageCheck.IsReadOnly = _isReadOnly;
        }
    }
}
