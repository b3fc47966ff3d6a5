namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.Views
{
    /// <summary>
    /// The line routing settings dialog of <see cref="ViewModels.NextLineAlgViewVM"/> (its markup is lost; see the .xaml).
    /// </summary>
    public partial class NextLineAlgView
    {
        public NextLineAlgView()
        {
            InitializeComponent();
        }
    }
}
