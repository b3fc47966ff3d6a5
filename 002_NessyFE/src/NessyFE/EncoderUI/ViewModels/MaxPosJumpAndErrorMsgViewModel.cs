/*
 * Page view model for the maximum position jump and error-message inhibit settings. It exposes the
 * adapter's UI data objects directly for binding and chooses its title by whether the encoder is
 * SSI V2. The footer shows the adapter's error summary after filtering by ErrorFilter.
 */
using System.Reflection;
using System.Windows;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.FooterData;
using static Norvatec.Nessy.Misc.Utils.StringHelper;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels {
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  internal sealed class MaxPosJumpAndErrorMsgViewModel : BasePageViewModel<MaxPosJumpAndErrorMsgPage> {
    private readonly IMaxPosJumpAndErrorMsgViewAdapter _viewAdapter;
    private readonly AggregatingUIDataErrorCollection _errorSummary;

    public MaxPosJumpAndErrorMsgViewModel(IMaxPosJumpAndErrorMsgViewAdapter viewAdapter, IResourcePackage resources)
      : base(resources) {
      _viewAdapter = viewAdapter;
      var errorFilter = new ErrorFilter(resources);
      _errorSummary = new AggregatingUIDataErrorCollection(errorFilter.Filter, _viewAdapter.ErrorSummary);
      FooterProvider = new ErrorCollectionFooter(_errorSummary);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
      if (disposing) {
        // Only the error summary is disposed here; the view adapter is left alone.
        _errorSummary.Dispose();
      }
    }

    public override string Title {
      get {
        // SSI V2 encoders get the combined position-jump and error-message title; others get the
        // inhibit-error-message title.
        if(_viewAdapter.IsEncoderSsiV2)
        {
          return Resources.Strings.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Title;
        }
        else
        {
          return Resources.Strings.cl0DorrerenFunctionElementsEncoderUIInhibitErrorMsgConfigPage_Title;
        }
      }
    }

    /// <summary>
    /// HeadLine reuses Title, so both follow the SSI V2 switch.
    /// </summary>
    public override string HeadLine
      => Title;

    public IUIData MaxPosJumpEnabled
      => _viewAdapter.MaxPosJumpEnabled;

    public IUIData PositionUnitLabel
      => _viewAdapter.PositionUnitLabel;

    public IUIData SpeedUnitLabel
      => _viewAdapter.SpeedUnitLabel;

    public NumericUIData<double> MaxPosJumpValue
      => _viewAdapter.MaxPosJumpValue;

    public IUIData InhibitErrorMsgEnabled
      => _viewAdapter.InhibitErrorMsgEnabled;

    public IUIData MaxSpeedJumpEnabled
      => _viewAdapter.MaxSpeedJumpEnabled;

    public IUIData MaxSpeedJumpValue
      => _viewAdapter.MaxSpeedJumpValue;

    /// <summary>
    /// Fills the general enable-input option text with this page's inhibit-input name through
    /// SafeFormat. The format string comes from the shared FE resource package, and the argument
    /// comes from this page's own resources.
    /// </summary>
    public string EnableInhibitErrorMsgInput
      => Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralEnableInputOption,
        Resources.Strings.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_InputInhibitErrorMsg);

    /// <summary>
    /// Maps the SSI V2 flag to a WPF Visibility so XAML can bind to it directly; Collapsed also
    /// removes the element from layout.
    /// </summary>
    public Visibility IsEncoderSsi => _viewAdapter.IsEncoderSsiV2 ? Visibility.Visible : Visibility.Collapsed;
  }
}
