/*
 * Exposes teach-position fields from an adapter for binding and feeds the adapter's filtered
 * errors into the footer. When this page becomes the active page, it re-raises change
 * notifications for the type and for the value and enabled fields, so bindings re-read them each
 * time the page is shown. Dispose calls the base first and then disposes the error collection.
 */
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

using Dorreren.FE.Common.FooterData;

using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

using Norvatec.Nessy.Misc.UIControls.UpDown;

namespace NessyFE.EncoderUI.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class TeachPositionPageViewModel : BasePageViewModel<TeachPositionPage>
    {
        /// <summary>
        /// Aggregates the adapter's filtered errors for the footer; disposed with the page.
        /// </summary>
        private readonly AggregatingUIDataErrorCollection _errorSummary;

        private readonly ITeachPositionViewAdapter _viewAdapter;

        public TeachPositionPageViewModel(ITeachPositionViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources)
        {
            _viewAdapter = viewAdapter;

            var errorFilter = new ErrorFilter(resources);

            _errorSummary = new AggregatingUIDataErrorCollection(
                errorFilter.Filter,
                _viewAdapter.ErrorSummary);

            this.FooterProvider = new ErrorCollectionFooter(_errorSummary);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _errorSummary.Dispose();
            }
        }

        public override string Title
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_Title;
            }
        }

        public override string HeadLine
        {
            get
            {
                return this.Title;
            }
        }

        public override string HeadText
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_Header;
            }
        }

        /// <summary>
        /// Returned as the concrete UIData so that OnActivePageChanged can raise a notification on
        /// the field itself.
        /// </summary>
        public UIData TeachPositionEnabled
        {
            get
            {
                return _viewAdapter.TeachPositionEnabled;
            }
        }

        public UIData TeachPositionValue
        {
            get
            {
                return _viewAdapter.TeachPositionValue;
            }
        }

        public IIncrementDecrementOverride TeachPositionValueIncrementDecrementHandler
        {
            get
            {
                return _viewAdapter?.TeachPositionValueIncrementDecrementHandler;
            }
        }

        public UIData PositionUnitLabel
        {
            get
            {
                return _viewAdapter.PositionUnitLabel;
            }
        }

        public IUIData Type
        {
            get
            {
                return _viewAdapter.Type;
            }
        }

        public override void OnActivePageChanged(System.Windows.UIElement newActivePage)
        {
            base.OnActivePageChanged(newActivePage);

            // Compares by reference with this page's own view; activation of any other page
            // changes nothing here.
            if (newActivePage == this.View)
            {
                this.OnPropertyChanged(nameof(this.Type));
                // Raised on the field objects themselves, because bindings watch Value on those
                // objects rather than on this class.
                this.TeachPositionValue.OnPropertyChanged(nameof(this.TeachPositionValue.Value));
                this.TeachPositionEnabled.OnPropertyChanged(nameof(this.TeachPositionEnabled.Value));
            }
        }
    }
}
