/*
 * Renders the report chapter of each encoder adapter and reads it back as rows of label captions,
 * so the tests compare keys and formatted values rather than layout. Chapter parses the XML, takes
 * the title from the chapter's "Titel" attribute, and turns each Lines element into the Caption
 * texts of its Label children with the prefix stripped. The basic and PPI tests compare whole row
 * lists in order; the SSI test looks rows up by their parameter key.
 */
using System.Linq;
using System.Xml.Linq;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFETypes.DMonMotionTypes;
using Xunit;

namespace NessyFE.EncoderUI.Tests
{
    // The report chapter EncoderUIFactory.CreateReportChapterXml gives each encoder FE: the adapter that
    // factory picks for the FE, with the test resource package. (The max speed difference row names its unit
    // through a WPF value converter, so the FEs here leave it out.)
    public class ReportTests
    {
        /// <summary>
        /// These resources return resource keys, with arguments in parentheses where a text is
        /// formatted, as the expected values such as the baud rate row show.
        /// </summary>
        static readonly ArgumentEchoResources Resources = new ArgumentEchoResources();
        /// <summary>
        /// Only this prefix is removed. Captions from other resource groups, such as the scaling
        /// format and its unit, keep their full key in the expected values.
        /// </summary>
        const string Prefix = "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_";

        static (string Title, string[][] Rows) Chapter(string xml)
        {
            var chapter = XElement.Parse(xml);
            // Rows keep document order, so rows[0] is the header row and the rest follow the order
            // in which the adapter writes them.
            var rows = chapter.Descendants("Lines")
                .Select(l => l.Elements("Label").Select(e => (string)e.Attribute("Caption")).Select(c => c.Replace(Prefix, "")).ToArray())
                .ToArray();
            // The attribute is spelled "Titel" in the chapter XML; a missing attribute casts to
            // null.
            return ((string)chapter.Attribute("Titel"), rows);
        }

        [Fact]
        public void Basic_encoder_report_lists_the_configured_parameters()
        {
            // SupportsMaxSpeedDiff false leaves out the row that needs a WPF converter, and
            // IsNormalDirection false gives the "InvertedDir" row.
            var fe = new TestEncoderFE { SupportsMaxSpeedDiff = false, IsNormalDirection = false };
            // The value 14 shows up in the EncoderType row as NormalInc_14_PwmUlim.
            fe.PwmUlim.Value = 14;
            fe.MotionScaling.AxisType.Value = GlbMotionScalingAxisTypeValues.Rotation;
            // On a rotation axis, numerator 1 and denominator 300 are reported as 300:1 in
            // revolutions; the comment on the expected rows traces this.
            fe.UpdatePosNumeratorAndDenominator(1, 300);

            var (title, rows) = Chapter(new BasicEncoderReportViewAdapter(fe, Resources, 4).CreateReportChapterXml("Encoder 1"));

            Assert.Equal("Encoder 1", title);
            // The first row is the table header.
            Assert.Equal(new[] { "Parameter", "Value" }, rows[0]);
            Assert.Equal(new[]
            {
                new[] { "Interface", "2" },
                new[] { "AxisType", "Rotation" },
                new[] { "EncoderType", "NormalInc_14_PwmUlim" },
                // 30000 increments per revolution * denominator 1 : numerator 100 = 300 : 1
                new[] { "Scaling", "cl3DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling(300,1,cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Revolutions)" },
                new[] { "Dir", "InvertedDir" },
                new[] { "SplitId", "SplitIdInactive" },
            }, rows.Skip(1).ToArray());
        }

        [Fact]
        public void SSI_report_adds_frame_layout_code_and_error_bits()
        {
            var fe = new TestSsiEncoderFE { SupportsMaxSpeedDiff = false };
            fe.FrameWidth.Value = 54;
            // The report shows 24 data bits from shown bit 1, which is config bit 2, so the data
            // fill bits 2..25. A repetition at 30 turns on double transmission and leaves bits
            // 26..29, four bits, between the telegrams.
            fe.FirstRepPosBit.Value = 30;
            fe.ErrorBitMaskHighUpper32Bit.Value = 0x80000000; // bit 1 high is an error
            fe.ErrorBitMaskLowLower32Bit.Value = 0x80000000 >> 20; // bit 53 low is an error

            var rows = Chapter(new SsiEncoderReportViewAdapter(fe, Resources, 4).CreateReportChapterXml("SSI")).Rows
                .ToDictionary(r => r[0], r => r[1]);

            // The baud rate, data timeout and error bit values come back as resource keys with
            // their arguments.
            Assert.Equal("cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateValue(500)", rows["Baudrate"]);
            Assert.Equal("54", rows["FrameWidth"]);
            Assert.Equal("24", rows["PosDataWidth"]);
            Assert.Equal("1", rows["FirstPosBit"]);
            Assert.Equal("Active", rows["TransmitPositionDataTwice"]);
            Assert.Equal("4", rows["NumberOfBitsBetweenPositionBits"]);
            Assert.Equal("CodeGray", rows["SsiCode"]);
            Assert.Equal("cl1DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeoutValue(4)", rows["DataTimeout"]);
            Assert.Equal("cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BitX(53)", rows["ErrorEvaluation0IsError"]);
            Assert.Equal("cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BitX(1)", rows["ErrorEvaluation1IsError"]);
            // With both masks set, the report has the two per-level rows and no combined
            // ErrorEvaluation row.
            Assert.False(rows.ContainsKey("ErrorEvaluation"));
        }

        [Fact]
        public void PPI_report_names_index_outputs_and_filter_time()
        {
            var fe = new TestPpiEncoderFE();
            // A stored filter time of 25 is reported as "2.5 ms", one tenth of the stored value.
            fe.FilterTime.Value = 25;

            // Skip(1) drops the header, so only parameter rows are compared.
            var rows = Chapter(new PpiEncoderReportViewAdapter(fe, Resources, 4).CreateReportChapterXml("PPI")).Rows.Skip(1).ToArray();

            Assert.Equal(new[]
            {
                new[] { "EncoderIndex", "2" },
                new[] { "EncoderType", "PpiEncoder2Outputs" },
                new[] { "SplitId", "SplitIdInactive" },
                new[] { "FilterTime", "2.5 ms" },
            }, rows);
        }
    }
}
