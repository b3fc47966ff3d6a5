/*
 * Connects the encoder FE's position scaling to editable UI data and keeps the FE, the view and
 * two calculators in step. The constructor builds one calculator for scaling and one for speed
 * acquisition resolution, then does a first refresh. It subscribes to axis type, speed dimension
 * and increase-resolution changes. Every change path follows the same pattern: it runs the
 * calculator updates in a try block and captures any exception. In the finally block it recomputes
 * the assistant values, writes all results into the view and the FE in one change transaction,
 * reloads an open assistant and sets the field errors. Dispose must detach exactly the handlers
 * the constructor attached.
 */
using System;
using System.Diagnostics;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.GenericUI.FEBinding;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFETypes.DMonUIMotionTypes;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Norvatec.Nessy.Misc.Utils;
using EncoderSystemType = NessyFE.EncoderUI.Contracts.EncoderSystemType;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class ScalingViewAdapter : IScalingViewAdapter
    {
        private readonly IEncoderFE _fe;
        private readonly ScalingCalculator _scalingCalc;
        private readonly SpeedAcquisitionResolutionCalculator _speedAcquisitionResCalc;
        /// <summary>
        /// Assistant from the last CreateAssistant call; null when none was created or the system
        /// type has no assistant. UpdateAssi reloads it after every refresh.
        /// </summary>
        private ScalingAssistantViewAdapter _assi;

        public ScalingViewAdapter(IEncoderFE fe, uint logicCycleTime)
        {
            _fe = fe;

            // Read-only; the getter queries the FE on every read, so the shown type always follows
            // the FE's current state.
            SystemType = new UIData<EncoderSystemType>
            {
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetSystemType,
                IsReadOnly = true
            };

            // Both fields share one setter callback, which range-checks and commits the edit and
            // then recomputes everything.
            PosNumerator = _fe.UIPosNumerator.ToUIData(SetPosNumeratorOrDenominator);
            PosDenominator = _fe.UIPosDenominator.ToUIData(SetPosNumeratorOrDenominator);

            _scalingCalc = CalculatorFactory.CreateScalingCalculator(fe);
            _speedAcquisitionResCalc = CalculatorFactory.CreateSpeedAcquisitionResolutionCalculator(fe, logicCycleTime);

            // Initial text only; UpdateAllParams replaces it on every refresh.
            SpeedAcquisitionResolution = new StringUIData
            {
                Value = _speedAcquisitionResCalc.SpeedAcquisitionResolution.FormattedValue,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                IsReadOnly = true
            };

            // The same refresh the handlers run, with no error, so constructing the adapter
            // already writes calculator results back into the FE.
            ScalingAssistantCalculator assiCalculator = RecalculateAssiValues();
            UpdateAllParams(assiCalculator);
            UpdateErrors(null);

            // Combines the four error collections so the page can show a single summary.
            ErrorSummary = new AggregatingUIDataErrorCollection(
                SystemType.Errors,
                PosNumerator.Errors,
                PosDenominator.Errors,
                SpeedAcquisitionResolution.Errors);

            _fe.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;

            // The speed-dimension source is chosen in this order: IUIMotionType on Motion first,
            // else IEncoderFeV2's UISpeedDimensionIsLinear. If neither applies, nothing is
            // subscribed.
            IUIMotionType motion = _fe.Motion as IUIMotionType;
            IEncoderFeV2 fefe = _fe as IEncoderFeV2;
            if (motion != null)
                motion.SpeedDimension.ValueChanged += SpeedDimension_ValueChanged;
            else if (fefe != null)
                fefe.UISpeedDimensionIsLinear.ValueChanged += SpeedDimension_ValueChanged;

            // Optional on the FE; when null, increase-resolution changes are not followed.
            if (_fe.IncreaseResolutionEnabled != null)
                _fe.IncreaseResolutionEnabled.ValueChanged += IncreaseResolutionEnabled_ValueChanged;
        }

        public bool IsSsiV2
        {
            get
            {
                return _fe is IEncoderSsiv2FE;
            }
        }

        public void Dispose()
        {
            // Repeats the constructor's casts and null checks so each handler is removed from the
            // same source it was added to.
            _fe.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;

            IUIMotionType motion = _fe.Motion as IUIMotionType;
            IEncoderFeV2 fefe = _fe as IEncoderFeV2;
            if (motion != null)
                motion.SpeedDimension.ValueChanged -= SpeedDimension_ValueChanged;
            else if (fefe != null)
                fefe.UISpeedDimensionIsLinear.ValueChanged -= SpeedDimension_ValueChanged;

            if (_fe.IncreaseResolutionEnabled != null)
                _fe.IncreaseResolutionEnabled.ValueChanged -= IncreaseResolutionEnabled_ValueChanged;
        }

        public UIData<EncoderSystemType> SystemType { get; private set; }

        public NumericUIData<uint> PosNumerator { get; private set; }
        public NumericUIData<uint> PosDenominator { get; private set; }

        public StringUIData SpeedAcquisitionResolution { get; private set; }
        public IUIDataErrorCollection ErrorSummary { get; private set; }

        public event Action SystemTypeChanged;

        public IScalingAssistantViewAdapter CreateAssistant()
        {
            // No assistant for this system type; _assi is cleared so UpdateAssi stops reloading an
            // earlier assistant.
            if (SystemType.Value == EncoderSystemType.LinearWithLinarEncoder)
            {
                _assi = null;
                return null;
            }

            _assi = new ScalingAssistantViewAdapter(this, _fe);
            return _assi;
        }

        private void AxisType_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            Exception unexpectedError = null;

            try
            {
                // The reset comes first because it also sets the view numerator and denominator to
                // their defaults, which the two Update calls below then read.
                ResetAllParametersToDefaultValues();

                _scalingCalc.ChangeSystemType(SystemType.Value);
                _scalingCalc.Update(PosNumerator.Value, PosDenominator.Value);

                _speedAcquisitionResCalc.ChangeSystemType(SystemType.Value);
                _speedAcquisitionResCalc.Update(PosNumerator.Value, PosDenominator.Value);
            }
            catch (Exception ex)
            {
                unexpectedError = ex;
            }
            finally
            {
                // Raised even when the try block failed, and before the values are recomputed, so
                // subscribers still see the old numbers in the view.
                EventHelper.Fire(SystemTypeChanged);

                // immediately update the UIDatas with the new default values
                ScalingAssistantCalculator assiCalculator = RecalculateAssiValues();
                UpdateAllParams(assiCalculator);
                UpdateAssi();

                UpdateErrors(unexpectedError);
            }
        }

        private void SpeedDimension_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            Exception unexpectedError = null;

            try
            {
                // A speed dimension change only switches the system type. Numerator and
                // denominator keep their current values and are neither reset nor re-fed.
                _scalingCalc.ChangeSystemType(SystemType.Value);

                _speedAcquisitionResCalc.ChangeSystemType(SystemType.Value);
            }
            catch (Exception ex)
            {
                unexpectedError = ex;
            }
            finally
            {
                EventHelper.Fire(SystemTypeChanged);

                ScalingAssistantCalculator assiCalculator = RecalculateAssiValues();
                UpdateAllParams(assiCalculator);
                UpdateAssi();

                UpdateErrors(unexpectedError);
            }
        }

        private void IncreaseResolutionEnabled_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            Exception unexpectedError = null;

            try
            {
                // Only the scaling calculator takes this flag; the speed acquisition calculator is
                // not updated here.
                _scalingCalc.SetIncreaseResolutionEnabled(_fe.IncreaseResolutionEnabled.Value);
            }
            catch (Exception ex)
            {
                unexpectedError = ex;
            }
            finally
            {
                ScalingAssistantCalculator assiCalculator = RecalculateAssiValues();
                UpdateAllParams(assiCalculator);
                UpdateAssi();

                UpdateErrors(unexpectedError);
            }
        }

        private void SetPosNumeratorOrDenominator(SetValue data)
        {
            Exception unexpectedError = null;

            try
            {
                // Check the range of the NumericUIData so the trace file contains a nice status text if we fail (as we will do in some tests)
                if (!((NumericUIData<uint>)data.UIData).IsBetweenMinMax(Convert.ToUInt32(data.NewValue)))
                    throw new ArgumentOutOfRangeException("data", "The value is not within the allowed min/max range.");

                data.CommitValue();

                // Both calculators read the values back from the UI data, so the one just
                // committed and the unchanged other one are used together.
                _scalingCalc.Update(PosNumerator.Value, PosDenominator.Value);

                _speedAcquisitionResCalc.Update(PosNumerator.Value, PosDenominator.Value);
            }
            catch (Exception ex)
            {
                unexpectedError = ex;
            }
            finally
            {
                ScalingAssistantCalculator assiCalculator = RecalculateAssiValues();
                UpdateAllParams(assiCalculator);
                UpdateAssi();

                UpdateErrors(unexpectedError);
            }
        }

        private void GetSystemType(GetValue data)
        {
            // Overriding the return value makes every read of SystemType derive from the FE
            // instead of a stored value.
            data.OverrideReturnValue(_fe.GetSystemType());
        }

        /// <summary>
        /// Takes over the values from the passing calculator and updates IEncoderFE.
        /// </summary>
        public void TakeOver(ScalingAssistantCalculator assiCalculator)
        {
            Exception unexpectedError = null;

            try
            {
                // Feeds the assistant's user values rather than the view's. The given calculator,
                // not a recalculated one, is written to the FE below, so its increments, gear and
                // mechanic factors are kept.
                _scalingCalc.Update(assiCalculator.UserPosNumerator, assiCalculator.UserPosDenominator);

                _speedAcquisitionResCalc.Update(assiCalculator.UserPosNumerator, assiCalculator.UserPosDenominator);
            }
            catch (Exception ex)
            {
                unexpectedError = ex;
            }
            finally
            {
                UpdateAllParams(assiCalculator);
                UpdateAssi();

                UpdateErrors(unexpectedError);
            }
        }

        /// <summary>
        /// Calculates the required scaling assistant values based on the current view values.
        /// </summary>
        private ScalingAssistantCalculator RecalculateAssiValues()
        {
            // A new calculator on each call, fed from the scaling calculator's user values and not
            // from the UI data, which can lag until UpdateAllParams runs.
            ScalingAssistantCalculator assiCalculator = CalculatorFactory.CreateScalingAssistantCalculator(_fe);
            assiCalculator.RecalculateAssiValues(_scalingCalc.PosNumerator.UserVal, _scalingCalc.PosDenominator.UserVal);
            return assiCalculator;
        }

        /// <summary>
        /// Updates the error messages of numerator and denominator controls.
        /// </summary>
        /// <param name="unexpectedError">Error while updating one of our controls. If null we can trust the calculator values to be valid.</param>
        private void UpdateErrors(Exception unexpectedError)
        {
            if (unexpectedError != null)
            {
                // Debug.Fail only acts in debug builds. The same exception is then placed on both
                // fields instead of the calculator's errors.
                Debug.Fail("An unexpected exception occured. This shouldn't happen: the calculator must inform about errors with the XXXErrors-properties!");

                PosNumerator.Errors.Set(new UIDataError(unexpectedError));
                PosDenominator.Errors.Set(new UIDataError(unexpectedError));
                return;
            }

            // Without an exception, the field errors come entirely from the scaling calculator.
            PosNumerator.Errors.Set(_scalingCalc.PosNumeratorErrors.Cast<UIDataError>());
            PosDenominator.Errors.Set(_scalingCalc.PosDenominatorErrors.Cast<UIDataError>());
        }

        /// <summary>
        /// Updates the view with the calculated values in the calculator.
        /// </summary>
        private void UpdateAllParams(ScalingAssistantCalculator assiCalculator)
        {
            // ReSharper disable once UnusedVariable
            using (_fe.BeginChangeTransaction())
            {
                // All writes below happen inside one FE change transaction opened by the using
                // block.
                PosNumerator.SetValueDirectly(_scalingCalc.PosNumerator.UserVal);
                PosDenominator.SetValueDirectly(_scalingCalc.PosDenominator.UserVal);
                SpeedAcquisitionResolution.SetValueDirectly(_speedAcquisitionResCalc.SpeedAcquisitionResolution.FormattedValue);

                // The checked cast throws OverflowException for a CfgVal above 65535; for example,
                // 70000 throws while 500 passes to CoalesceToMinMax. That exception is not caught
                // by the calling handlers, because this method runs in their finally blocks.
                _fe.PosNumerator.Value = _fe.PosNumerator.CoalesceToMinMax(checked((ushort)_scalingCalc.PosNumerator.CfgVal));
                _fe.PosDenominator.Value = _fe.PosDenominator.CoalesceToMinMax(checked((ushort)_scalingCalc.PosDenominator.CfgVal));
                // User-level values go to the FE's UI fields, each passed through that field's
                // CoalesceToMinMax.
                _fe.UIPosNumerator.Value = _fe.UIPosNumerator.CoalesceToMinMax(_scalingCalc.PosNumerator.UserVal);
                _fe.UIPosDenominator.Value = _fe.UIPosDenominator.CoalesceToMinMax(_scalingCalc.PosDenominator.UserVal);

                // Assistant results are mirrored into the FE so they are stored with the
                // configuration.
                _fe.UIIncrPerRotation.Value = _fe.UIIncrPerRotation.CoalesceToMinMax(assiCalculator.IncrPerRotation);
                _fe.UIGearFactorNumerator.Value = _fe.UIGearFactorNumerator.CoalesceToMinMax(assiCalculator.GearFactorNumerator);
                _fe.UIGearFactorDenominator.Value = _fe.UIGearFactorDenominator.CoalesceToMinMax(assiCalculator.GearFactorDenominator);
                _fe.UIMechanicFactorNumerator.Value = _fe.UIMechanicFactorNumerator.CoalesceToMinMax(assiCalculator.MechanicFactorNumerator);
                _fe.UIMechanicFactorDenominator.Value = _fe.UIMechanicFactorDenominator.CoalesceToMinMax(assiCalculator.MechanicFactorDenominator);

                // Raw and rounded resolution values are written as given, without coalescing.
                _fe.SpeedAcquisitionResolution.Value.Value = _speedAcquisitionResCalc.SpeedAcquisitionResolution.Value;
                _fe.SpeedAcquisitionResolution.RoundedValue.Value = _speedAcquisitionResCalc.SpeedAcquisitionResolution.RoundedValue;
            }
        }

        /// <summary>
        /// Reset all view values to the default value (but do not change the FE object).
        /// </summary>
        private void ResetAllParametersToDefaultValues()
        {
            // ReSharper disable once UnusedVariable
            using (_fe.BeginChangeTransaction())
            {
                // Sets the FE's configured and UI-level scaling parameters to their defaults
                // inside one change transaction.
                _fe.PosNumerator.SetToDefault();
                _fe.PosDenominator.SetToDefault();
                _fe.UIPosNumerator.SetToDefault();
                _fe.UIPosDenominator.SetToDefault();
                _fe.UIIncrPerRotation.SetToDefault();
                _fe.UIGearFactorNumerator.SetToDefault();
                _fe.UIGearFactorDenominator.SetToDefault();
                _fe.UIMechanicFactorNumerator.SetToDefault();
                _fe.UIMechanicFactorDenominator.SetToDefault();

                // The view takes the FE's UI defaults, and the speed resolution text is blank
                // until the next UpdateAllParams fills it.
                PosNumerator.SetValueDirectly(_fe.UIPosNumerator.DefaultValue);
                PosDenominator.SetValueDirectly(_fe.UIPosDenominator.DefaultValue);
                SpeedAcquisitionResolution.SetValueDirectly(string.Empty);
            }
        }

        private void UpdateAssi()
        {
            if (_assi != null)
                _assi.ReloadParameters();
        }
    }
}
