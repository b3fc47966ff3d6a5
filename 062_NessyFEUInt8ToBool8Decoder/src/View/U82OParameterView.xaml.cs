/*
 * Code-behind for a FeBasePage parameter page; the constructor only loads its XAML through
 * InitializeComponent.
 */
#region Using statements.
using Dorreren.FE.Common.Views;
#endregion

namespace NessyFE.UInt8ToBool8Decoder.View
{
	/// <summary>
	/// Interaction logic for U82OParameterView.xaml
	/// </summary>
	public partial class U82OParameterView: FeBasePage
	{
        #region Constructor.
		public U82OParameterView()
		{
			InitializeComponent();
		}
		#endregion
	}
}
