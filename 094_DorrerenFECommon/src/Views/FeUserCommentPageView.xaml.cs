using System;

namespace Dorreren.FE.Common.Views
{
    /// <summary>
    /// The user comment page: one comment box per input and output of the FE.
    /// </summary>
    public partial class FeUserCommentPageView : IDisposable
    {
        public FeUserCommentPageView()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            DataContext = null;
        }
    }
}
