using System.Drawing;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    /// <summary>
    /// Shared layout and colour values for drawing byte containers. Pixel values are in device
    /// units, and widths and lefts are added together to place the parts of a byte row.
    /// </summary>
    public class ByteContainerUISettings
    {
        /// <summary>
        /// One shared instance. Changing a property on it affects every caller that reads Default,
        /// so use a new instance for per-control values.
        /// </summary>
        public static ByteContainerUISettings Default => _default;

        private static readonly ByteContainerUISettings _default = new ByteContainerUISettings();

        /// <summary>
        /// Fonts are created per instance, so each settings object holds its own Font objects.
        /// </summary>
        private Font _bitListFont = new Font("Microsoft Sans Serif", 8.25F);

        private int _bitListHeight = 18;

        private int _bitListHexValueWidth = 35;

        private int _bitListLeftMargin = 15;

        private Color _blueStateBackgroundColor = Color.FromArgb(30, 122, 240);

        private Color _blueStateTextColor = Color.White;

        private Color _byteBackgroundColor = Color.FromArgb(234, 238, 250);

        private Color _byteBorderColor = Color.Black;

        private Color _byteContainerBackgroundColor = Color.FromArgb(153, 206, 255);

        private Color _byteContainerBorderColor = Color.Black;

        private int _byteContainerDistance = 10;

        private Font _byteContainerFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);

        private int _byteContainerLeft = 10;

        private int _byteContainerTitleHeight = 25;

        private int _byteContainerTitleHorizontalMargin = 10;

        private int _byteContainerTitleWidth = 100;

        private Font _byteFont = new Font("Microsoft Sans Serif", 8.25F);

        private int _byteHeight = 18;

        private int _byteImageLeftMargin = 5;

        private int _byteImageRightMargin = 15;

        private int _byteImageWidth = 16;

        /// <summary>
        /// X offset of the input/output column, measured from the byte's left edge. The title area
        /// ends here, so lowering it shrinks the title width.
        /// </summary>
        private int _byteInputOutputLeft = 300;

        private int _byteInputOutputWidth = 55;

        private int _byteLeftMargin = 10;

        private int _byteOffsetLeft = 10;

        private Color _byteTextColor = Color.Black;

        private Color _droppedByteBackgroundColor = Color.FromArgb(10, 36, 106);

        private Color _droppedByteTextColor = Color.White;

        private Color _errorStateBackgroundColor = Color.FromArgb(255, 64, 63);

        private Color _errorStateTextColor = Color.Black;

        private Color _grayStateBackgroundColor = Color.FromArgb(190, 190, 190);

        private Color _grayStateTextColor = Color.Black;

        private Color _greenStateBackgroundColor = Color.FromArgb(78, 181, 31);

        private Color _greenStateTextColor = Color.White;
        
        /// <summary>
        /// Extra width used for the online monitor area. It is not part of ByteAreaWidth.
        /// </summary>
        private int _onlineMonitorAreaWidth = 195;

        private Color _onlineMonitorBackgroundColor = Color.White;

        private Color _selectedByteBackgroundColor = Color.FromArgb(10, 36, 106);

        private Color _selectedByteTextColor = Color.White;

        /// <summary>
        /// Width of the shadow drawn beside a container. It is not included in ByteAreaWidth.
        /// </summary>
        private int _shadowWidth = 5;
        
        /// <summary>
        /// X-Koordinate des linken Rands des Bytes Bildes.
        /// </summary>
        public int ByteImageLeft => ByteInputOutputLeft + ByteInputOutputWidth + ByteImageLeftMargin;

        /// <summary>
        /// Breite des Bytebereichs im Bytecontainer.
        /// </summary>
        public int ByteAreaWidth => ByteLeftMargin + ByteImageLeft + ByteImageWidth + ByteImageRightMargin;

        public Color ByteContainerBackgroundColor { get => _byteContainerBackgroundColor; set => _byteContainerBackgroundColor = value; }

        public Font ByteContainerFont { get => _byteContainerFont; set => _byteContainerFont = value; }

        public Color ByteBackgroundColor { get => _byteBackgroundColor; set => _byteBackgroundColor = value; }

        public Color ByteBorderColor { get => _byteBorderColor; set => _byteBorderColor = value; }

        public Color ByteContainerBorderColor { get => _byteContainerBorderColor; set => _byteContainerBorderColor = value; }

        public int ByteHeight { get => _byteHeight; set => _byteHeight = value; }

        public int ByteContainerLeft { get => _byteContainerLeft; set => _byteContainerLeft = value; }

        public Color DroppedByteBackgroundColor { get => _droppedByteBackgroundColor; set => _droppedByteBackgroundColor = value; }

        public Color SelectedByteBackgroundColor { get => _selectedByteBackgroundColor; set => _selectedByteBackgroundColor = value; }

        public Color ByteTextColor { get => _byteTextColor; set => _byteTextColor = value; }

        public Color SelectedByteTextColor { get => _selectedByteTextColor; set => _selectedByteTextColor = value; }

        public Color DroppedByteTextColor { get => _droppedByteTextColor; set => _droppedByteTextColor = value; }

        public Font ByteFont { get => _byteFont; set => _byteFont = value; }

        /// <summary>
        /// Gets or sets the byte left margin.
        /// </summary>
        /// <value>The byte left margin.</value>
        public int ByteLeftMargin { get => _byteLeftMargin; set => _byteLeftMargin = value; }

        /// <summary>
        /// Gets or sets the byte container title horizontal margin.
        /// </summary>
        /// <value>The byte container title horizontal margin.</value>
        public int ByteContainerTitleHorizontalMargin { get => _byteContainerTitleHorizontalMargin; set => _byteContainerTitleHorizontalMargin = value; }

        /// <summary>
        /// Gets or sets the byte input output width.
        /// </summary>
        /// <value>The byte input output width.</value>
        public int ByteInputOutputWidth { get => _byteInputOutputWidth; set => _byteInputOutputWidth = value; }

        /// <summary>
        /// Gets or sets the byte input output left.
        /// </summary>
        /// <value>The byte input output left.</value>
        public int ByteInputOutputLeft { get => _byteInputOutputLeft; set => _byteInputOutputLeft = value; }

        /// <summary>
        /// Gets or sets the byte image left margin.
        /// </summary>
        /// <value>The byte image left margin.</value>
        public int ByteImageLeftMargin { get => _byteImageLeftMargin; set => _byteImageLeftMargin = value; }

        /// <summary>
        /// Gets or sets the byte image width.
        /// </summary>
        /// <value>The byte image width.</value>
        public int ByteImageWidth { get => _byteImageWidth; set => _byteImageWidth = value; }

        /// <summary>
        /// Gets or sets the bit list left margin.
        /// </summary>
        /// <value>The bit list left margin.</value>
        public int BitListLeftMargin { get => _bitListLeftMargin; set => _bitListLeftMargin = value; }

        /// <summary>
        /// Gets or sets the height of the bit list.
        /// </summary>
        /// <value> The height of the bit list.</value>
        public int BitListHeight { get => _bitListHeight; set => _bitListHeight = value; }

        /// <summary>
        /// Gets or sets the bit list font.
        /// </summary>
        /// <value>The <see cref="Font"/> of the bit list.</value>
        public Font BitListFont { get => _bitListFont; set => _bitListFont = value; }

        /// <summary>
        /// Gets or sets the color of the blue state background.
        /// </summary>
        /// <value>The <see cref="Color"/> of the blue state background.</value>
        public Color BlueStateBackgroundColor { get => _blueStateBackgroundColor; set => _blueStateBackgroundColor = value; }

        /// <summary>
        /// Gets or sets the color of the blue state text.
        /// </summary>
        /// <value>The <see cref="Color"/> of the blue state text.</value>
        public Color BlueStateTextColor { get => _blueStateTextColor; set => _blueStateTextColor = value; }

        /// <summary>
        /// Gets or sets the color of the green state background.
        /// </summary>
        /// <value>The <see cref="Color"/> of the green state background.</value>
        public Color GreenStateBackgroundColor { get => _greenStateBackgroundColor; set => _greenStateBackgroundColor = value; }

        /// <summary>
        /// Gets or sets the color of the green state text.
        /// </summary>
        /// <value>The <see cref="Color"/> of the green state text.</value>
        public Color GreenStateTextColor { get => _greenStateTextColor; set => _greenStateTextColor = value; }

        /// <summary>
        /// Gets or sets the color of the gray state background.
        /// </summary>
        /// <value>The <see cref="Color"/> of the gray state background.</value>
        public Color GrayStateBackgroundColor { get => _grayStateBackgroundColor; set => _grayStateBackgroundColor = value; }

        /// <summary>
        /// Gets or sets the color of the gray state text.
        /// </summary>
        /// <value>The <see cref="Color"/> of the gray state text.</value>
        public Color GrayStateTextColor { get => _grayStateTextColor; set => _grayStateTextColor = value; }

        /// <summary>
        /// Gets or sets the width of the bit list hex value.
        /// </summary>
        /// <value> The width of the bit list hex value.</value>
        public int BitListHexValueWidth { get => _bitListHexValueWidth; set => _bitListHexValueWidth = value; }

        /// <summary>
        /// Gets or sets the color of the online monitor background.
        /// </summary>
        /// <value>The <see cref="Color"/> of the online monitor background.</value>
        public Color OnlineMonitorBackgroundColor { get => _onlineMonitorBackgroundColor; set => _onlineMonitorBackgroundColor = value; }

        /// <summary>
        /// Gets or sets the distance between two byte containers.
        /// </summary>
        /// <value>The distance between two byte containers.</value>
        public int ByteContainerDistance { get => _byteContainerDistance; set => _byteContainerDistance = value; }

        /// <summary>
        /// Gets or sets the width of the online monitor area.
        /// </summary>
        /// <value>The width of the online monitor area.</value>
        public int OnlineMonitorAreaWidth { get => _onlineMonitorAreaWidth; set => _onlineMonitorAreaWidth = value; }

        /// <summary>
        /// Gets or sets the width of the shadow.
        /// </summary>
        /// <value>The width of the shadow.</value>
        public int ShadowWidth { get => _shadowWidth; set => _shadowWidth = value; }

        /// <summary>
        /// Gets or sets the height of the byte container title.
        /// </summary>
        /// <value> The height of the byte container title.</value>
        public int ByteContainerTitleHeight { get => _byteContainerTitleHeight; set => _byteContainerTitleHeight = value; }

        /// <summary>
        /// Gets or sets the byte image right margin.
        /// </summary>
        /// <value>The byte image right margin.</value>
        public int ByteImageRightMargin { get => _byteImageRightMargin; set => _byteImageRightMargin = value; }

        /// <summary>
        /// Gets or sets the width of the byte container title.
        /// </summary>
        /// <value>The width of the byte container title.</value>
        public int ByteContainerTitleWidth { get => _byteContainerTitleWidth; set => _byteContainerTitleWidth = value; }

        /// <summary>
        /// Gets or sets the byte offset left.
        /// </summary>
        /// <value>The byte offset left.</value>
        public int ByteOffsetLeft { get => _byteOffsetLeft; set => _byteOffsetLeft = value; }

        /// <summary>
        /// Gets or sets the color of the error state background.
        /// </summary>
        /// <value>The color of the error state background.</value>
        public Color ErrorStateBackgroundColor { get => _errorStateBackgroundColor; set => _errorStateBackgroundColor = value; }

        /// <summary>
        /// Gets or sets the color of the error state text.
        /// </summary>
        /// <value>The color of the error state text.</value>
        public Color ErrorStateTextColor { get => _errorStateTextColor; set => _errorStateTextColor = value; }
    }
}
