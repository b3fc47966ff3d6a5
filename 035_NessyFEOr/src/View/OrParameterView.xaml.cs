/*
 * Code-behind for a parameter page whose layout is defined in XAML.
 */
namespace NessyFE.Or.View
{
    using Dorreren.FE.Common.Views;

    public partial class OrParameterView : FeBasePage
    {
        public OrParameterView()
        {
            this.InitializeComponent();
        }
    }
}
