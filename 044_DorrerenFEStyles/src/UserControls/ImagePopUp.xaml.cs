/*
 * User control that exposes two ImageSource dependency properties, ImagePopupSource and
 * ImageBaseSource, so markup can bind images to it. Its visual content comes from the partner XAML
 * file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Dorreren.FE.Styles.UserControls
{
    public partial class ImagePopUp : UserControl
    {
        public ImagePopUp()
        {
            // Builds the control's content from its XAML and must run before that content exists.
            this.InitializeComponent();
        }

        /// <summary>
        /// Defaults to null and is flagged AffectsRender, so assigning a new image asks WPF to
        /// re-render the control.
        /// </summary>
        public static readonly DependencyProperty ImagePopupSourceProperty = DependencyProperty.Register("ImagePopupSource", typeof(ImageSource), typeof(ImagePopUp), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public ImageSource ImagePopupSource
        {
            get { return (ImageSource)GetValue(ImagePopupSourceProperty); }
            set { SetValue(ImagePopupSourceProperty, value); }
        }

        /// <summary>
        /// Same null default and AffectsRender flag as ImagePopupSourceProperty.
        /// </summary>
        public static readonly DependencyProperty ImageBaseSourceProperty = DependencyProperty.Register("ImageBaseSource", typeof(ImageSource), typeof(ImagePopUp), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public ImageSource ImageBaseSource
        {
            get { return (ImageSource)GetValue(ImageBaseSourceProperty); }
            set { SetValue(ImageBaseSourceProperty, value); }
        }
    }
}
