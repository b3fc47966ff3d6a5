// Missing from the first commit; written from its caller FSListControl (item height given in point).
using System;
using System.Drawing;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// Converts typographic points into screen pixels.
	/// </summary>
	internal static class ScaleHelper
	{
		private const float PointsPerInch = 72f;
		private static float? _screenDpiY;

		private static float ScreenDpiY
		{
			get
			{
				if (_screenDpiY == null)
				{
					using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
					{
						_screenDpiY = graphics.DpiY;
					}
				}
				return _screenDpiY.Value;
			}
		}

		/// <summary>
		/// The pixel length of <paramref name="point"/> points at the screen's vertical resolution.
		/// </summary>
		public static float PointToPixel(float point)
		{
			return point * ScreenDpiY / PointsPerInch;
		}
	}
}
