using Dorreren.FE.Common.Views;

namespace NessyFE.SpeedToBool8Converter.View
{
    /// <summary>
    /// Parameter page view (lost from the first commit, with its view model).
    /// </summary>
    public partial class SpeedToBool8ConverterParameterView : FeBasePage
    {
        public SpeedToBool8ConverterParameterView()
        {
            InitializeComponent();
        }
    }
}
