using System.Collections.Generic;
using System.Windows;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using NessyFE.EasyAppStationaryMachine;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
	/// <summary>
    /// Easy App ViewModel in the SM block for speed settings
    /// </summary>
    internal sealed class SmMachineParameterVM : BaseFePageViewModel<SmMachineParameterView>
    {
		#region private members
		
		private readonly SmMachineParameterBL _machineParamBL;

		private readonly MotionUiParameterAdapter _motionUiParameterAdapter;

		#endregion

		#region constructors

		/// <summary>
		/// Standard-Constructor
		/// </summary>
		/// <param name="appStationaryMachineFe"></param>
        /// <param name="motionUiParameterAdapter"></param>
        /// <param name="referenceMotion"></param>
        public SmMachineParameterVM(EasyAppStationaryMachineFE appStationaryMachineFe, MotionUiParameterAdapter motionUiParameterAdapter, MotionUiParameterAdapter referenceMotion)
					: base(EasyAppsResourcePackage.Resources)
		{
		    // The same adapter is given to the business logic and kept here, so the position unit
		    // lists and the footer use the same unit settings.
		    _machineParamBL = new SmMachineParameterBL(appStationaryMachineFe, motionUiParameterAdapter);
		    _motionUiParameterAdapter = motionUiParameterAdapter;
		    // The footer shows both unit kinds from the page adapter together with the reference
		    // motion adapter.
		    FooterProvider = new UnitFooter(UnitViewMode.SpeedAndPositions, _motionUiParameterAdapter, referenceMotion);
	    }

		#endregion

		#region properties

		/// <summary>
		/// Returns true, if the page is an EasyApp dialog.
		/// </summary>
		public override bool IsEasyAppDialog => true;

		/// <see cref="Nessy.CommonFE.ViewModels.BaseFePageViewModel.GetPageTitle"/>
		public override string GetPageTitle()
		{
		    return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterPageTitle;
		}

		/// <summary>
		/// The title of the current page (large text).
		/// </summary>
		public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterPageHeaderTitle;

        /// <summary>
        /// The text of the current page (large text).
        /// </summary>
        public override string HeadText => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterPageHeaderText;

		/// <summary>
		/// Return the list of Position Units from ViewModel
		/// </summary>
		public IEnumerable<PositionUnit> PositionUnitList => (bool)MotionLinear.Value
					? _motionUiParameterAdapter.LinearPositionUnitList
					: _motionUiParameterAdapter.RotatoryPositionUnitList;

        /// <summary>
		/// Return the inactive mechanical delay
		/// </summary>
		public IUIData MechanicalDelay => _machineParamBL.MechanicalPeriod;

		/// <summary>
		/// Returns the inactive coupling to motor
		/// </summary>
		public IUIData CouplingModeInelastic => _machineParamBL.CouplingModeInelastic;

		/// <summary>
		/// Returns the inactive coupling to motor elastic (default)
		/// </summary>
		public IUIData CouplingModeElastic => _machineParamBL.CouplingModeElastic;

		/// <summary>
		/// Returns the inactive coupling to motor elastic and swing-up
		/// </summary>
		public IUIData CouplingModeElasticSwingUp => _machineParamBL.CouplingModeElasticSwingUp;

        /// <summary>
		/// Get or sets if motion type is rotatory
		/// </summary>
		public IUIData MotionRotatory => _machineParamBL.MotionRotatory;

        /// <summary>
		/// Get or sets if motion type is linear
		/// </summary>
		public IUIData MotionLinear => _machineParamBL.MotionLinear;

        /// <summary>
		/// Returns the image for this coupling
		/// </summary>
		public IUIData ImgInelastic => _machineParamBL.ImgInelastic;

		/// <summary>
		/// Returns the image tooltip for this coupling
		/// </summary>
		public IUIData ImgInelasticToolTip => _machineParamBL.ImgInelasticToolTip;

		/// <summary>
		/// Returns the image for this coupling
		/// </summary>
		public IUIData ImgElastic => _machineParamBL.ImgElastic;

		/// <summary>
		/// Returns the image tooltip for this coupling
		/// </summary>
		public IUIData ImgElasticToolTip => _machineParamBL.ImgElasticToolTip;

		/// <summary>
		/// Returns the image for this coupling
		/// </summary>
		public IUIData ImgSwingingElastic => _machineParamBL.ImgSwingingElastic;

		/// <summary>
		/// Returns the image tooltip for this coupling
		/// </summary>
		public IUIData ImgSwingingElasticToolTip => _machineParamBL.ImgSwingingElasticToolTip;

		/// <summary>
		/// Returns the image diagram for this coupling
		/// </summary>
		public IUIData ImgSwingingElasticDiagram => _machineParamBL.ImgSwingingElasticDiagram;

		/// <summary>
		/// Returns the image diagram tooltip for this coupling
		/// </summary>
		public IUIData ImgSwingingElasticDiagramToolTip => _machineParamBL.ImgSwingingElasticDiagramToolTip;

		/// <summary>
		/// Returns the image diagram for this coupling
		/// </summary>
		public IUIData ImgElasticDiagram => _machineParamBL.ImgElasticDiagram;

		/// <summary>
		/// Returns the image diagram tooltip for this coupling
		/// </summary>
		public IUIData ImgElasticToolTipDiagram => _machineParamBL.ImgElasticDiagramToolTip;

		/// <summary>
		/// Returns the image diagram for this coupling
		/// </summary>
		public IUIData ImgInelasticDiagram => _machineParamBL.ImgInelasticDiagram;

		/// <summary>
		/// Returns the image diagram tooltip for this coupling
		/// </summary>
		public IUIData ImgInelasticToolTipDiagram => _machineParamBL.ImgInelasticDiagramToolTip;

		/// <summary>
		/// Spinner Visibility
		/// </summary>
		public IUIData<Visibility> CouplingModeElasticSwingUpVisibility => _machineParamBL.CouplingModeElasticSwingUpVisibility;

        /// <summary>
        /// The speed unit choice handled by the business logic.
        /// </summary>
        public ChoiceUIData<SpeedUnit> SpeedUnits => _machineParamBL.SpeedUnits;

        /// <summary>
        /// The position unit choice handled by the business logic; the list of choices comes from
        /// PositionUnitList.
        /// </summary>
        public ChoiceUIData<PositionUnit> PositionUnits => _machineParamBL.PositionUnits;
        #endregion
	}
}
