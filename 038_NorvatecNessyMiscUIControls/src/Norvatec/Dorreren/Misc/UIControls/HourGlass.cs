// Missing from the first commit; written from its callers (081 EditorAreaModule/OnlineOperationsProvider, 099
// ConfiguredProcessImageBitListProvider/MainFramePO): "using (HourGlass.EnableForOpenForms()) { long work }".
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Norvatec.Dorreren.Misc.UIControls
{
	/// <summary>
	/// Shows the wait cursor on every open form until it is disposed; then each form gets back its former setting.
	/// </summary>
	public sealed class HourGlass : IDisposable
	{
		private readonly Dictionary<Form, bool> _formerUseWaitCursor = new Dictionary<Form, bool>();
		private bool _disposed;

		private HourGlass()
		{
			foreach (Form form in Application.OpenForms)
			{
				_formerUseWaitCursor[form] = form.UseWaitCursor;
				form.UseWaitCursor = true;
			}
			Cursor.Current = Cursors.WaitCursor;
		}

		public static HourGlass EnableForOpenForms()
		{
			return new HourGlass();
		}

		public void Dispose()
		{
			if (_disposed)
				return;
			_disposed = true;
			foreach (var entry in _formerUseWaitCursor)
			{
				if (!entry.Key.IsDisposed)
					entry.Key.UseWaitCursor = entry.Value;
			}
			Cursor.Current = Cursors.Default;
		}
	}
}
