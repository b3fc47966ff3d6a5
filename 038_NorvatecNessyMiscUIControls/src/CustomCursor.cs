// Missing from the first commit; written from its callers (038 ElementSelector, 081, 097, 109): a cursor made from a
// bitmap during drag and drop, shown through GiveFeedback (Cursor.Current = customCursor.Cursor).
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// A <see cref="System.Windows.Forms.Cursor"/> created from a bitmap; the hot spot is the bitmap's centre.
	/// Disposing it releases the cursor and its icon handle.
	/// </summary>
	public sealed class CustomCursor : IDisposable
	{
		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool DestroyIcon(IntPtr handle);

		private readonly IntPtr _iconHandle;
		private readonly Cursor _cursor;
		private bool _isDisposed;

		public CustomCursor(Bitmap bitmap)
		{
			if (bitmap == null) throw new ArgumentNullException("bitmap");

			_iconHandle = bitmap.GetHicon();
			_cursor = new Cursor(_iconHandle);
		}

		public Cursor Cursor
		{
			get { return _cursor; }
		}

		public bool IsDisposed
		{
			get { return _isDisposed; }
		}

		public static implicit operator Cursor(CustomCursor customCursor)
		{
			return customCursor == null ? null : customCursor.Cursor;
		}

		public void Dispose()
		{
			if (_isDisposed)
				return;
			_isDisposed = true;
			_cursor.Dispose();
			// The icon handle comes from Bitmap.GetHicon; only the Windows API owns such handles.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				DestroyIcon(_iconHandle);
		}
	}
}
