/*
 * Page view model for the encoder's position range, offset and wrap-around period settings. It
 * passes the adapter's UI data through for binding. It picks small and large wrap-around
 * illustrations from the WrapAroundPeriodEnabled value and raises change notifications for both
 * images whenever that value changes. The footer shows the adapter's filtered error summary.
 */
using System.Reflection;
using System.Windows.Media;
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.FooterData;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels {
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  internal sealed class PositionRangePageViewModel : BasePageViewModel<PositionRangePage> {
    private readonly IPositionRangeViewAdapter _viewAdapter;
    private readonly AggregatingUIDataErrorCollection _errorSummary;

    public PositionRangePageViewModel(IPositionRangeViewAdapter viewAdapter, IResourcePackage resources)
      : base(resources) {
      _viewAdapter = viewAdapter;

      var errorFilter = new ErrorFilter(resources);
      _errorSummary = new AggregatingUIDataErrorCollection(errorFilter.Filter, _viewAdapter.ErrorSummary);
      FooterProvider = new ErrorCollectionFooter(_errorSummary);

      // Without this subscription the wrap-around images would keep showing the state from the
      // first binding.
      _viewAdapter.WrapAroundPeriodEnabled.PropertyChanged += WrapAroundPeriodEnabledChanged;
    }

    /// <summary>
    /// Only raises notifications; both images are computed on every get, so bindings that read them
    /// again pick up the new state.
    /// </summary>
    private void WrapAroundPeriodEnabledChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
      OnPropertyChanged(nameof(ImgWrapAround_Small));
      OnPropertyChanged(nameof(ImgWrapAround_Large));
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);

      if (disposing) _errorSummary.Dispose();

      _viewAdapter.WrapAroundPeriodEnabled.PropertyChanged -= WrapAroundPeriodEnabledChanged;
    }
    public override string HeadLine
      => Title;

    public override string HeadText
      => Resources.Strings.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Header;

    /// <summary>
    /// Loads the warning icon from the shared FE resource package instead of this page's resources.
    /// </summary>
    public ImageSource ImgWarningIcon
      => Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Icon_Navigation_Fehler.ToBitmapSource();

    /// <summary>
    /// PositionOffset binds to the adapter's OffsetMachineDigit value under a different name.
    /// </summary>
    public IUIData PositionOffset
      => _viewAdapter.OffsetMachineDigit;

    public IUIData PositionRange
      => _viewAdapter.PositionRange;

    public IUIData Type => _viewAdapter.Type;

    public IUIData PositionUnitLabel
      => _viewAdapter.PositionUnitLabel;

    public override string Title => Resources.Strings.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Title;

    public IUIData WrapAroundPeriod => _viewAdapter.WrapAroundPeriod;

    public IUIData WrapAroundPeriodEnabled => _viewAdapter.WrapAroundPeriodEnabled;

    /// <summary>
    /// Value is unboxed straight to bool, so it must hold a bool; a null value would throw. True
    /// selects the enabled picture and false the disabled one, in both sizes.
    /// </summary>
    public ImageSource ImgWrapAround_Small => (bool)WrapAroundPeriodEnabled.Value ? Resources.Bin.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Small.ToBitmapSource() : Resources.Bin.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Small.ToBitmapSource();
    public ImageSource ImgWrapAround_Large => (bool)WrapAroundPeriodEnabled.Value ? Resources.Bin.NF13005_V2_SSI_Encoder_WrapAround_Enabled_Large.ToBitmapSource() : Resources.Bin.NF13005_V2_SSI_Encoder_WrapAround_Disabled_Large.ToBitmapSource();

  }
}
