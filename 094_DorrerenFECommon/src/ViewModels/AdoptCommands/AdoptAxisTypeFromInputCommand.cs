/*
 * Copies the axis type from the system adapter into the view model, then its speed and position
 * units, and, when the function id is 3001, its wrap-around values. The command is enabled only
 * while the adapter's linear flag differs from the view model's. It re-queries that state each
 * time the view model's linear flag changes.
 */
namespace Dorreren.FE.Common.ViewModels.AdoptCommands
{
	public sealed class AdoptAxisTypeFromInputCommand : BaseAdoptFromInputCommand
	{
		public AdoptAxisTypeFromInputCommand(UnitAndAxisVM vm, Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter systemAdapter)
			: base(vm, systemAdapter)
		{
			VM.MotionIsLinear.PropertyChanged += MotionIsLinear_PropertyChanged;
		}

		public override void Dispose()
		{
			base.Dispose();
			VM.MotionIsLinear.PropertyChanged -= MotionIsLinear_PropertyChanged;
		}

		private void MotionIsLinear_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
		{
			OnCanExecuteChanged();
		}

		public override void Execute(object parameter)
		{
			VM.DoAdoptAxisType(SystemAdapter.MotionIsLinear);
			var tmpSpeed = SystemAdapter.SelectedSpeed;
			var tmpPos = SystemAdapter.SelectedPosition;
			VM.DoAdoptUnitsFromInput(tmpSpeed, tmpPos);
			if (VM.FE.FunctionId == 3001)
			{
				VM.DoAdoptWrapAroundFromInput(SystemAdapter);
			}
		}

		protected override bool CanExecuteCore()
		{
			var tmpIsLinear = SystemAdapter.MotionIsLinear;
			return tmpIsLinear != VM.MotionIsLinear.Value;
		}
	}
}
