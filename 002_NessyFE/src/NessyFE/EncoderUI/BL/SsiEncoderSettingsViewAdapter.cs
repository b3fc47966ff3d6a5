/*
 * Adapts an SSI encoder function element to bindable UI values for its settings page. Baudrate and
 * DataTimeout are bound directly to FE parameters, and Code reads and writes the FE through
 * callbacks. Clocking, frame width, first position bit, position data width and first repeated
 * position bit all go through an SsiEncoderSettingsCalculator. Each setter in that group hands the
 * new value to the calculator and commits the value the calculator settled on. It then copies
 * every calculator value back into both the UI and the FE, and refreshes the shared error list and
 * the upper limit of FirstRepPosBit.
 */
using System;
using System.Linq;
using Dorreren.FE.GenericUI.FEBinding;
using NessyFE.EncoderUI.Contracts;
using NessyFE.Encoder.Contracts;
using Dorreren.FE.Interfaces;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.EncoderUI.BL
{
    internal class SsiEncoderSettingsViewAdapter:ISsiEncoderSettingsViewAdapter
    {
        public SsiEncoderSettingsViewAdapter(ISsiEncoderFE fe, uint logicCycleTime, ushort ssiMasterMinBaudrate)
        {
            _fe = fe;
            // The cast keeps only the low eight bits: a cycle time of 10 stays 10, but 260 would
            // become 4.
            _logicCycleTime = (byte)logicCycleTime;
            _calc = CalculatorFactory.CreateSsiEncoderSettingsCalculator(_fe);

            // These bindings are held in _bindings and released in Dispose.
            Baudrate = (NumericUIData<ushort>)_bindings.Bind(_fe.Baudrate).UIData;
            Baudrate.IsVisible = _fe.IsMaster;
            // Raises the binding's minimum but never lowers it. For example, a bound minimum of
            // 100 with a master minimum of 187 gives 187.
            Baudrate.MinValue = Math.Max(Baudrate.MinValue, ssiMasterMinBaudrate);

            DataTimeout = (NumericUIData<byte>)_bindings.Bind(_fe.DataTimeout, SetDataTimeout).UIData;
            // The interval matches the cycle-time check in SetDataTimeout.
            DataTimeout.Interval = _logicCycleTime;

            Code = new UIData<SsiCode>();
            Code.SetValueCallback = SetCode;
            // Code has both callbacks, so reads always come from _fe.Code and never from a stored
            // UI value.
            Code.GetValueCallback = GetCode;

            Clocking = new UIData<SsiClocking>();
            // Clocking has no get callback. Its displayed value is pushed in by UpdateAllParams.
            Clocking.SetValueCallback = SetClocking;

            FrameWidth = FEToUIDataBinder.ToUIData(_fe.FrameWidth, SetFrameWidth);
            FirstPosBit = FEToUIDataBinder.ToUIData(_fe.FirstPosBit, SetFirstPosBit);
            // The UI range is the FE range shifted down by one, so an FE range of 1..32 shows as
            // 0..31.
            FirstPosBit.MinValue = (byte)(_fe.FirstPosBit.MinValue - 1);
            FirstPosBit.MaxValue = (byte)(_fe.FirstPosBit.MaxValue - 1);
            PosDataWidth = FEToUIDataBinder.ToUIData(_fe.PosDataWidth, SetPosDataWidth);
            FirstRepPosBit = FEToUIDataBinder.ToUIData(_fe.FirstRepPosBit, SetFirstRepPosBit);

            // This runs only after all UIData fields exist, because UpdateAllParams and the two
            // updates after it write to them.
            UpdateAllParams();
            UpdateUIParamValueRange();
            UpdateUIParamErrors();

            // Aggregates the error collections of all eight UI values into one summary.
            ErrorSummary = new AggregatingUIDataErrorCollection(
                Code.Errors, Clocking.Errors, Baudrate.Errors, FrameWidth.Errors, FirstPosBit.Errors, PosDataWidth.Errors, FirstRepPosBit.Errors,
                DataTimeout.Errors );
        }

        public virtual void Dispose()
        {
            _bindings.Dispose();
        }

        public UIData<SsiCode> Code { get; private set; }
        public UIData<SsiClocking> Clocking { get; private set; }
        public NumericUIData<ushort> Baudrate { get; private set; }
        public NumericUIData<byte> FrameWidth { get; private set; }
        public NumericUIData<byte> FirstPosBit { get; private set; }
        public NumericUIData<byte> PosDataWidth { get; private set; }
        public NumericUIData<byte> FirstRepPosBit { get; private set; }
        public NumericUIData<byte> DataTimeout { get; private set; }
        public IUIDataErrorCollection ErrorSummary { get; protected set; }

        /// <summary>
        /// A value is committed only if it is a whole multiple of the cycle time. With a cycle time
        /// of 10, 30 is accepted and 25 is left uncommitted. A cycle time of 0 makes the modulo
        /// throw.
        /// </summary>
        private void SetDataTimeout(SetValue data)
        {
            var newValue = Convert.ToByte(data.NewValue);
            if (newValue % _logicCycleTime == 0)  //must be multiple of cycle time
            {
                data.CommitValue();
            }
        }

        private void SetCode(SetValue data)
        {
            // Code skips the calculator: it is written straight to the FE and nothing else is
            // refreshed.
            _fe.Code = (SsiCode)data.NewValue;
            data.CommitValue();
        }
        private void GetCode(GetValue data)
        {
            data.OverrideReturnValue(_fe.Code);
        }

        private void SetClocking(SetValue data)
        {
            _calc.SetClocking((SsiClocking)data.NewValue);
            // Commits the calculator's clocking, which can differ from the requested value.
            data.CommitValue(_calc.Clocking);
            UpdateAllParams();
            UpdateUIParamErrors();
            UpdateUIParamValueRange();
        }

        private void SetFrameWidth(SetValue data)
        {
            _calc.SetFrameWidth((byte)data.NewValue);
            // Commits CfgVal, while UpdateAllParams then shows UserVal in the UI.
            data.CommitValue(_calc.FrameWidth.CfgVal);
            UpdateAllParams();
            UpdateUIParamErrors();
            UpdateUIParamValueRange();
        }

        private void SetFirstPosBit(SetValue data)
        {
            _calc.SetFirstPosBit((byte)data.NewValue);
            // Commits UserVal, matching the one-lower numbering set up for FirstPosBit in the
            // constructor.
            data.CommitValue(_calc.FirstPosBit.UserVal);
            UpdateAllParams();
            UpdateUIParamErrors();
            UpdateUIParamValueRange();
        }

        private void SetFirstRepPosBit(SetValue data)
        {
            _calc.SetFirstRepPosBit((byte)data.NewValue);
            // Like SetFirstPosBit and unlike the other setters, this commits the user value rather than the config value.
            data.CommitValue( _calc.FirstRepPosBit.UserVal);
            UpdateAllParams();
            UpdateUIParamErrors();
            UpdateUIParamValueRange();
        }

        private void SetPosDataWidth(SetValue data)
        {
            _calc.SetPosDataWidth((byte)data.NewValue);
            data.CommitValue(_calc.PosDataWidth.CfgVal);
            UpdateAllParams();
            UpdateUIParamErrors();
            UpdateUIParamValueRange();
        }

        /// <summary>
        /// The UI values receive the calculator's user values and the FE receives its config
        /// values, all inside one FE change transaction.
        /// </summary>
        private void UpdateAllParams()
        {
            using (_fe.BeginChangeTransaction())
            {
                FirstRepPosBit.SetValueDirectly(_calc.FirstRepPosBit.UserVal);
                // The repeated-position bit is shown only for double-telegram clocking.
                FirstRepPosBit.IsVisible = _calc.Clocking == SsiClocking.DoubleTelegramClocking;
                FirstPosBit.SetValueDirectly(_calc.FirstPosBit.UserVal);
                PosDataWidth.SetValueDirectly(_calc.PosDataWidth.UserVal);
                FrameWidth.SetValueDirectly(_calc.FrameWidth.UserVal);
                Clocking.SetValueDirectly(_calc.Clocking);
                // The FE writes come after the UI writes, so an exception here leaves the UI
                // already showing the calculator's values.
                try
                {
                    _fe.FirstRepPosBit.Value = _calc.FirstRepPosBit.CfgVal;
                    _fe.FirstPosBit.Value = _calc.FirstPosBit.CfgVal;
                    _fe.PosDataWidth.Value = _calc.PosDataWidth.CfgVal;
                    _fe.FrameWidth.Value = _calc.FrameWidth.CfgVal;
                }
                catch (ArgumentOutOfRangeException ae)
                {
                    // The exception is reported in debug builds and then rethrown unchanged; the
                    // using block still closes the transaction.
                    System.Diagnostics.Debug.Fail("Couldn't update FE parameters: " + ae.Message + "\nThis shouldn't happen because we dynamically adjust the range of the UI parameters.");
                    throw;
                }
            }
        }

        private void UpdateUIParamErrors()
        {
            // The same array of all calculator errors goes to each of the four calculator-driven
            // parameters, so each of them shows every error. Code, Clocking, Baudrate and
            // DataTimeout are not updated here.
            var allErrors = _calc.Errors.Cast< UIDataError>().ToArray();
            FirstRepPosBit.Errors.Set(allErrors);
            FirstPosBit.Errors.Set(allErrors);
            FrameWidth.Errors.Set(allErrors);
            PosDataWidth.Errors.Set(allErrors);
        }

        private void UpdateUIParamValueRange()
        {
            // Only the upper limit of FirstRepPosBit depends on the other settings. The
            // constructor applies it before computing the errors, and the setters apply it after.
            FirstRepPosBit.MaxValue = _calc.MaxFirstRepPosBit;
        }

        private readonly ISsiEncoderFE _fe;
        private readonly SsiEncoderSettingsCalculator _calc;
        private readonly FEToUIDataBindingContainer _bindings = new FEToUIDataBindingContainer();
        private readonly byte _logicCycleTime;
    }
}
