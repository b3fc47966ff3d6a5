/*
 * View model for the report page of the configuration wizard. It asks the view adapter for report
 * HTML and hands it to the page view. This happens once at construction and again each time this
 * page becomes the active one. The title depends on whether the encoder passed in implements
 * IEncoderSsiv2FE.
 */
using System.Reflection;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    /// <summary>
    /// Presentation Model zur Seite 'Report' im Konfigurationsassi.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class ReportPageViewModel : BasePageViewModel<ReportPage>
    {
        private readonly IReportViewAdapter _viewAdapter;
        private readonly IEncoderFE _encoderFe;

        public ReportPageViewModel(IReportViewAdapter viewAdapter, lib.ResourceManagement.IResourcePackage resources, IEncoderFE encoderFe)
            : base(resources)
        {
            _encoderFe = encoderFe;
            _viewAdapter = viewAdapter;
            // Renders the report immediately, so the page has content before it is first
            // activated.
            UpdateView();
        }

        public override string Title => _encoderFe is IEncoderSsiv2FE ? 
            Resources.Strings.cl0DorrerenFunctionElementsEncoderUIReportConfigPageV2 : 
            Resources.Strings.cl0DorrerenFunctionElementsEncoderUIReportConfigPage;

        public void UpdateView()
        {
            var html = _viewAdapter.CreateReportHtml();
            View.SetHtml(html);
        }

        public override void OnActivePageChanged(System.Windows.UIElement newActivePage)
        {
            base.OnActivePageChanged(newActivePage);
            // Regenerates the report only when the newly active page is this view, compared by
            // reference. Changes made on other pages therefore show up when the user returns here.
            if (ReferenceEquals(newActivePage, View))
                UpdateView();
        }
    }
}
