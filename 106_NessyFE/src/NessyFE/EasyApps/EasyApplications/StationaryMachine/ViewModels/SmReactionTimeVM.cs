using System.Drawing;
using System.Windows.Media.Imaging;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
	/// <summary>
	/// VM for the Reaction time depending on cross checksum
	/// </summary>
	internal sealed class SmReactionTimeVM : BaseFePageViewModel<SmReactionTimeView>
	{
		#region private members

		private readonly SmReactionTimeBL _reactionTimeBL;

		private string _toolTipHeadImage;

		#endregion

		#region constructors

		/// <summary>
		/// Standard-Constructor
		/// </summary>
		/// <param name="appStationaryMachineFE"></param>
		public SmReactionTimeVM(EasyAppStationaryMachineFE appStationaryMachineFE)
					: base(EasyAppsResourcePackage.Resources)
		{
			// The business logic is created before the images are prepared and is the only source
			// of the reaction time value shown on this page.
			_reactionTimeBL = new SmReactionTimeBL(appStationaryMachineFE);

			PrepareImages();
		}

		/// <summary>
		/// Builds both reaction time diagrams once, in the constructor, so the bound properties
		/// never change afterwards and raise no change notification.
		/// </summary>
		private void PrepareImages()
		{
			Bitmap origImageReactionTime = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_ReactionTime;
			// The resource bitmap is redrawn onto a new bitmap of the same pixel size, and the
			// overlay is drawn on that new bitmap instead of on the resource bitmap itself.
			Bitmap imageReactionTime = new Bitmap(origImageReactionTime.Width, origImageReactionTime.Height);
			Graphics.FromImage(imageReactionTime)
				.DrawImage(origImageReactionTime, new Rectangle(0, 0, imageReactionTime.Width, imageReactionTime.Height), 0, 0,
					imageReactionTime.Width, imageReactionTime.Height, GraphicsUnit.Pixel);

			// The overlay layout comes from the named XML resource; the tooltip diagram below uses
			// its own XML, so the two layouts can differ.
			Bitmap resultReactionTime = imageReactionTime.OverlayImage("NessyFE.EasyApp.ReactionTime.xml", EasyAppsResourcePackage.Resources);
			ImgReactionTime = ImageHelper.LoadBitmap(resultReactionTime, false);


			// Same copy-then-overlay steps as above, applied to the larger tooltip version of the
			// diagram.
			Bitmap origImageReactionTimeTooltip = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_ReactionTime_Tooltip;
			Bitmap imageReactionTimeToopip = new Bitmap(origImageReactionTimeTooltip.Width, origImageReactionTimeTooltip.Height);
			Graphics.FromImage(imageReactionTimeToopip)
				.DrawImage(origImageReactionTimeTooltip, new Rectangle(0, 0, imageReactionTimeToopip.Width, imageReactionTimeToopip.Height), 0, 0,
					imageReactionTimeToopip.Width, imageReactionTimeToopip.Height, GraphicsUnit.Pixel);

			Bitmap resultReactionTimeTooltip = imageReactionTimeToopip.OverlayImage("NessyFE.EasyApp.ReactionTime.Tooltip.xml", EasyAppsResourcePackage.Resources);
			ImgReactionTimeTooltip = ImageHelper.LoadBitmap(resultReactionTimeTooltip, false);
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
		    return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_ReactionTimePageTitle;
		}

		/// <summary>
		/// The title of the current page (large text).
		/// </summary>
		public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_ReactionTimeHeaderTitle;

	    /// <summary>
		/// The image from safe stop.
		/// </summary>
		public override System.Windows.Media.ImageSource HeadImage => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon_SafeStop.ToBitmapSource();

	    /// <summary>
		/// The image from safe stop.
		/// </summary>
		public override System.Windows.Media.ImageSource HeadImagePopup => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon_SafeStop_ToolTip.ToBitmapSource();

	    /// <summary>
		/// The image text for the tooltip
		/// </summary>
		public override string ToolTipHeadImage
	    {
	        get => _toolTipHeadImage;
	        // The stored text is always the general tooltip format string with the assigned value
	        // inserted, so the getter never returns the raw value.
	        set => _toolTipHeadImage = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralHeadImageToolTip.SafeFormat(value);
	    }


		/// <summary>
		/// Returns the reaction time in ms
		/// </summary>
		public IUIData ReactionTime => _reactionTimeBL.ReactionTime;

		/// <summary>
		/// Reaction Time image settings with overlay.
		/// </summary>
		public BitmapSource ImgReactionTime { get; private set; }

		/// <summary>
		/// Reaction Time image settings with overlay.
		/// </summary>
		public BitmapSource ImgReactionTimeTooltip { get; private set; }
		#endregion
	}
}
