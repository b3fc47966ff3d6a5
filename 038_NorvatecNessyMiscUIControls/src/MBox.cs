// Missing from the first commit; written from its callers (038 XmlVisualizer and the parts 003 018 054 059 064 080
// 081 092 099): modal message boxes for errors, warnings and hints.
using System;
using System.Windows.Forms;
using log4net;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// Shows modal message boxes with the application's name as caption.
	/// </summary>
	public static class MBox
	{
		public static void Error(IWin32Window owner, string message)
		{
			Show(owner, message, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Shows the message (the callers put the exception text into it where the user shall see it) and logs the
		/// exception.
		/// </summary>
		public static void Error(IWin32Window owner, string message, Exception exception)
		{
			LogManager.GetLogger(typeof(MBox)).Error(message, exception);
			Show(owner, message, MessageBoxIcon.Error);
		}

		public static void Warning(IWin32Window owner, string message)
		{
			Show(owner, message, MessageBoxIcon.Warning);
		}

		public static void Hint(IWin32Window owner, string message)
		{
			Show(owner, message, MessageBoxIcon.Information);
		}

		private static void Show(IWin32Window owner, string message, MessageBoxIcon icon)
		{
			MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.OK, icon);
		}
	}
}
