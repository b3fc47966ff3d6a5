using System.ComponentModel;
using System.Windows.Media.Imaging;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using NessyFE.EasyAppStationaryMachine;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
	/// <summary>
    /// VM for encoder page in the SM Block
    /// </summary>
    internal sealed class SmEncoderVM : BaseFePageViewModel<SmEncoderView>
    {
		#region private members

		/// <summary>
		/// Supplies the connection and SSI state for both encoders and raises PropertyChanged when
		/// they change.
		/// </summary>
		private readonly SmEncoderBL _encoderBL;

		private readonly BitmapSource _encoderSsiImage;

		private readonly BitmapSource _encoderOtherImage;

		private readonly string _encoder1Text;

		private readonly string _encoder2Text;

		#endregion

		#region constructors
		/// <summary>
		/// Standard-Constructor
		/// </summary>
		/// <param name="easyAppStationaryMachineFE"></param>
		public SmEncoderVM(EasyAppStationaryMachineFE easyAppStationaryMachineFE)
					: base(EasyAppsResourcePackage.Resources)
		{
			_encoderBL = new  SmEncoderBL(easyAppStationaryMachineFE);
			// Both images are loaded once and shared by Encoder1Image and Encoder2Image, which
			// only choose between these two instances.
			_encoderSsiImage = ImageHelper.LoadBitmap(EasyAppsResourcePackage.Resources.Bin.EncoderSsi, false);
			_encoderOtherImage = ImageHelper.LoadBitmap(EasyAppsResourcePackage.Resources.Bin.EncoderOther, false);

		    // The connected texts are chosen once, here, and are not updated when the business
		    // logic raises PropertyChanged; only the images are refreshed.
		    _encoder1Text = _encoderBL.IsEncoder1Connected
                                ? EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder1
                                : EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected;

		    _encoder2Text = _encoderBL.IsEncoder2Connected
		                        ? EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder2
		                        : EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected;

            _encoderBL.PropertyChanged += EncoderBLOnPropertyChanged;
		}
		public override void Dispose()
		{
			base.Dispose();
			_encoderBL.PropertyChanged -= EncoderBLOnPropertyChanged;
		}

		/// <summary>
		/// Any change reported by the business logic refreshes both encoder images, whatever the
		/// property name, because each image depends only on its SSI flag.
		/// </summary>
		private void EncoderBLOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			OnPropertyChanged(nameof(Encoder1Image));
			OnPropertyChanged(nameof(Encoder2Image));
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
		    return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EncoderPageTitle;
		}

		/// <summary>
		/// The title of the current page (large text).
		/// </summary>
		public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EncoderPageHeaderTitle;

		/// <summary>
		/// The text of the current page (large text).
		/// </summary>
		public override string HeadText => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EncoderPageHeaderText;

		/// <summary>
		/// Returns the assigned image for Encoder1.
		/// </summary>
	    public BitmapSource Encoder1Image => _encoderBL.IsEncoder1Ssi ? _encoderSsiImage : _encoderOtherImage;

		/// <summary>
		/// Returns the assigned image for Encoder2.
		/// </summary>
		public BitmapSource Encoder2Image => _encoderBL.IsEncoder2Ssi ? _encoderSsiImage : _encoderOtherImage;

		/// <summary>
		/// Returns the default encoder1 text ("...(not connected, assigned)").
		/// </summary>
		public string Encoder1Text => _encoder1Text;

		/// <summary>
		/// Returns the default encoder2 text ("...(not connected, assigned)").
		/// </summary>
		public string Encoder2Text => _encoder2Text;
		#endregion
	}
}
