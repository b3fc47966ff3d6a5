/*
 * WPF page built on FeBasePage whose only code-behind work is loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Types;
using NessyFE.CamShift.UIParameters;

namespace NessyFE.CamShift.View
{
    /// <summary>
    /// Interaction logic for OffsetView.xaml
    /// </summary>
    public partial class OffsetView : FeBasePage
    {
        public OffsetView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
