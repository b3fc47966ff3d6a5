using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls
{
    /// <summary>
    /// Special derivative of <see cref="ListView" />, that is double buffered.
    /// </summary>
    public class DoubleBufferedListView : ListView
    {
        #region Construction

        /// <summary>
        /// Ctor. Just sets DoubleBuffered=true.
        /// </summary>
        public DoubleBufferedListView()
        {
            // Painting through a buffer avoids flicker while the list redraws.
            DoubleBuffered = true;
        }

        #endregion
    }
}
