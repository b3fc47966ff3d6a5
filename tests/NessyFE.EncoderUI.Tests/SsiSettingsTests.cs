using System.Linq;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.SsiEncoder;
using Xunit;

namespace NessyFE.EncoderUI.Tests
{
    // SSI encoder settings on the SSI encoder FE (051): the frame and bit layout entered on the settings page, and
    // the error bits.
    public class SsiSettingsTests
    {
        // 24 position data bits from config bit 2
        static SsiFE Encoder(byte frameWidth)
        {
            var fe = new SsiFE();
            fe.FrameWidth.Value = frameWidth;
            fe.FirstPosBit.Value = 2;
            fe.PosDataWidth.Value = 24;
            return fe;
        }

        [Fact]
        public void Double_telegram_clocking_places_the_repeated_position_after_the_first_one()
        {
            var fe = Encoder(50);
            var page = new SsiEncoderSettingsViewAdapter(fe, 4, 100);
            Assert.Equal((byte)1, page.FirstPosBit.Value); // config bit 2 is shown as bit 1
            Assert.False(page.FirstRepPosBit.IsVisible);

            page.Clocking.Value = SsiClocking.DoubleTelegramClocking;

            // first position bit 2 + 24 data bits: the repetition starts at bit 26
            Assert.Equal(26, fe.FirstRepPosBit.Value);
            Assert.True(page.FirstRepPosBit.IsVisible);
            Assert.Empty(page.FrameWidth.Errors);

            // a 25-bit frame has no room for the second telegram
            page.FrameWidth.Value = (byte)25;
            Assert.Equal(25, fe.FrameWidth.Value);
            Assert.NotEmpty(page.FrameWidth.Errors);

            page.Code.Value = SsiCode.Binary;
            Assert.Equal(SsiCode.Binary, ((ISsiEncoderFE)fe).Code);
        }

        [Fact]
        public void Error_bits_only_outside_the_data_bits_and_inside_the_frame()
        {
            var fe = Encoder(25); // data bits 2..25
            using (var bits = new ErrorEvaluationViewAdapter(fe))
            {
                bits.SetLowError(5, true); // a data bit: refused
                bits.SetHighError(0, true);
                Assert.Empty(bits.GetLowErrorBits());
                Assert.Equal(new[] { 0 }, bits.GetHighErrorBits().ToArray());

                fe.FrameWidth.Value = 30;
                bits.SetLowError(27, true);
                Assert.Equal(new[] { 27 }, bits.GetLowErrorBits().ToArray());

                // shrinking the frame clears the flags beyond it
                fe.FrameWidth.Value = 25;
                Assert.Empty(bits.GetLowErrorBits());
                Assert.Equal(new[] { 0 }, bits.GetHighErrorBits().ToArray());
            }
        }
    }
}
