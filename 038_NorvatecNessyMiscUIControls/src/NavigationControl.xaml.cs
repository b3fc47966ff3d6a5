using System.Windows.Controls;

namespace Norvatec.Nessy.Misc.UIControls
{
    /// <summary>
    /// Interaction logic for NavigationControl.xaml
    /// </summary>
    public partial class NavigationControl : UserControl
    {
        public NavigationControl()
        {
            // Loads the tree defined in NavigationControl.xaml.
            InitializeComponent();
        }
    }
}
