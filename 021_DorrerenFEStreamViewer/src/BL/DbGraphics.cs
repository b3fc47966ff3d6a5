namespace Dorreren.FE.StreamViewer.BL
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Off-screen buffer of DbPanel: the panel paints into <see cref="g"/>, then copies the whole
    /// buffer onto the screen with <see cref="Render"/> in one step.
    /// </summary>
    public sealed class DbGraphics : IDisposable
    {
        private Bitmap _bitmap;
        private Graphics _graphics;

        /// <summary>
        /// The buffer's drawing surface; null until a buffer of a non-empty size was created.
        /// </summary>
        public Graphics g { get { return _graphics; } }

        public bool CanDoubleBuffer()
        {
            return _graphics != null;
        }

        /// <summary>
        /// Replaces the buffer by one of the given size, compatible with the screen surface
        /// <paramref name="screen"/>; an empty size leaves no buffer.
        /// </summary>
        public bool CreateDoubleBuffer(Graphics screen, int width, int height)
        {
            Dispose();
            if (width <= 0 || height <= 0)
            {
                return false;
            }

            _bitmap = new Bitmap(width, height, screen);
            _graphics = Graphics.FromImage(_bitmap);
            return true;
        }

        public void Render(Graphics target)
        {
            if (_bitmap != null)
            {
                target.DrawImageUnscaled(_bitmap, 0, 0);
            }
        }

        public void Dispose()
        {
            if (_graphics != null)
            {
                _graphics.Dispose();
                _graphics = null;
            }
            if (_bitmap != null)
            {
                _bitmap.Dispose();
                _bitmap = null;
            }
        }
    }
}
