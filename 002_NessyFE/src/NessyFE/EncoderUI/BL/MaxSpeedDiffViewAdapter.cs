/*
 * Connects the UI fields for the maximum speed difference to a MaxSpeedDiffCalculator and to the
 * front end's MaxSpeedDiff and UISpeedUnit. Every user edit, step command or axis type change goes
 * through ExecuteConfigChanges. That method lets the calculator act, copies all calculator results
 * back into the UI data and the front end, then refreshes the error lists. The calculator holds
 * the state; the UI data only mirrors it. Dispose must be called to unhook the AxisType handler
 * that the constructor attaches.
 */
namespace NessyFE.EncoderUI.BL
{
    using Dorreren.FE.GenericUI.FEBinding;
    using Dorreren.FE.Interfaces;
    using NessyFE.EncoderUI.Contracts;
    using NessyFE.Encoder.Contracts;
    using NessyFETypes.DMonUIMotionTypes;
    using lib.WpfExtensions.Core.Data;
    using System;
    using System.Diagnostics;
    using System.Linq;

    internal sealed partial class MaxSpeedDiffViewAdapter : IMaxSpeedDiffViewAdapter, IDisposable
    {
        private readonly MaxSpeedDiffCalculator _calculator;
        private readonly IEncoderFE _fe;

        public MaxSpeedDiffViewAdapter(IEncoderFE fe, uint logicCycleTime)
        {
            _fe = fe;
            // Until Dispose removes this handler, the front end's AxisType keeps a reference to
            // this adapter and keeps calling it.
            _fe.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;

            // From here on, the calculator's values are the source of truth that UpdateAllParams
            // pushes into the UI data and the front end.
            _calculator = CalculatorFactory.CreateMaxSpeedDiffCalculator(fe, logicCycleTime);

            IsWithMonitoring =
                new UIData<bool> { SetValueCallback = SetIsWithMonitoring };

            ConfigValue = _fe.MaxSpeedDiff.ToUIData(SetConfigValue);
            // The config value can only be changed through IncreaseConfigValue and
            // DecreaseConfigValue, so SetConfigValue never applies anything.
            ConfigValue.IsReadOnly = true;

            // The default is the calculator's initial user value, and the range allows only zero
            // or more.
            UserValue = new NumericUIData<double>
                {
                    Value = _calculator.UserValue,
                    DefaultValue = _calculator.UserValue,
                    MinValue = 0,
                    MaxValue = double.MaxValue,
                    SetValueCallback = SetUserValue
                };
            UserUnit = _fe.UISpeedUnit.ToUIData(SetUserUnit);
            UpdateAllowedUserUnits();

            ConfigUnit = _fe.UISpeedUnit.ToBaseUIData();
            ConfigUnit.IsReadOnly = true;

            // Gathers the error lists of all five fields, so one collection shows every problem.
            ErrorSummary = new AggregatingUIDataErrorCollection(
                new[]
                    {
                        IsWithMonitoring.Errors, UserUnit.Errors, ConfigUnit.Errors,
                        UserValue.Errors, ConfigValue.Errors
                    });

            // The initial sync writes the calculator state into the UI and the front end, then
            // loads the calculator's current errors.
            UpdateAllParams();
            UpdateErrors(null);
        }

        public void Dispose()
        {
            _fe.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;
        }

        private void AxisType_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateAllowedUserUnits();
            ExecuteConfigChanges(() => _calculator.OnChangeAxisType(_fe.MotionScaling.AxisType.Value));
        }
        
        public UIData<bool> IsWithMonitoring { get; private set; }
        public ChoiceUIData<GlbUI_MotionSpeedUnitValues> UserUnit { get; private set; }
        public UIData<GlbUI_MotionSpeedUnitValues> ConfigUnit { get; private set; }
        public NumericUIData<double> UserValue { get; private set; }
        public NumericUIData<short> ConfigValue { get; private set; }
        public IUIDataErrorCollection ErrorSummary { get; private set; }

        public void IncreaseConfigValue()
        {
            ExecuteConfigChanges(() => _calculator.IncreaseConfigValue());
        }

        public void DecreaseConfigValue()
        {
            ExecuteConfigChanges(() => _calculator.DecreaseConfigValue());
        }

        private void SetIsWithMonitoring(SetValue data)
        {
            ExecuteConfigChanges(() => _calculator.SetIsWithMonitoring((bool)data.NewValue));
        }

        private static void SetConfigValue(SetValue data)
        {
            // Debug.Fail only acts in debug builds. In release builds the new value is silently
            // dropped.
            Debug.Fail("It's not allowed to set the config value. Use IncreaseConfigValue() or DecreaseConfigValue().");
        }

        private void SetUserValue(SetValue data)
        {
            ExecuteConfigChanges(() => _calculator.SetUserValue((double)data.NewValue));
        }

        private void SetUserUnit(SetValue data)
        {
            ExecuteConfigChanges(() => _calculator.SetUserUnit((GlbUI_MotionSpeedUnitValues)data.NewValue));
        }

        /// <summary>
        /// Catching the action's exception lets UpdateAllParams still run, so the UI stays in step
        /// with whatever state the calculator reached. If both steps throw, the action's exception
        /// is the one reported, for example a failing SetUserValue rather than a later update
        /// failure.
        /// </summary>
        private void ExecuteConfigChanges(Action action)
        {
            Exception actionError = null;
            try
            {
                action();
            }
            catch (Exception error)
            {
                actionError = error;
            }

            Exception updateError = null;
            try
            {
                UpdateAllParams();
            }
            catch (Exception error)
            {
                updateError = error;
            }

            UpdateErrors(actionError ?? updateError);
        }

        private void UpdateAllParams()
        {
            // The using block ends the transaction even if a write throws; that exception then
            // reaches ExecuteConfigChanges or the constructor.
            using (_fe.BeginChangeTransaction())
            {
                IsWithMonitoring.SetValueDirectly(_calculator.IsWithMonitoring);
                ConfigValue.SetValueDirectly(_calculator.ConfigValue);
                UserValue.SetValueDirectly(_calculator.UserValue);
                UserUnit.SetValueDirectly(_calculator.Unit.UserVal);
                ConfigUnit.SetValueDirectly(_calculator.Unit.CfgVal);

                // The front end is written after the UI data, from the same calculator values.
                _fe.MaxSpeedDiff.Value = _calculator.ConfigValue;
                _fe.UISpeedUnit.Value = _calculator.Unit.UserVal;
            }
        }

        private void UpdateErrors(Exception unexpectedError)
        {
            // An unexpected exception replaces the calculator errors on both value fields and then
            // returns. The other fields' error lists are left as they were.
            if (unexpectedError != null)
            {
                Debug.Fail("An unexpected exception occured. This shouldn't happen: the calculator must inform about errors with the XXXErrors-properties!");
                ConfigValue.Errors.Set(new[] { new UIDataError(unexpectedError) });
                UserValue.Errors.Set(new[] { new UIDataError(unexpectedError) });
                return;
            }

            // Cast throws if any entry in the calculator's error lists is not a UIDataError.
            ConfigValue.Errors.Set(_calculator.ConfigValueErrors.Cast<UIDataError>());
            UserValue.Errors.Set(_calculator.UserValueErrors.Cast<UIDataError>());
        }
    }
}
