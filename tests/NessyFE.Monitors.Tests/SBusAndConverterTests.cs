/*
 * Checks the SBus output elements in both versions and the motion-valid-to-Bool8 converter V2. It
 * covers input names, default values and types, which values the data recorder takes, and how a
 * diagnosis workspace stream is shown. FEs come from the announced descriptions through the shared
 * helpers.
 */
using System.IO;
using System.Linq;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.MotionValidToBool8ConverterV2;
using NessyFETypes.Bool8Type;
using Xunit;
using static NessyFE.Monitors.Tests.SharedPathTests;

namespace NessyFE.Monitors.Tests
{
    // SBus outputs (055, V1 and V2) and the motion-valid→Bool8 converter (071, V1 and V2).
    public class SBusAndConverterTests
    {
        /// <summary>
        /// Concatenates the Bool8 default values of count inputs, starting at index from; the cast
        /// throws for any input that is not a GlbBool8Type.
        /// </summary>
        static string Defaults(IFEBase fe, int from, int count) =>
            string.Concat(fe.Inputs.Skip(from).Take(count).Select(i => ((GlbBool8Type)i).DefaultValue));

        [Fact]
        public void SBus_V2_routes_sixteen_PDO_bits_four_alarms_and_sixteen_status_bits()
        {
            var v1 = NewFE(Description("SBusOutputs"));
            var v2 = NewFE(Description("SBusOutputsV2"));

            // V1 has 16 PDO bits followed by 4 logic status inputs. V2 keeps the 16 PDO bits, then
            // adds 4 alarms and 16 status bits, 36 inputs in all.
            Assert.Equal(Enumerable.Range(0, 16).Select(i => "PDOBit" + i).Concat(Enumerable.Range(1, 4).Select(i => "LogicStatus" + i)), v1.Inputs.Select(i => i.Name));
            Assert.Equal(Enumerable.Range(0, 16).Select(i => "PDOBit" + i).Concat(Enumerable.Range(1, 4).Select(i => "SdoLogicAlarm" + i))
                .Concat(Enumerable.Range(1, 16).Select(i => "SdoLogicStatus" + i)), v2.Inputs.Select(i => i.Name));
            // unwired status bits report "ok" (1), unwired PDO and alarm bits nothing (0)
            Assert.Equal(new string('0', 16) + "1111", Defaults(v1, 0, 20));
            Assert.Equal(new string('0', 20) + new string('1', 16), Defaults(v2, 0, 36));
            // Input 8 is a PDO bit in both versions, so its description must match.
            Assert.Equal(v1.Inputs[8].Description, v2.Inputs[8].Description);
            Assert.All(v2.Inputs, i => Assert.Equal(GlbBool8Type.TypeIdValue, i.TypeId));
        }

        [Fact]
        public void SBus_data_recorder_records_the_sixteen_PDO_bits()
        {
            // Both versions record only their first 16 inputs, all in a single recorder group and
            // all as input values.
            foreach (var fe in new[] { NewFE(Description("SBusOutputs")), NewFE(Description("SBusOutputsV2")) })
            {
                var values = ((IDataRecorderValueProvider)fe).Values.ToList();

                Assert.Equal(fe.Inputs.Take(16), values.Select(v => v.FeType));
                Assert.Single(values.Select(v => v.DataRecorderGroup).Distinct());
                Assert.All(values, v => Assert.Equal(DataRecorderValueType.Input, v.ValueType));
            }
        }

        [Fact]
        public void Converter_V2_records_each_flag_and_shows_the_motion_flags_of_its_diagnosis()
        {
            var description = Description("MotionValidToBool8ConverterV2");
            var fe = (Nfmv2OV2FE)NewFE(description);

            var values = ((IDataRecorderValueProvider)fe).Values.ToList();
            // Every output is recorded, and each value is titled with its output's name.
            Assert.Equal(fe.Outputs, values.Select(v => v.FeType));
            Assert.Equal(fe.Outputs.Select(o => o.Name), values.Select(v => (string)v.Title));

            // The diagnosis data is 8 bytes in the compacted alignment. SetDiagnosisWorkspaceData
            // must report success and fill the diagspace motion flags checked below.
            Assert.True(description.SetDiagnosisWorkspaceData(fe, Alignment.NessyCompacted, new MemoryStream(new byte[] { 0x15, 0, 0, 0, 0, 0, 0, 0 })));
            var flags = fe.Diagspace.MotionFlags;
            Assert.Equal(new[] { true, false, true, false, true, false, false },
                new[] { flags.SpeedValid, flags.SpeedReliability, flags.RelPosValid, flags.RelPosReliability, flags.AbsPosValid, flags.AbsPosReliability, flags.SampleAgeValid }.Select(f => f.Value));
            Assert.NotEmpty(description.GetWorkspaceDiagnosisValues(fe));
        }
    }
}
