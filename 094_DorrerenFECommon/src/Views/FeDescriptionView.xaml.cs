using System;

namespace Dorreren.FE.Common.Views
{
    /// <summary>
    /// Shows the FE description that FeDescriptionVM converts from the description XML to HTML.
    /// </summary>
    public partial class FeDescriptionView : IDisposable
    {
        public FeDescriptionView()
        {
            InitializeComponent();
        }

        public void SetHtmlDocument(string html)
        {
            _browser.NavigateToString(html);
        }

        public void Dispose()
        {
            _browser.Dispose();
        }
    }
}
