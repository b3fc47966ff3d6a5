using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FSInterfaces.V1.Station.UI
{
	/// <summary>
	///   A tool strip item which contains a large image. This tool strip item
	///   will be rendered by some specialized renderers.
	/// </summary>
	public class RoutingViewToolStripItem : ToolStripMenuItem
	{
		#region Fields

		/// <summary>
		/// Only stored here. The base menu item does not draw it; it appears only through a
		/// renderer that reads LargeImage.
		/// </summary>
		private Image _largeImage;

		#endregion

		#region Properties

		/// <summary>
		///   Gets or sets the large image.
		/// </summary>
		public Image LargeImage
		{
			[DebuggerStepThrough]
			get { return _largeImage; }

			[DebuggerStepThrough]
			set { _largeImage = value; }
		}

		#endregion
	}
}
