/*
 * Page view model that shows the encoder's error-evaluation bits as a list of editable bit items
 * and collapsed data-bit ranges, and writes user edits back through the view adapter. The list is
 * rebuilt whenever the adapter raises ErrorBitsChanged. The adapter's error summary passes through
 * an ErrorFilter into an aggregating collection that backs the page footer.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.FooterData;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels {
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  internal sealed class ErrorEvaluationPageViewModel : BasePageViewModel<ErrorEvaluationPage> {
    private readonly IErrorEvaluationViewAdapter _viewAdapter;
    private readonly AggregatingUIDataErrorCollection _errorSummary;
    private List<object> _bits = new List<object>();
        
    public ErrorEvaluationPageViewModel(IErrorEvaluationViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources) {
      _viewAdapter = viewAdapter;

      // The list is built once before subscribing, so the page has bits even if the adapter never
      // raises the event.
      UpdateBits();
      _viewAdapter.ErrorBitsChanged += UpdateBits;

      var errorFilter = new ErrorFilter(resources);
      _errorSummary = new AggregatingUIDataErrorCollection(errorFilter.Filter, _viewAdapter.ErrorSummary);
      FooterProvider = new ErrorCollectionFooter(_errorSummary);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);

      if (disposing) {
        _viewAdapter.ErrorBitsChanged -= UpdateBits;
        // Disposing releases the adapter as well, so this page owns it.
        _viewAdapter.Dispose();
        _errorSummary.Dispose();
      }
    }

    public override string Title => Resources.Strings.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage;

    public IEnumerable<object> Bits => _bits;

    private void UpdateBits() {
      // Handlers are detached from the old items first, so discarded bits no longer write back to
      // the adapter.
      foreach (var errorEvalBit in _bits.OfType<ErrorEvaluationBit>()) {
        errorEvalBit.PropertyChanged -= Bit_PropertyChanged;
      }
            
      // ToList runs the lazy iterator once. Bits then returns the new list, and the notification
      // tells bindings to read it again.
      _bits = CreateBits().ToList();

      foreach (var errorEvalBit in _bits.OfType<ErrorEvaluationBit>()) {
        errorEvalBit.PropertyChanged += Bit_PropertyChanged;
      }

      OnPropertyChanged(nameof(Bits));
    }

    /// <summary>
    /// Walks the zero-based indices 0 to ErrorBitCount minus 1. It yields a 1-based
    /// ErrorEvaluationBit for each non-data bit, but only one DataBitRange for each run of
    /// consecutive data bits, placed at the run's first index. Example: with 5 bits, where
    /// zero-based bits 1 to 3 are data bits, the result is Bit 1, DataBitRange(2), Bit 5.
    /// </summary>
    private IEnumerable<object> CreateBits() {
      var prevWasDataBit = false;
      for (var i = 0; i < _viewAdapter.ErrorBitCount; i++) {
        if (_viewAdapter.IsDataBit(i)) {
          if (!prevWasDataBit) {
            yield return new DataBitRange(i + 1);
            prevWasDataBit = true;
          }
        } else {
          yield return new ErrorEvaluationBit {
            BitIndex = i + 1,
            IsLowBitSet = _viewAdapter.GetLowError(i),
            IsHighBitSet = _viewAdapter.GetHighError(i),
            IsInvalid = _viewAdapter.IsBitInvalid(i)
          };
          prevWasDataBit = false;
        }
      }
    }

    /// <summary>
    /// Any property change writes both the low and the high flag back at the zero-based index
    /// (BitIndex minus 1), then refreshes IsInvalid from the adapter.
    /// </summary>
    private void Bit_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      var bit = (ErrorEvaluationBit)sender;
      _viewAdapter.SetLowError(bit.BitIndex - 1, bit.IsLowBitSet);
      _viewAdapter.SetHighError(bit.BitIndex - 1, bit.IsHighBitSet);
      bit.IsInvalid = _viewAdapter.IsBitInvalid(bit.BitIndex - 1);
    }
  }
}
