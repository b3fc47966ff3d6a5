namespace NessyFE.PositionCrossCheck.ViewModel
{
    using Dorreren.FE.Common.BL;
    using NessyFE.PositionCrossCheck.Parameters;
    using NessyFE.PositionCrossCheck.Properties;
    using Dorreren.FE.Common.ViewModels;

    /// <summary>
    /// Extends the <see cref="UnitAndAxisVM"/> view model with
    /// the needed hooks for the position cross check function element.
    /// </summary>
    internal sealed class PosCrossCheckUnitAndAxisVM : UnitAndAxisVM
    {
        private readonly NFpccFE _fe;

        /// <summary>
        /// The wrap around state is applied once here and again on every check mode change, so the
        /// axis view matches the current mode from the start.
        /// </summary>
        public PosCrossCheckUnitAndAxisVM(NFpccFE fe, ExtendedMotionUiParameterAdapter adapter, ExtendedMotionUiParameterAdapter systemAdapter)
            : base(adapter, systemAdapter, UnitViewMode.SpeedAndPosAndAbsoluteInfo, AxisType.LinearAndRotatory)
        {
            this._fe = fe;
            this.UpdateWrapAround();
            // This handler keeps the view model alive through the check mode parameter until
            // Dispose unsubscribes it.
            this._fe.CheckMode.CheckMode.ValueChanged += this.CheckMode_ValueChanged;
        }

        public override void Dispose()
        {
            base.Dispose();
            // Must be paired with the subscription in the constructor; without it the parameter
            // keeps calling a disposed view model.
            this._fe.CheckMode.CheckMode.ValueChanged -= this.CheckMode_ValueChanged;
        }

        private void CheckMode_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            this.UpdateWrapAround();
        }

        /// <summary>
        /// Disables the wrap around period and resets it to its defaults when the
        /// check mode is in relative position only mode; enables it otherwise.
        /// </summary>
        private void UpdateWrapAround()
        {
            // In relative position only mode the period and offset are forced back to defaults, so
            // values typed in an earlier mode are lost.
            if (this._fe.CheckMode.CheckMode.Value == NFpccCheckModeCheckModeValues.RelativePositionOnly)
            {
                this.IsWrapAroundPeriodEnabled = false;

                this._fe.MotionUI.MotionScaling.WrapAround.Period.SetToDefault();
                this._fe.MotionUI.MotionScaling.WrapAround.Offset.SetToDefault();
            }
            else
            {

                this.IsWrapAroundPeriodEnabled = true;
            }
        }
    }
}
