/*
 * Page view model for SSI encoder settings that combines two adapters. The settings adapter
 * supplies the telegram fields, clocking and increment range; the error-evaluation adapter
 * supplies the error bits edited on the same page. A Clocking change swaps the telegram
 * illustrations, ErrorBitsChanged rebuilds the bit list, and the footer aggregates both adapters'
 * error summaries through one ErrorFilter. Dispose unhooks both subscriptions and disposes the
 * error-evaluation adapter and the summary, but not the settings adapter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.FooterData;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels {
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  internal sealed class SsiEncoderSettingsPageViewModelV2 : BasePageViewModel<SsiEncoderSettingsPageV2> {
    private ImageSource _clockingImage;
    private ImageSource _clockingImagePopUp;
    private readonly ISsiEncoderSettingsViewAdapterV2 _settingsViewAdapter;
    private readonly AggregatingUIDataErrorCollection _errorSummary;
    private readonly IErrorEvaluationViewAdapter _errorEvalViewAdapter;

    public SsiEncoderSettingsPageViewModelV2(ISsiEncoderSettingsViewAdapterV2 settingsViewAdapter, IErrorEvaluationViewAdapter errorEvalViewAdapter, IResourcePackage resources)
      : base(resources) {
      _settingsViewAdapter = settingsViewAdapter;

      // The images are computed once before subscribing, so the page starts with the pictures for
      // the current clocking.
      UpdateClockingImage();
      _settingsViewAdapter.Clocking.PropertyChanged += Clocking_PropertyChanged;

      _errorEvalViewAdapter = errorEvalViewAdapter;

      // The bit list is also built before subscribing, so it exists even if ErrorBitsChanged never
      // fires.
      UpdateBits();
      _errorEvalViewAdapter.ErrorBitsChanged += UpdateBits;

      var errorFilter = new ErrorFilter(resources);
      // Passing both summaries makes the footer report errors from the settings fields and from
      // the error bits together.
      _errorSummary = new AggregatingUIDataErrorCollection(errorFilter.Filter, _settingsViewAdapter.ErrorSummary,
        _errorEvalViewAdapter.ErrorSummary);
      FooterProvider = new ErrorCollectionFooter(_errorSummary);
    }

    protected override void Dispose(bool disposing) {
      // Unhooking happens before base disposal; the error-evaluation adapter is disposed here, so
      // this page owns it.
      if (disposing) {
        _settingsViewAdapter.Clocking.PropertyChanged -= Clocking_PropertyChanged;
        _errorEvalViewAdapter.ErrorBitsChanged -= UpdateBits;
        _errorEvalViewAdapter.Dispose();
        _errorSummary.Dispose();
      }
      base.Dispose(disposing);
    }

    public override string HeadLine => Resources.Strings.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage;

    public IUIData Code => _settingsViewAdapter.Code;

    public IUIData Baudrate => _settingsViewAdapter.Baudrate;

    public IUIData FrameWidth => _settingsViewAdapter.FrameWidth;

    public IUIData FirstPosBit => _settingsViewAdapter.FirstPosBit;
    
    public IUIData PosDataWidth => _settingsViewAdapter.PosDataWidth;

    public IUIData FirstRepPosBit => _settingsViewAdapter.FirstRepPosBit;

    public IUIData DataTimeout => _settingsViewAdapter.DataTimeout;

    public IUIData Clocking => _settingsViewAdapter.Clocking;

    public ImageSource ClockingImage {
      get { return _clockingImage; }
      private set {
        // Raises a notification only when a different object is assigned; assigning the same
        // reference again stays silent.
        if (!ReferenceEquals(_clockingImage, value)) {
          _clockingImage = value;
          OnPropertyChanged(nameof(ClockingImage));
        }
      }
    }

    public ImageSource ClockingImagePopUp {
      get { return _clockingImagePopUp; }
      private set {
        // Same rule as ClockingImage, applied to the larger picture used in the pop-up.
        if (!ReferenceEquals(_clockingImagePopUp, value)) {
          _clockingImagePopUp = value;
          OnPropertyChanged(nameof(ClockingImagePopUp));
        }
      }
    }

    /// <summary>
    /// MaxEncIncRange and MaxEncIncrements bind to the adapter's MaxEncoderCounter and
    /// MaxEncoderIncrements under shorter names.
    /// </summary>
    public IUIData MaxEncIncRange => _settingsViewAdapter.MaxEncoderCounter;

    public IUIData DisplayedValueIsRounded => _settingsViewAdapter.DisplayedValueIsRounded;
    public IUIData DeriveMaxEncIncEnabled => _settingsViewAdapter.DeriveMaxEncIncEnabled;

    public IUIData MaxEncIncrements => _settingsViewAdapter.MaxEncoderIncrements;

    public IUIData PositionUnitLabel => _settingsViewAdapter.PositionUnitLabel;

    /// <summary>
    /// Holds ErrorEvaluationBit and DataBitRange items mixed, which is why the list is typed as
    /// object.
    /// </summary>
    private List<object> _bits = new List<object>();
    public IEnumerable<object>  Bits => _bits;

    /// <summary>
    /// Old items are detached before the list is replaced, so discarded bits stop writing to the
    /// adapter; the notification makes bindings read the new list.
    /// </summary>
    private void UpdateBits() {
      foreach (var errorEvalBit in _bits.OfType<ErrorEvaluationBit>()) {
        errorEvalBit.PropertyChanged -= Bit_PropertyChanged;
      }

      _bits = CreateBits().ToList();

      foreach (var errorEvalBit in _bits.OfType<ErrorEvaluationBit>()) {
        errorEvalBit.PropertyChanged += Bit_PropertyChanged;
      }

      OnPropertyChanged(nameof(Bits));
    }

    /// <summary>
    /// Yields one 1-based ErrorEvaluationBit for each non-data bit and one DataBitRange for each
    /// run of consecutive data bits. Example: with 4 bits, where zero-based bits 0 and 1 are data
    /// bits, the list is DataBitRange(1), Bit 3, Bit 4.
    /// </summary>
    private IEnumerable<object> CreateBits() {
      var prevWasDataBit = false;
      for (var i = 0; i < _errorEvalViewAdapter.ErrorBitCount; i++) {
        if (_errorEvalViewAdapter.IsDataBit(i)) {
          if (!prevWasDataBit) {
            yield return new DataBitRange(i + 1);
            prevWasDataBit = true;
          }
        } else {
          yield return new ErrorEvaluationBit {
            BitIndex = i + 1,
            IsLowBitSet = _errorEvalViewAdapter.GetLowError(i),
            IsHighBitSet = _errorEvalViewAdapter.GetHighError(i),
            IsInvalid = _errorEvalViewAdapter.IsBitInvalid(i)
          };
          prevWasDataBit = false;
        }
      }
    }

    /// <summary>
    /// Writes both the low and the high flag back at the zero-based index (BitIndex minus 1), then
    /// takes IsInvalid from the adapter so the item shows the adapter's verdict.
    /// </summary>
    private void Bit_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      var bit = (ErrorEvaluationBit)sender;
      _errorEvalViewAdapter.SetLowError(bit.BitIndex - 1, bit.IsLowBitSet);
      _errorEvalViewAdapter.SetHighError(bit.BitIndex - 1, bit.IsHighBitSet);
      bit.IsInvalid = _errorEvalViewAdapter.IsBitInvalid(bit.BitIndex - 1);
    }
    
    public override string Title => Resources.Strings.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage;

    private void Clocking_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
      UpdateClockingImage();
    }

    private void UpdateClockingImage() {
      // A Clocking value of 0 selects the single-transmission telegram pictures; any other value
      // selects double transmission, for the small and the pop-up picture alike.
      ClockingImage = (_settingsViewAdapter.Clocking.Value == 0)
        ? Resources.Bin.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Small.ToBitmapSource()
        : Resources.Bin.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Small.ToBitmapSource();
      ClockingImagePopUp = (_settingsViewAdapter.Clocking.Value == 0)
        ? Resources.Bin.NF13005_Vx_SSI_Encoder_Telegram_SingleTransmission_Large.ToBitmapSource()
        : Resources.Bin.NF13005_Vx_SSI_Encoder_Telegram_DoubleTransmission_Large.ToBitmapSource();
    }
  }
}
