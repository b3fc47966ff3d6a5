/*
 * Drives ByteContainerControl through a subclass that calls the protected mouse, key and drag
 * handlers, on containers built by Fill and laid out in a hosted form. The tests check click and
 * arrow-key selection with wrap-around and change events, and drops accepted only where the drop
 * data allows. They also check that keyboard selection scrolls the byte into view and that the bit
 * state colours come from the settings. Further checks cover bit images drawn highest bit first
 * and a container title too long for its box.
 */
using System.Drawing;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.UIControls.ByteContainer;
using Xunit;

namespace Norvatec.Nessy.Misc.UIControls.Tests
{
    public class ByteContainerTests
    {
        /// <summary>The user's mouse and keyboard, as Windows hands them to the control.</summary>
        private sealed class UserByteContainerControl : ByteContainerControl
        {
            /// <summary>
            /// A single left click at client point p.
            /// </summary>
            public void Click(Point p) => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            public void Key(Keys key) => OnKeyDown(new KeyEventArgs(key));
            /// <summary>
            /// DragEventArgs takes screen coordinates, hence PointToScreen. Enter and over always
            /// run and drop only when asked; the returned args let the caller read the Effect the
            /// handlers set.
            /// </summary>
            public DragEventArgs DragTo(Point client, IDataObject data, bool drop)
            {
                var screen = PointToScreen(client);
                // Copy is the allowed effect and None the starting one, so the effect stays None
                // unless the control accepts.
                var e = new DragEventArgs(data, 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.None);
                OnDragEnter(e);
                OnDragOver(e);
                if (drop)
                    OnDragDrop(e);
                return e;
            }
        }

        /// <summary>
        /// Accepts a drop only on Allowed and records in Target where a drop was placed.
        /// </summary>
        private sealed class DropData : IByteContainerDropData
        {
            public ByteDrawable Allowed, Target;
            public bool CanDropAt(ByteDrawable byteDrawable) => byteDrawable == Allowed;
            public void SetDropTarget(ByteDrawable byteDrawable) => Target = byteDrawable;
        }


        /// <summary>
        /// Layout rectangles are in scrolled content coordinates, and AutoScrollPosition is zero or
        /// negative, so adding it gives client coordinates. For example, a centre at y 400 with a
        /// scroll position of -300 is at client y 100.
        /// </summary>
        private static Point ClientCentre(ByteContainerControl control, Rectangle layout)
        {
            var p = new Point(layout.X + layout.Width / 2, layout.Y + layout.Height / 2);
            return new Point(p.X + control.AutoScrollPosition.X, p.Y + control.AutoScrollPosition.Y);
        }

        /// <summary>
        /// The bytes array is indexed container * bytesEach + byte; every container also gets one
        /// bit list.
        /// </summary>
        private static UserByteContainerControl Fill(int containers, int bytesEach, out ByteDrawable[] bytes)
        {
            var control = new UserByteContainerControl();
            bytes = new ByteDrawable[containers * bytesEach];
            for (int c = 0; c < containers; c++)
            {
                var container = new ByteContainerDrawable { Title = "Module " + c };
                control.AddByteContainer(container);
                for (int b = 0; b < bytesEach; b++)
                {
                    var byteDrawable = new ByteDrawable { Offset = b.ToString(), Title = "Byte " + b };
                    control.AddByte(container, byteDrawable);
                    bytes[c * bytesEach + b] = byteDrawable;
                }
                control.AddBitList(container, new BitListDrawable { HexValue = "0x00" });
            }
            return control;
        }

        [Fact]
        public void ClickKeysAndDropWorkOnTheLaidOutBytes()
        {
            // With 2 containers of 3 bytes each, bytes[4] is the middle byte of the second
            // container.
            var control = Fill(2, 3, out var bytes);
            using (var form = Ui.Host(control, 700, 500))
            {
                control.LayoutDrawables();
                int changes = 0;
                control.SelectedDrawableChanged += (s, e) => changes++;

                control.Click(ClientCentre(control, bytes[4].BoundingRectangle));
                Assert.Same(bytes[4], control.SelectedDrawable);
                Assert.True(bytes[4].Selected);

                // Down moves from bytes[4] to bytes[5] and then wraps from the last byte to
                // bytes[0].
                control.Key(Keys.Down);
                control.Key(Keys.Down);
                Assert.Same(bytes[0], control.SelectedDrawable); // wraps from the last byte to the first
                Assert.False(bytes[4].Selected);
                // Up from the first byte wraps back to the last one, bytes[5].
                control.Key(Keys.Up);
                Assert.Same(bytes[5], control.SelectedDrawable);
                // One change each for the click, the two Down presses and the Up press.
                Assert.Equal(4, changes);

                var data = new DropData { Allowed = bytes[1] };
                // The drop data is stored under the interface's full type name.
                var dataObject = new DataObject(typeof(IByteContainerDropData).FullName, data);
                // Over bytes[2], which the drop data refuses, the effect stays None; no drop is
                // made.
                Assert.Equal(DragDropEffects.None, control.DragTo(ClientCentre(control, bytes[2].BoundingRectangle), dataObject, false).Effect);
                // Over bytes[1] the drop is accepted with Copy, and the data records bytes[1] as
                // its target.
                Assert.Equal(DragDropEffects.Copy, control.DragTo(ClientCentre(control, bytes[1].BoundingRectangle), dataObject, true).Effect);
                Assert.Same(bytes[1], data.Target);
            }
        }

