using System.Windows;
using System.Windows.Documents;
using System.Windows.Media.Imaging;

namespace Dorreren.FE.Common.Views
{
    /// <summary>
    /// The shell of the FE configuration dialog. The footer comes in through dependency properties that the
    /// view model binds (BaseFeConfigViewModel: FooterContent, FooterContentIcon, FooterBackColor).
    /// </summary>
    public partial class BaseFeConfigUi
    {
        public static readonly DependencyProperty FooterContentProperty =
            DependencyProperty.Register("FooterContent", typeof(FlowDocument), typeof(BaseFeConfigUi));

        public static readonly DependencyProperty FooterContentIconProperty =
            DependencyProperty.Register("FooterContentIcon", typeof(BitmapSource), typeof(BaseFeConfigUi));

        public static readonly DependencyProperty FooterBackColorProperty =
            DependencyProperty.Register("FooterBackColor", typeof(string), typeof(BaseFeConfigUi));

        public BaseFeConfigUi()
        {
            InitializeComponent();
        }

        public FlowDocument FooterContent
        {
            get { return (FlowDocument)GetValue(FooterContentProperty); }
            set { SetValue(FooterContentProperty, value); }
        }

        public BitmapSource FooterContentIcon
        {
            get { return (BitmapSource)GetValue(FooterContentIconProperty); }
            set { SetValue(FooterContentIconProperty, value); }
        }

        public string FooterBackColor
        {
            get { return (string)GetValue(FooterBackColorProperty); }
            set { SetValue(FooterBackColorProperty, value); }
        }

        /// <summary>
        /// Called when the active page changed: the page's own bindings are read again.
        /// </summary>
        public void UpdateView()
        {
            _content.Content = null;
            _content.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, "ActiveItem");
        }
    }
}
