/*
 * Event data that carries the rectangle to be redrawn, fixed at construction.
 */
using System;
using System.Drawing;

namespace FSInterfaces.V1.Module.Faceplate
{
	public class NeedsRedrawEventArgs : EventArgs
	{
		private readonly Rectangle _invalidatedRectangle;

		public Rectangle InvalidatedRectangle
		{
			get { return _invalidatedRectangle; }
		}

		public NeedsRedrawEventArgs(Rectangle invalidatedRectangle)
		{
			_invalidatedRectangle = invalidatedRectangle;
		}

		public override string ToString()
		{
			return InvalidatedRectangle.ToString();
		}
	}
}
