using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;
using System.ComponentModel;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
	/// <summary>
    /// Easy App ViewModel in the SM block for speed settings
    /// </summary>
    internal sealed class SmSpeedMonitoringVM : BaseFePageViewModel<SmSpeedMonitoringView>
    {
		#region private members
		
		private readonly SmSpeedMonitoringBL _smSpeedMonitoringBL;

		private UiExtenderDataInterpreter _smUiExtender;

		private string _toolTipHeadImage;

		private readonly SmSpeedMonitoringUiExtender _smUiExtenderData;

		private readonly MotionUiParameterAdapter _motionAdapter;

		#endregion

		#region constructors
		/// <summary>
		/// Standard-Constructor
		/// </summary>
		/// <param name="appStationaryMachineFE"></param>
		public SmSpeedMonitoringVM(EasyAppStationaryMachineFE appStationaryMachineFE)
					: base(EasyAppsResourcePackage.Resources)
		{
			// One adapter instance is shared by the UI extender data and the business logic, so
			// both see the same speed unit and motion settings.
			_motionAdapter = new MotionUiParameterAdapter(appStationaryMachineFE.MotionUI, appStationaryMachineFE.MotionIn1);
			_smUiExtenderData = new SmSpeedMonitoringUiExtender(appStationaryMachineFE, _motionAdapter);
			// This interpreter is given the page state callback and the reduced speed settings,
			// and is kept in a field only so that it stays alive with this page.
			_smUiExtender = new UiExtenderDataInterpreter(ChangeEasyAppState, EasyAppReducedSpeed);

			_smSpeedMonitoringBL = new SmSpeedMonitoringBL(appStationaryMachineFE, _motionAdapter);
			// The view binds to ReducedSpeedValue, which only forwards ReducedSpeed2; any change
			// on that object is raised as a change of the forwarding property so the binding
			// refreshes.
			_smSpeedMonitoringBL.ReducedSpeed2.PropertyChanged += OnReducedSpeed2OnPropertyChanged;

			// The footer is created after the business logic because it is given that instance.
			FooterProvider = new SpeedMonitoringFooter(_smSpeedMonitoringBL, appStationaryMachineFE);
	    }

		/// <summary>
		/// Any property change on ReducedSpeed2 is passed on, whatever the property name in the
		/// arguments.
		/// </summary>
		private void OnReducedSpeed2OnPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			OnPropertyChanged(nameof(ReducedSpeedValue));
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
		    return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle;
		}

		/// <summary>
		/// The title of the current page (large text).
		/// </summary>
		public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringHeaderTitle;

	    /// <summary>
		/// The image from speed and direction monitoring.
		/// </summary>
		public override System.Windows.Media.ImageSource HeadImage => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon.ToBitmapSource();

	    /// <summary>
		/// The image from speed and direction monitoring.
		/// </summary>
		public override System.Windows.Media.ImageSource HeadImagePopup => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon_ToolTip.ToBitmapSource();

	    /// <summary>
		/// The image text for the tooltip
		/// </summary>
		public override string ToolTipHeadImage
	    {
	        get => _toolTipHeadImage;
	        set => _toolTipHeadImage = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralHeadImageToolTip.SafeFormat(value);
	    }


		/// <summary>
        /// Returns the spinner edit of standstill speed
        /// </summary>
        public object StandStillSpeedValue => _smSpeedMonitoringBL.StandstillSpeed;

		/// <summary>
		/// Unit of speedwindow barely visible
		/// </summary>
		public string StandStillSpeedUnitString => _smSpeedMonitoringBL.MotionUiParameterAdapter.SelectedSpeedUnitString;

		/// <summary>
        /// Returns State of the StandStill position window
        /// </summary>
        public object WithStandstillPosWindow => _smSpeedMonitoringBL.WithStandstillPosWindow;

		/// <summary>
        /// Returns the spinner edit of position window
        /// </summary>
        public IUIData StandStillPosWindow => _smSpeedMonitoringBL.StandstillPosWindow;

		/// <summary>
        /// Returns the dependent spinner edit of reduced speed
        /// </summary>
        public IUIData ReducedSpeedValue => _smSpeedMonitoringBL.ReducedSpeed2;

		/// <summary>
        /// Returns the dependent spinner edit of reduced speed
        /// </summary>
        public IUIData MaxReducedSpeedValue => _smSpeedMonitoringBL.MaxSpeedLimit;


		/// <summary>
        /// Settings for GUI Surface reduced speed
        /// </summary>
        public UiExtenderData EasyAppReducedSpeed => _smUiExtenderData.EasyAppReducedSpeed2;

		/// <summary>
		/// Returns true, if the page is in the EasyApp mode.
		/// </summary>
		public bool IsEasyAppMode => true;

		#endregion

		#region overrides

		/// <summary>
		/// Releases the objects created in the constructor.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			// Unhooks the handler before disposing the business logic, so the handler added in the
			// constructor no longer refers to this page.
			_smSpeedMonitoringBL.ReducedSpeed2.PropertyChanged -= OnReducedSpeed2OnPropertyChanged;
            _smSpeedMonitoringBL.Dispose();
			// The adapter is created by this page, so this page disposes it; it is disposed after
			// the business logic that uses it.
			_motionAdapter.Dispose();
		}
		#endregion
	}
}
