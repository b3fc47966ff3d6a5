namespace Dorreren.FE.StreamViewer.PO
{
    using System.Drawing;

    /// <summary>
    /// class that represents the draw element informmatiuon for the data buffer stream graphical view 
    /// </summary>
    public sealed class DrawItemClass
    {
        /// <summary>
        /// creates a new draw item class
        /// </summary>
        /// <param name="text">text that represents the drawn information</param>
        public DrawItemClass(string text)
        {
            // Text is fixed at construction; layout values start at zero and are set later by the
            // drawing code.
            Text = text;
            Location = new Point(0, 0);
            Size = new SizeF(0, 0);
            BytePos = 0;
            FontColor = Color.Black;
        }

        public string Text { get; private set; }

        public Font Font { get; set; }

        public Color FontColor { get; set; }

        public Point Location { get; set; }
        public SizeF Size { get; set; }
        /// <summary>
        /// Byte position in the stream that this drawn text belongs to; zero until set.
        /// </summary>
        public int BytePos { get; set; }
    }
}
