/*
 * View model for the offset page. It exposes CamShiftBL values to the view and holds two local
 * input fields for a new teach position and its offset. AddTeachPosCommand adds these to the BL's
 * shift list. Changes to the BL's ShiftList are re-raised as ConfiguredTeachPosList changes so the
 * bound list refreshes; the subscription made in the constructor is removed in Dispose.
 */
using System.Collections.Generic;
using System.ComponentModel;
using lib.WpfExtensions.Core.Command;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.ViewModels;
using NessyFE.CamShift.BL;
using NessyFE.CamShift.View;
using NessyFETypes.DMonExtendedMotionTypes;

namespace NessyFE.CamShift.ViewModel
{
	internal sealed class OffsetVM : BaseFePageViewModel<OffsetView>, IBuilderAware
	{
		private readonly NumericUIData<double> _newTeachPosValue;
		private readonly NumericUIData<double> _newPositionOffsetValue;
		private readonly CamShiftBL _camShiftBL;

		// ---------------------------------------------------------------------

		public OffsetVM(CamShiftBL bl)
			: base(CamShiftResourcePackage.Resources)
		{
			_camShiftBL = bl;
			// Unsubscribed in Dispose; without that, the BL's event would keep this view model
			// reachable.
			_camShiftBL.PropertyChanged += CamShiftBLOnPropertyChanged;

			AddTeachPosCommand = new DelegateCommand(ExecuteAddTeachPos, CanExecuteAddTeachPos);

			// Both inputs start at 0 and are owned by this view model, not by the BL.
			_newTeachPosValue = new NumericUIData<double>{Value = 0d, DefaultValue = 0d};
			_newPositionOffsetValue = new NumericUIData<double>{Value = 0d, DefaultValue = 0d};
		}
		private void CamShiftBLOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			// Only ShiftList is forwarded; other values reach the view through the IUIData objects
			// returned by the BL.
			if (propertyChangedEventArgs.PropertyName == nameof(CamShiftBL.ShiftList))
			{
				OnPropertyChanged(nameof(ConfiguredTeachPosList));
			}
		}

		// ---------------------------------------------------------------------

		private static bool CanExecuteAddTeachPos(object obj)
		{
			// The command is always enabled; any checking of the entered values is left to
			// AddShiftEntry.
			return true;
		}
		private void ExecuteAddTeachPos(object obj)
		{
			// The casts rely on both properties returning the NumericUIData<double> fields created
			// in the constructor.
			_camShiftBL.AddShiftEntry(((NumericUIData<double>)NewTeachPosValue).Value, ((NumericUIData<double>)NewPositionOffsetValue).Value);
			// Raised directly after the add, in addition to any ShiftList notification forwarded
			// from the BL.
			OnPropertyChanged(nameof(ConfiguredTeachPosList));
		}

		// ---------------------------------------------------------------------
		public void OnBuiltUp(string id)
		{
		}
		/// <summary>
		/// No tear-down work happens here; the event subscription is released in Dispose instead.
		/// </summary>
		public void OnTearingDown()
		{
		}

		// ---------------------------------------------------------------------
		public IUIData PositionUnitLabel
		{
			get
			{ return _camShiftBL.PositionUnitLabel; }
		}

		// ---------------------------------------------------------------------

		public override string GetPageTitle()
		{
			return HeadLine;
		}

		public override string HeadLine
		{
			get { return CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftOffsetPageTitle; }
		}

		public override string HeadText
		{
			get { return CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftOffsetPageInfoText; }
		}

		public override IEnumerable<int> HeadHighlightInputs
		{
			// Inputs 0, 1 and 2 of the block are highlighted, and a new list is built on each
			// read.
			get { return new List<int> {0, 1, 2}; }
		}

		public override IEnumerable<int> HeadHighlightOutputs
		{
			get
			{
				// Outputs 0, 1 and 2 are highlighted, matching the inputs.
				return new List<int> {0, 1, 2};
			}
		}

		// ---------------------------------------------------------------------

		public IUIData WrapAroundPeriod
		{
			get
			{ return _camShiftBL.WrapAroundPeriod; }
		}
		public IUIData WrapAroundOffset
		{
			get
			{ return _camShiftBL.WrapAroundOffset; }
		}

		public IUIData MotionInWrapAroundPeriod
		{
			get
			{ return _camShiftBL.MotionInWrapAroundPeriod; }
		}
		public IUIData MotionInWrapAroundOffset
		{
			get {				
				return _camShiftBL.MotionInWrapAroundOffset;
			}
		}

		public IUIData WrapAroundPeriodCorrect
		{
			get
			{
				return _camShiftBL.WrapAroundPeriodCorrect;
			}
		}
		public IUIData WrapAroundOffsetCorrect
		{
			get
			{
				return _camShiftBL.WrapAroundOffsetCorrect;
			}
		}

		public IUIData PositionRange
		{
			get
			{ return _camShiftBL.PositionRange; }
		}

		public IUIData NewTeachPosValue
		{
			get
			{ return _newTeachPosValue; }
		}
		public IUIData NewPositionOffsetValue
		{
			get { return _newPositionOffsetValue; }
		}

		public DelegateCommand AddTeachPosCommand { get; private set; }

		/// <summary>
		/// The BL's sorted list is passed through directly, so the view shows entries in ascending
		/// key order.
		/// </summary>
		public SortedList<double, TeachPosition> ConfiguredTeachPosList
		{
			get { return _camShiftBL.ShiftList; }
		}
		public IUIData PosAcceptanceTolerance
		{
			get { return _camShiftBL.PosAcceptanceTolerance; }
		}
		public override void Dispose()
		{
			// Detaching before base disposal stops later BL changes from raising events on a
			// disposed view model.
			_camShiftBL.PropertyChanged -= CamShiftBLOnPropertyChanged;
			base.Dispose();
		}
	}
}
