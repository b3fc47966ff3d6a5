/*
 * Code-behind for the parameter page, which only builds its XAML-defined content when constructed.
 */
namespace NessyFE.SliderCrankTransformer.View
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	/// <summary>
	/// Interaction logic for ParameterView.xaml
	/// </summary>
	public partial class ParameterView : Dorreren.FE.Common.Views.FeBasePage
	{
		public ParameterView()
		{
			InitializeComponent();
		}
	}
}
