/*
 * Copies speed and position units from the system adapter into the view model, but only for the
 * sections the view shows. It is enabled only when both sides agree on the axis type and a shown
 * unit differs. It re-queries when either selected unit or the linear flag changes in the view
 * model.
 */
using System.ComponentModel;
using Dorreren.FE.Common.BL;

namespace Dorreren.FE.Common.ViewModels.AdoptCommands
{
	public sealed class AdoptUnitsFromInputCommand : BaseAdoptFromInputCommand
	{
		public AdoptUnitsFromInputCommand(UnitAndAxisVM vm, Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter systemAdapter)
			: base(vm, systemAdapter)
		{
			VM.PropertyChanged += VM_PropertyChanged;
			VM.MotionIsLinear.PropertyChanged += MotionIsLinear_PropertyChanged;
		}

		public override void Dispose()
		{
			base.Dispose();
			VM.PropertyChanged -= VM_PropertyChanged;
			VM.MotionIsLinear.PropertyChanged -= MotionIsLinear_PropertyChanged;
		}

		private void VM_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			if (propertyChangedEventArgs.PropertyName == nameof(UnitAndAxisVM.SelectedSpeedUnit) ||
				propertyChangedEventArgs.PropertyName == nameof(UnitAndAxisVM.SelectedPositionUnit))
			{
				OnCanExecuteChanged();
			}
		}

		private void MotionIsLinear_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			OnCanExecuteChanged();
		}

		public override void Execute(object parameter)
		{
			// A hidden section keeps the view model's own unit, so only visible units come from
			// the adapter.
			var tmpSpeed = VM.SpeedVisible == System.Windows.Visibility.Visible ? SystemAdapter.SelectedSpeed : VM.SelectedSpeedUnit;
			var tmpPos = VM.PositionsVisible == System.Windows.Visibility.Visible ? SystemAdapter.SelectedPosition : VM.SelectedPositionUnit;
			VM.DoAdoptUnitsFromInput(tmpSpeed, tmpPos);
		}

		protected override bool CanExecuteCore()
		{
			var tmpIsLinear = VM.MotionIsLinear.Value;
			if (tmpIsLinear != SystemAdapter.MotionIsLinear)
			{
				return false;
			}

			// This mirrors Execute: for a hidden section the adapter's unit is compared with
			// itself, so that section can never enable the command. For example, if positions are
			// hidden and only the speed units differ, the method returns true.
			var tmpSpeed = VM.SpeedVisible == System.Windows.Visibility.Visible ? VM.SelectedSpeedUnit : SystemAdapter.SelectedSpeed;
			var tmpPos = VM.PositionsVisible == System.Windows.Visibility.Visible ? VM.SelectedPositionUnit : SystemAdapter.SelectedPosition;
			if (SystemAdapter.SelectedSpeed != tmpSpeed || SystemAdapter.SelectedPosition != tmpPos)
			{
				return true;
			}
			return false;
		}
	}
}
