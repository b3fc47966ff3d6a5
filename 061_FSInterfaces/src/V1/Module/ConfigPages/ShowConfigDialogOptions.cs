/*
 * Bundles what a caller passes when showing a configuration dialog: an owner window and two
 * display toggles.
 */
using System.Windows.Forms;

namespace FSInterfaces.V1.Module.ConfigPages
{
	public class ShowConfigDialogOptions
	{
		public IWin32Window Owner { get; set; }
		public bool ShowApplicationName { get; set; }
		public bool ShowMemoryUsage { get; set; }
	}
}
