/*
 * Shows an HTML report in a Windows Forms browser hosted inside the page. Each SetHtml call
 * disposes the previous browser and creates a new one with the given markup. Dispose releases both
 * the browser and its host.
 */
namespace NessyFE.EncoderUI.Views
{
    using Norvatec.Dorreren.Misc.UIControls;
    using System;
    using Norvatec.Nessy.Misc.Utils;
    using System.Windows.Forms.Integration;

    internal sealed partial class ReportPage : BasePage, IDisposable
    {
        public ReportPage()
        {
            this.InitializeComponent();
        }

        public void SetHtml(string html)
        {
            this.DisposeWebBrowser();

            var webBrowser = new FSWebBrowser
            {
                DocumentText = html
            };

            this._ctrlWindowsFormsHost.Child = webBrowser;
        }

        public void Dispose()
        {
            this.DisposeWebBrowser();

            this._ctrlWindowsFormsHost.Dispose();
        }

        private void DisposeWebBrowser()
        {
            var oldReport = this._ctrlWindowsFormsHost.Child;
            MemberDisposer.Dispose(ref oldReport);
            // Clearing Child leaves the host empty, so it does not keep hold of the disposed
            // browser.
            this._ctrlWindowsFormsHost.Child = null;
        }
    }
}
