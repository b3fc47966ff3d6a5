/*
 * Code-behind for the converter's parameter page; its constructor only builds the controls
 * declared in the matching XAML.
 */
using System.Windows.Controls;

namespace NessyFE.MotionValidToBool8Converter.View
{
    /// <summary>
    /// Interaction logic for MotionValidToBool8ConverterParameterView.xaml
    /// </summary>
    public partial class MotionValidToBool8ConverterParameterView
    {
        public MotionValidToBool8ConverterParameterView()
        {
            InitializeComponent();
        }
    }
}
