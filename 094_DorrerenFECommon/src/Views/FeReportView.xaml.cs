using System;
using System.Windows;

namespace Dorreren.FE.Common.Views
{
    /// <summary>
    /// Shows the FE's HTML report (FeReportVM.SimpleReport) each time the page gets its view model.
    /// </summary>
    public partial class FeReportView : IDisposable
    {
        public FeReportView()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var report = (e.NewValue as ViewModels.FeReportVM)?.SimpleReport;
            if (!string.IsNullOrEmpty(report))
            {
                _browser.NavigateToString(report);
            }
        }

        public void Dispose()
        {
            DataContextChanged -= OnDataContextChanged;
            _browser.Dispose();
        }
    }
}
