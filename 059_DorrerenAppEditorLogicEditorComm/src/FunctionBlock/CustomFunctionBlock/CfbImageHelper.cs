using System.Drawing;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.CustomFunctionBlock {
    /// <summary>
    /// Builds the report placeholder for a custom block page that is saved with a password.
    /// </summary>
    public static class CfbImageHelper {
        /// <summary>
        /// Create an image, which will be drawn a page with a report page
        /// </summary>
        /// <returns>An image representing a password restricted logic editor page</returns>
        public static Bitmap CreateCfbPasswordRestrictedReportPage() {
            string text = ResourceHelper.cl0AppGenLeGroupFunctionBlockReportCfbIsPasswordSaved;
            using(Font font = new Font("Arial", 10f, FontStyle.Regular)) {
                // The bitmap is returned to the caller, who must dispose it; only the font and
                // graphics are disposed here.
                Bitmap bmp = new Bitmap(500, 60);
                using(Graphics g = Graphics.FromImage(bmp)) {
                    // The 5 pixel inset leaves a text area of 495 by 55 inside the 500 by 60
                    // bitmap.
                    Rectangle rect = new Rectangle(5, 5, 495, 55);
                    g.DrawString(text, font, Brushes.Black, rect);

                    return bmp;
                }
            }
        }
    }
}