        [Fact]
        public void KeyboardSelectionScrollsTheByteIntoView()
        {
            // 8 containers of 8 bytes in a 300 px high form, so the control has to scroll to reach
            // every byte.
            var control = Fill(8, 8, out var bytes);
            using (var form = Ui.Host(control, 700, 300))
            {
                control.LayoutDrawables();
                control.Key(Keys.Up); // nothing selected: the last byte
                // After each of 12 more Up presses, the selected byte's top in client coordinates
                // must lie from 0 to the client height minus its own height, so the whole byte is
                // visible vertically.
                for (int i = 0; i < 12; i++)
                {
                    control.Key(Keys.Up);
                    var selected = (ByteDrawable)control.SelectedDrawable;
                    var top = selected.BoundingRectangle.Y + control.AutoScrollPosition.Y;
                    Assert.InRange(top, 0, control.ClientSize.Height - selected.BoundingRectangle.Height);
                }
            }
        }

        [Fact]
        public void BitListDrawsTheBitStateImagesHighestBitFirst()
        {
            // Both colour checks compare with the default settings.
            var settings = ByteContainerUISettings.Default;
            var states = new BitStateUIHelper(settings);
            Assert.Equal(settings.GreenStateBackgroundColor, states.GetBackgroundColor(BitState.Green, Color.White));
            Assert.Equal(settings.GrayStateTextColor, states.GetTextColor(BitState.SetButTagNameMissing, Color.White));
            // The Undefined state keeps the background colour passed in.
            Assert.Equal(Color.White, states.GetBackgroundColor(BitState.Undefined, Color.White));

            using (var bit7 = Solid(Color.Red))
            using (var bit0 = Solid(Color.Blue))
            using (var canvas = new Bitmap(300, 20))
            {
                // 0x81 has bits 7 and 0 set, the two bits given images here.
                var bitList = new BitListDrawable { HexValue = "0x81", BoundingRectangle = new Rectangle(0, 0, 300, 20) };
                bitList.SetBitImage(0, bit0);
                bitList.SetBitImage(7, bit7);
                using (var g = Graphics.FromImage(canvas))
                    bitList.Draw(g);

                // The bits start after the hex value column. A pixel 5 px into the first 12 px
                // slot must be red (bit 7), and the same spot in the next slot must be blue (bit
                // 0).
                int x = settings.BitListHexValueWidth;
                Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(x + 5, 10).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), canvas.GetPixel(x + 12 + 5, 10).ToArgb());
            }
        }

        [Fact]
        public void ATitleTooLongForItsBoxIsStillDrawn()
        {
            // The title box is 60 by 14 px at (10, 10), much narrower than the title set later.
            var container = new ByteContainerDrawable { BoundingRectangle = new Rectangle(0, 0, 200, 60), TitleBounds = new Rectangle(10, 10, 60, 14) };
            using (var blank = new Bitmap(200, 60))
            using (var titled = new Bitmap(200, 60))
            {
                using (var g = Graphics.FromImage(blank))
                    container.Draw(g);
                container.Title = "Safety input module with a long descriptive title";
                using (var g = Graphics.FromImage(titled))
                    container.Draw(g);

                // Counts pixels inside the title box that differ between the untitled and titled
                // drawings; any difference shows that some of the text was drawn.
                int drawn = 0;
                for (int x = 10; x < 70; x++)
                    for (int y = 10; y < 24; y++)
                        if (blank.GetPixel(x, y) != titled.GetPixel(x, y))
                            drawn++;
                Assert.NotEqual(0, drawn);
            }
        }

        /// <summary>
        /// A 12 by 12 bitmap in a single colour, the size of one bit slot.
        /// </summary>
        private static Bitmap Solid(Color color)
        {
            var bitmap = new Bitmap(12, 12);
            using (var g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }
    }
}
