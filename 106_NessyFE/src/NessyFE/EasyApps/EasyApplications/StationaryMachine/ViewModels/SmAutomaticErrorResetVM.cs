using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Media.Imaging;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using NessyFE.EasyApps.Properties;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
	/// <summary>
    /// Easy App ViewModel in the SM block for speed settings
    /// </summary>
    internal sealed class SmAutomaticErrorResetVM : BaseFePageViewModel<SmAutomaticErrorResetView>
    {
		#region private members

		/// <summary>
		/// Holds every setting on this page; only ErrorResetModeWithout gets a handler here.
		/// </summary>
		private readonly SmAutomaticErrorResetBL _autoResetBL;

		private string _toolTipHeadImage;
		#endregion

		#region constructors
		/// <summary>
		/// Standard-Constructor
		/// </summary>
		/// <param name="appStationaryMachineFE"></param>
		public SmAutomaticErrorResetVM(EasyAppStationaryMachineFE appStationaryMachineFE)
					: base(EasyAppsResourcePackage.Resources)
		{
			_autoResetBL = new SmAutomaticErrorResetBL(appStationaryMachineFE);
			// WarningVisibility depends on ErrorResetModeWithout, so a change there must be raised
			// as a change of WarningVisibility; the handler is removed in Dispose.
			_autoResetBL.ErrorResetModeWithout.PropertyChanged += OnErrorResetModeWithoutOnPropertyChanged;

			PrepareImages();
		}

		/// <summary>
		/// Any property change on the mode object is passed on, whatever the property name in the
		/// arguments.
		/// </summary>
		private void OnErrorResetModeWithoutOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(nameof(WarningVisibility));
		}

		/// <summary>
		/// Builds six diagrams once, a normal and a tooltip version for each of the three reset
		/// modes and for the general page, each with its own overlay XML resource.
		/// </summary>
		private void PrepareImages()
		{
			// Unlike the reaction time page, the overlay is applied straight to the resource
			// bitmap without copying it to a new bitmap first.
			Bitmap resultAutoRest = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset.OverlayImage("NessyFE.EasyApp.AutomaticErrorReset.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetImage = ImageHelper.LoadBitmap(resultAutoRest, false);

			Bitmap resultAutoRestTooltip = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Tooltip.OverlayImage("NessyFE.EasyApp.AutomaticErrorReset.Tooltip.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetImageTooltip = ImageHelper.LoadBitmap(resultAutoRestTooltip, false);

			Bitmap resultAutoRestSpeed = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed.OverlayImage("NessyFE.EasyApp.AutomaticErrorResetDependsOnSpeed.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetDependsOnSpeedImage = ImageHelper.LoadBitmap(resultAutoRestSpeed, false);
			
			Bitmap resultAutoRestSpeedTooltip = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_DependsOnSpeed_Tooltip.OverlayImage("NessyFE.EasyApp.AutomaticErrorResetDependsOnSpeed.Tooltip.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetDependsOnSpeedImageTooltip = ImageHelper.LoadBitmap(resultAutoRestSpeedTooltip, false);

			Bitmap resultAutoRestWoSpeed = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed.OverlayImage("NessyFE.EasyApp.AutomaticErrorResetIndependedOnSpeed.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetIndependedOnSpeedImage = ImageHelper.LoadBitmap(resultAutoRestWoSpeed, false);

			Bitmap resultAutoRestWoSpeedTooltip = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_IndependedOnSpeed_Tooltip.OverlayImage("NessyFE.EasyApp.AutomaticErrorResetIndependedOnSpeed.Tooltip.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetIndependedOnSpeedImageTooltip = ImageHelper.LoadBitmap(resultAutoRestWoSpeedTooltip, false);

			Bitmap resultAutoRestWo = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without.OverlayImage("NessyFE.EasyApp.AutomaticErrorResetWithout.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetWithoutImage = ImageHelper.LoadBitmap(resultAutoRestWo, false);

			Bitmap resultAutoRestWoTooltip = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_AutomaticErrorReset_Without_Tooltip.OverlayImage("NessyFE.EasyApp.AutomaticErrorResetWithout.Tooltip.xml", EasyAppsResourcePackage.Resources);
			AutoErrorResetWithoutImageTooltip = ImageHelper.LoadBitmap(resultAutoRestWoTooltip, false);
		}

		#endregion

		#region properties


		/// <see cref="Nessy.CommonFE.ViewModels.BaseFePageViewModel.GetPageTitle"/>
		public override string GetPageTitle()
		{
		    return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_AutomaticErrorResetPageTitle;
		}

		/// <summary>
		/// The title of the current page (large text).
		/// </summary>
		public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderTitle;
	    /// <summary>
		/// The image from speed and direction monitoring.
		/// </summary>
		public override System.Windows.Media.ImageSource HeadImage => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedCrossCheck.ToBitmapSource();

	    /// <summary>
		/// The image from speed and direction monitoring.
		/// </summary>
		public override System.Windows.Media.ImageSource HeadImagePopup => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip.ToBitmapSource();

	    /// <summary>
		/// The image text for the tooltip
		/// </summary>
		public override string ToolTipHeadImage 
	    {
	        get => _toolTipHeadImage;
	        set => _toolTipHeadImage = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralHeadImageToolTip.SafeFormat(value);
	    }

		/// <summary>
		/// Returns true, if the page is an EasyApp dialog.
		/// </summary>
		public override bool IsEasyAppDialog => true;

		/// <summary>
		/// Error Reset Mode Without image settings.
		/// </summary>
		public IUIData ErrorResetModeWithout => _autoResetBL.ErrorResetModeWithout;

		/// <summary>
		/// Returns Description
		/// </summary>
		public IUIData ErrorResetModeDependsOnAbsoluteSpeed => _autoResetBL.ErrorResetModeDependsOnAbsoluteSpeed;

		/// <summary>
		/// Returns Description
		/// </summary>
		public object ErrorResetModeIndependentFromAbsoluteSpeed => _autoResetBL.ErrorResetModeIndependentFromAbsoluteSpeed;

		/// <summary>
		/// Returns true, if LogicBlock is active (in Program Flow)
		/// </summary>
		public IUIData AutoErrorResetEnabled => _autoResetBL.ErrorResetModeEnabled;

		/// <summary>
		/// Returns the visibility for the warning image
		/// </summary>
		public Visibility WarningVisibility => (bool)ErrorResetModeWithout.Value?Visibility.Hidden:Visibility.Visible;

		/// <summary>
		/// Auto Error Reset To image settings with overlay.
		/// </summary>
		public BitmapSource AutoErrorResetImage { get; private set; }

		/// <summary>
		/// Auto Error Reset To image settings with overlay.
		/// </summary>
		public BitmapSource AutoErrorResetImageTooltip { get; private set; }

		/// <summary>
		/// Auto Error Reset Dependent On Speed image settings with overlay.
		/// </summary>
		public BitmapSource AutoErrorResetDependsOnSpeedImage { get; private set; }

		/// <summary>
		/// Auto Error Reset Dependent On Speed image settings with overlay.
		/// </summary>
		public BitmapSource AutoErrorResetDependsOnSpeedImageTooltip { get; private set; }

		/// <summary>
		/// Auto Error Reset Independent from Speed image settings with overlay.
		/// </summary>
		public BitmapSource AutoErrorResetIndependedOnSpeedImage { get; private set; }

		/// <summary>
		/// Auto Error Reset Independent from Speed image settings with overlay.
		/// </summary>
		public BitmapSource AutoErrorResetIndependedOnSpeedImageTooltip { get; private set; }

		/// <summary>
		/// Auto Error Reset Without image settings.
		/// </summary>
		public BitmapSource AutoErrorResetWithoutImage { get; private set; }

		/// <summary>
		/// Auto Error Reset Without image settings.
		/// </summary>
		public BitmapSource AutoErrorResetWithoutImageTooltip { get; private set; }
		
		#endregion

		/// <summary>
		/// Removes the handler added in the constructor; the business logic itself is not disposed
		/// here.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			_autoResetBL.ErrorResetModeWithout.PropertyChanged -= OnErrorResetModeWithoutOnPropertyChanged;

		}
	}
}
