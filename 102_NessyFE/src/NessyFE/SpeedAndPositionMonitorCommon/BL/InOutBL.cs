/*
 * Exposes selected inputs of a function block's parameter set as bindable UIData<bool> objects,
 * each tied to one entry of Inputs that is found by casting an enum member to an index. Every
 * UIData gets a get callback that reads the entry's Activated flag and a set callback that writes
 * it back, so the parameter set stays the one store of each flag. The one-argument constructor
 * builds six such objects and then subscribes to InOutParamterChanged so that outside changes
 * refresh the bound views. The two-argument constructor runs it first and then adds
 * MutePositionMon. Dispose removes the subscription, so the parameter set no longer calls back
 * into this object.
 */
using System;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL
{
    /// <summary>
    /// Klasse für alle Inouts welche von der FI vorausgesetzt werden
    /// </summary>
    public sealed class InOutBL : IInOutBL, IDisposable
    {
        /// <summary>
        /// The parameter set that every callback reads and writes. The constructor dereferences it
        /// at once, so it must not be null.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        /// <summary>
        /// Konstruktur ohne Position Input
        /// </summary>
        /// <param name="inOutParamter">InOuts der Funktion</param>
        public InOutBL( IFunctionBlockInOutParamter inOutParamter )
        {
            // Stored before any UIData is built, because each initializer below and every callback
            // index into it.
            _inOutParamter = inOutParamter;
            // Value is seeded from the flag as it is now and Label from the input's description.
            // Later reads and writes go through the two callbacks. The same pattern repeats for
            // each input below and differs only in the enum member used as index.
            StandstillAckEnable = new UIData<bool>
            {
                Value = _inOutParamter.Inputs[ (int)InModuleInputs.StandstillAckEnable ].Activated,
                Label = _inOutParamter.Inputs[ (int)InModuleInputs.StandstillAckEnable ].InOutDescription,
                SetValueCallback = SetStandstillAckEnable,
                GetValueCallback = GetStandstillAckEnable
            };

            ForwardDirection = new UIData<bool>
            {
                Value = _inOutParamter.Inputs[ (int)InModuleInputs.ForwardDirection ].Activated,
                Label = _inOutParamter.Inputs[ (int)InModuleInputs.ForwardDirection].InOutDescription,
                SetValueCallback = SetForwardDirection,
                GetValueCallback = GetForwardDirection
            };

            BackwardDirection = new UIData<bool>
            {
                Value = _inOutParamter.Inputs[ (int)InModuleInputs.BackwardDirection ].Activated,
                Label = _inOutParamter.Inputs[ (int)InModuleInputs.BackwardDirection ].InOutDescription,
                SetValueCallback = SetBackwardDirection,
                GetValueCallback = GetBackwardDirection
            };

            // InputSpeedEnable and StandstillAckEnable use the same callback pair layout: one
            // reader and one writer per flag, both bound to the same Inputs entry.
            InputSpeedEnable = new UIData<bool>
            {
                Value = _inOutParamter.Inputs[ (int)InModuleInputs.InputSpeedEnable ].Activated,
                Label = _inOutParamter.Inputs[ (int)InModuleInputs.InputSpeedEnable ].InOutDescription,
                SetValueCallback = SetInputSpeedEnable,
                GetValueCallback = GetInputSpeedEnable
            };

            // RampSelect1 and RampSelect2 are two independent flags, each kept in its own Inputs
            // entry.
            RampSelect1 = new UIData<bool>
            {
                Value = _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect1 ].Activated,
                Label = _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect1 ].InOutDescription,
                SetValueCallback = SetRampSelect1,
                GetValueCallback = GetRampSelect1
            };

            RampSelect2 = new UIData<bool>
            {
                Value = _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect2 ].Activated,
                Label = _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect2 ].InOutDescription,
                SetValueCallback = SetRampSelect2,
                GetValueCallback = GetRampSelect2
            };

            // Subscribed last, so the handler cannot run before all six UIData properties exist.
            // Dispose removes this handler again.
            _inOutParamter.InOutParamterChanged += OnInOutParamterOnInOutParamterChanged;
        }

        #region On...
        /// <summary>
        /// Runs whenever the parameter set raises InOutParamterChanged. It asks bound views to
        /// re-read Value for the four inputs listed, and their get callbacks then return the
        /// current flags.
        /// </summary>
        private void OnInOutParamterOnInOutParamterChanged()
        {
            StandstillAckEnable.OnPropertyChanged( nameof( StandstillAckEnable.Value ) );
            ForwardDirection.OnPropertyChanged( nameof( ForwardDirection.Value ) );
            BackwardDirection.OnPropertyChanged( nameof( BackwardDirection.Value ) );
            InputSpeedEnable.OnPropertyChanged( nameof( InputSpeedEnable.Value ) );
        }

        #endregion

        #region Properties

        /// <summary>
        /// MutePositionMon
        /// </summary>
        public UIData<bool> MutePositionMon { get; private set; }

        /// <summary>
        /// InputSpeedEnable
        /// </summary>
        public UIData<bool> InputSpeedEnable { get; private set; }

        /// <summary>
        /// Constructor mit Position Input
        /// </summary>
        /// <param name="inOutParamter">InOuts der Funktion</param>
        /// <param name="MutePositionMonInput">PositionMon Input ( ja / nein )</param>
        public InOutBL( IFunctionBlockInOutParamter inOutParamter, bool MutePositionMonInput )
            : this( inOutParamter )
        {
            // Only this constructor creates MutePositionMon, so after the one-argument constructor
            // the property stays null. Its index comes from InOutInputs rather than
            // InModuleInputs.
            MutePositionMon = new UIData<bool>
            {
                Value = _inOutParamter.Inputs[ (int)InOutInputs.MutePositionMon ].Activated,
                Label = _inOutParamter.Inputs[ (int)InOutInputs.MutePositionMon ].InOutDescription,
                SetValueCallback = SetMutePositionMon,
                GetValueCallback = GetMutePositionMon
            };
        }

        #endregion

        #region Get/SetValueCallbacks

        /// <summary>
        /// Read callback for MutePositionMon. It hands the live Activated flag to data, so a read
        /// returns the value held in the parameter set.
        /// </summary>
        private void GetMutePositionMon( GetValue data )
        {
            data.OverrideReturnValue( _inOutParamter.Inputs[ (int)InOutInputs.MutePositionMon ].Activated );
        }
        /// <summary>
        /// Write callback. It unboxes the new value, stores it in the input entry, signals the
        /// change on the parameter set and only then commits the value.
        /// </summary>
        private void SetMutePositionMon( SetValue data )
        {
            // Unboxing throws if NewValue is null or is not a boxed bool. In that case nothing is
            // stored, signalled or committed.
            var newValue = (bool)data.NewValue;
            _inOutParamter.Inputs[ (int)InOutInputs.MutePositionMon ].Activated = newValue;
            // Tells the parameter set that an input flag changed, so its listeners can react.
            _inOutParamter.SetInOutParamterChanged();

            // Committed last, so an exception in the steps above leaves the UIData value
            // uncommitted.
            data.CommitValue();
        }

        /// <summary>
        /// Same read pattern as GetMutePositionMon, indexed by InModuleInputs.InputSpeedEnable.
        /// </summary>
        private void GetInputSpeedEnable( GetValue data )
        {
            data.OverrideReturnValue( _inOutParamter.Inputs[ (int)InModuleInputs.InputSpeedEnable ].Activated );
        }

        /// <summary>
        /// Same write order as SetMutePositionMon: store the flag, signal the change, then commit.
        /// </summary>
        private void SetInputSpeedEnable( SetValue data )
        {
            var newValue = (bool)data.NewValue;
            _inOutParamter.Inputs[ (int)InModuleInputs.InputSpeedEnable ].Activated = newValue;
            _inOutParamter.SetInOutParamterChanged();

            data.CommitValue();
        }

        /// <summary>
        /// StandstillAckEnable
        /// </summary>
        public UIData<bool> StandstillAckEnable { get; private set; }

        /// <summary>
        /// Liest den Wert der StandstillAckEnable Flag aus.
        /// </summary>
        /// <param name="data">Data</param>
        private void GetStandstillAckEnable( GetValue data )
        {
            data.OverrideReturnValue( _inOutParamter.Inputs[ (int)InModuleInputs.StandstillAckEnable ].Activated );
        }

        /// <summary>
        /// Schreibt den Wert der StandstillAckEnable Flag
        /// </summary>
        /// <param name="data">Data</param>
        private void SetStandstillAckEnable( SetValue data )
        {
            // The cast throws on a null or non-bool NewValue before anything is written.
            var newValue = (bool)data.NewValue;
            _inOutParamter.Inputs[ (int)InModuleInputs.StandstillAckEnable ].Activated = newValue;
            // Signalled before CommitValue, as in the other direction and standstill setters.
            _inOutParamter.SetInOutParamterChanged();

            data.CommitValue();
        }

        /// <summary>
        /// RampSelect1
        /// </summary>
        public UIData<bool> RampSelect1 { get; private set; }

        /// <summary>
        /// Liest den Wert der RampSelect1 Flag aus.
        /// </summary>
        /// <param name="data">Data</param>
        private void GetRampSelect1( GetValue data )
        {
            // Returns the stored RampSelect1 flag, not the UIData's cached Value.
            data.OverrideReturnValue( _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect1 ].Activated );
        }

        /// <summary>
        /// Schreibt den Wert der RampSelect1 Flag
        /// </summary>
        /// <param name="data">Data</param>
        private void SetRampSelect1( SetValue data )
        {
            // Stores the flag in the RampSelect1 entry and then commits.
            var newValue = (bool)data.NewValue;
            _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect1 ].Activated = newValue;

            data.CommitValue();
        }

        /// <summary>
        /// RampSelect2
        /// </summary>
        public UIData<bool> RampSelect2 { get; private set; }

        /// <summary>
        /// Liest den Wert der RampSelect2 Flag aus.
        /// </summary>
        /// <param name="data">Data</param>
        private void GetRampSelect2( GetValue data )
        {
            // Returns the stored RampSelect2 flag.
            data.OverrideReturnValue( _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect2 ].Activated );
        }

        /// <summary>
        /// Schreibt den Wert der RampSelect2 Flag
        /// </summary>
        /// <param name="data">Data</param>
        private void SetRampSelect2( SetValue data )
        {
            // Stores the flag in the RampSelect2 entry and then commits.
            var newValue = (bool)data.NewValue;
            _inOutParamter.Inputs[ (int)InModuleInputs.RampSelect2 ].Activated = newValue;

            data.CommitValue();
        }

        /// <summary>
        /// ForwardDirection
        /// </summary>
        public UIData<bool> ForwardDirection { get; private set; }

        /// <summary>
        /// Liest den Wert der ForwardDirection Flag aus.
        /// </summary>
        /// <param name="data">Data</param>
        private void GetForwardDirection( GetValue data )
        {
            // Returns the stored ForwardDirection flag.
            data.OverrideReturnValue( _inOutParamter.Inputs[ (int)InModuleInputs.ForwardDirection ].Activated );
        }

        /// <summary>
        /// Schreibt den Wert der ForwardDirection Flag
        /// </summary>
        /// <param name="data">Data</param>
        private void SetForwardDirection( SetValue data )
        {
            // Same store, signal, commit order as the other direction setter.
            var newValue = (bool)data.NewValue;
            _inOutParamter.Inputs[ (int)InModuleInputs.ForwardDirection ].Activated = newValue;
            _inOutParamter.SetInOutParamterChanged();

            data.CommitValue();
        }

        /// <summary>
        /// BackwardDirection
        /// </summary>
        public UIData<bool> BackwardDirection { get; private set; }

        /// <summary>
        /// Liest den Wert der BackwardDirection Flag aus.
        /// </summary>
        /// <param name="data">Data</param>
        private void GetBackwardDirection( GetValue data )
        {
            // Returns the stored BackwardDirection flag.
            data.OverrideReturnValue( _inOutParamter.Inputs[ (int)InModuleInputs.BackwardDirection ].Activated );
        }

        /// <summary>
        /// Schreibt den Wert der BackwardDirection Flag
        /// </summary>
        /// <param name="data">Data</param>
        private void SetBackwardDirection( SetValue data )
        {
            // The cast throws on a null or non-bool NewValue before anything is written.
            var newValue = (bool)data.NewValue;
            _inOutParamter.Inputs[ (int)InModuleInputs.BackwardDirection ].Activated = newValue;
            _inOutParamter.SetInOutParamterChanged();

            data.CommitValue();
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Only detaches the change handler. The UIData objects and the parameter set are left as
        /// they are.
        /// </summary>
        public void Dispose()
        {
            _inOutParamter.InOutParamterChanged -= OnInOutParamterOnInOutParamterChanged;
        }

        #endregion
    }
}
