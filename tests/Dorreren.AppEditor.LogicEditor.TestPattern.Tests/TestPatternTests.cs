/*
 * Tests the logic editor's test-pattern data controls and the error-space provider against files
 * in a temp folder. The constructor builds one list of two And function blocks and keeps their FEs
 * in _fes, so the OutputValues setter can write simulated outputs into those FEs before each
 * NewTestPatternStep records them. Reference patterns are written as semicolon-separated CSV with
 * five header rows and loaded; output patterns come from Simulate; Compare between them is checked
 * through the errors it returns and the provider's log. The error-space merge test subscribes a
 * Device to the event topic so its entries reach the provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.AppEditor.LogicEditor.TestPattern.Templates;
using Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Moq;
using NessyFE.And;
using Xunit;
using DeviceErrorEntry = Dorreren.AppEditor.LogicEditor.Common.TestPattern.ErrorSpaceEntry;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Tests
{
    // The provider's own SaveTestPattern/LoadTestPattern open WPF file dialogs (PresentationFramework), which Mono
    // lacks: the tests hand the files to the TestPatternDataControls those methods hand on to.
    public sealed class TestPatternTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per instance; xUnit constructs the class once per test, so tests
        /// never share files, and Dispose removes the folder recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "tp-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The FEs of the configured blocks, in block order: value i of OutputValues goes to
        /// _fes[i], so this list and the block list must stay aligned.
        /// </summary>
        private readonly List<IFEBase> _fes = new List<IFEBase>();
        private readonly IConfiguredFunctionBlockListProvider _blocks;

        public TestPatternTests()
        {
            Directory.CreateDirectory(_dir);
            // CreateBlockList fills _fes as it builds the blocks, so it must run before
            // OutputValues is set on the next line.
            _blocks = CreateBlockList();
            // Starting outputs for both blocks; OutputPatternSavedAsCsvLoadsBackEqual relies on
            // them, since its first step records "0" and "1" without setting values itself.
            OutputValues = new[] { "0", "1" };
        }

        /// <summary>The simulated output of the n-th block: its FE's output, as a simulation step leaves it.</summary>
        private string[] OutputValues
        {
            set
            {
                // Only as many FEs as there are values are written; an array longer than _fes
                // throws ArgumentOutOfRangeException.
                for (var i = 0; i < value.Length; i++)
                {
                    // Each value goes to the first output of its FE, as text.
                    _fes[i].Outputs[0].DeserializeFromText(value[i]);
                }
            }
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void OutputPatternSavedAsCsvLoadsBackEqual()
        {
            // The reference control has no block list; only its TestPatternData is used, as the
            // reference argument of each step.
            var output = new TestPatternDataControl(BlockList(), TestPatternMode.Outputs);
            var reference = new TestPatternDataControl(null, TestPatternMode.Outputs);
            output.InitialTestPatternStep();
            output.NewTestPatternStep(reference.TestPatternData, 4);
            // The second step records both outputs at 1, so the two steps differ.
            OutputValues = new[] { "1", "1" };
            output.NewTestPatternStep(reference.TestPatternData, 4);
            var file = Path.Combine(_dir, "out.csv");

            output.Save(file);
            var loaded = new TestPatternDataControl(null, TestPatternMode.Outputs);
            loaded.Load(file);

            // The loaded table keeps the layout LoadReference writes by hand, with the FE ID
            // header as its third row and 2 for each And.
            Assert.Equal(8, loaded.TestPatternData.Rows.Count);
            Assert.Equal(new[] { "FE ID", "", "2", "2" }, Cells(loaded.TestPatternData)[2]);
            // Cells turns every item into a string, so values that load back as another type still
            // compare equal as text.
            Assert.Equal(Cells(output.TestPatternData), Cells(loaded.TestPatternData));
        }

        [Fact]
        public void ComparedPatternsShowTheirDifferingStep()
        {
            // The second step has x in the first block's column against a simulated 1 there, yet
            // only the last column is reported, so that cell raises no error.
            var reference = LoadReference("1;4;0;1", "1;4;x;1");
            var output = Simulate(reference, new[] { "0", "1" }, new[] { "1", "0" });
            var provider = new TestPatternProvider(BlockList(), new List<IFunctionBlockDescription>());

            var errors = reference.TestPatternData.Compare(output.TestPatternData, provider).ToList();

            var error = Assert.Single(errors);
            // Row 6 of the log is the zero-based index of the second step (five header rows come
            // first), while RowNumber gives the same row counted from 1 as 7; column 4 is the last
            // column, counted from 1.
            Assert.Equal(new[] { "7", "4", "1", "0" }, new[] { error.RowNumber, error.ColumnNumber, error.ReferenceValue, error.OutputValue });
            Assert.Contains("Row 6 Error:", provider.Log);
        }

        [Fact]
        public void RepeatedCyclesMatchAReferenceStepOfSeveralCycles()
        {
            // A reference step of 2 cycles with an empty Time cell, against three simulated cycles
            // whose last two are equal.
            var reference = LoadReference("1;4;0;1", "2;;1;1");
            var output = Simulate(reference, new[] { "0", "1" }, new[] { "1", "1" }, new[] { "1", "1" });
            var provider = new TestPatternProvider(BlockList(), new List<IFunctionBlockDescription>());

            Assert.Empty(reference.TestPatternData.Compare(output.TestPatternData, provider));
            // The output's row 6 holds 2 in its Cycles column, so the two equal cycles were
            // recorded as one step of two cycles, which matches the reference.
            Assert.Equal("2", output.TestPatternData.Rows[6][0]);
            Assert.Contains("Reference and Output file are equal!", provider.Log);
        }

        [Fact]
        public void PatternsOfDifferentLengthAreReportedAsOneRowCountError()
        {
            // Two reference steps against one simulated cycle.
            var reference = LoadReference("1;4;0;1", "1;4;1;1");
            var output = Simulate(reference, new[] { "0", "1" });
            var provider = new TestPatternProvider(BlockList(), new List<IFunctionBlockDescription>());

            var error = Assert.Single(reference.TestPatternData.Compare(output.TestPatternData, provider));
            // A row-count mismatch carries "-" instead of a row number.
            Assert.Equal("-", error.RowNumber);
        }

        [Fact]
        public void CyclesPastTheReferencesEndAreReportedAsOneRowCountError()
        {
            // One reference step against two differing simulated cycles, so the output runs one
            // step past the reference.
            var reference = LoadReference("1;4;0;1");
            var output = Simulate(reference, new[] { "0", "1" }, new[] { "1", "1" });
            var provider = new TestPatternProvider(BlockList(), new List<IFunctionBlockDescription>());

            var error = Assert.Single(reference.TestPatternData.Compare(output.TestPatternData, provider));
            Assert.Equal("-", error.RowNumber);
        }

        [Fact]
        public void ErrorSpaceFileWithWrongColumnCountIsRefusedWithItsMessage()
        {
            // Joining 11 null strings gives 11 empty fields (10 semicolons); all four records have
            // that length, so only the column check can fail.
            var file = WriteFile("errors.csv", Enumerable.Repeat(string.Join(";", new string[11]), 4));
            string errorText;

            var passed = new TestErrorSpaceProvider().TestErrorSpace(new WorkItem(), 4, out errorText, file, false);

            Assert.False(passed);
            Assert.Contains("has 11 columns, but 12 are expected", errorText);
        }

        [Fact]
        public void CsvWithARecordOfOtherLengthIsRefusedWithTheReadersMessage()
        {
            // Twelve empty fields per record, the count the column check expects.
            var row = string.Join(";", new string[12]);
            var file = WriteFile("errors.csv", new[] { row, row, "a;b;c", row });
            string errorText;

            var passed = new TestErrorSpaceProvider().TestErrorSpace(new WorkItem(), 4, out errorText, file, false);

            Assert.False(passed);
            // The reader counts records from 1, so the third line is "Record 3".
            Assert.Contains("Record 3 has 3 fields", errorText);
        }

        [Fact]
        public void ErrorSpaceTestMergesTheDevicesEntriesAndMarksTheWrongOne()
        {
            // The file's first row expects this entry's code with every parameter marked x; the
            // second row expects 0x00000033, which differs from the second entry's code 0x22.
            var first = Entry(0x11, 1, 2, 3, 4);
            var second = Entry(0x22, 0, 0, 0, 0);
            var file = WriteFile("errors.csv", new[]
            {
                "Entry;Expected;;;;;;Actual;;;;",
                "Config return value;0;;;;;;;;;;",
                "Entry;Code;P1;P2;P3;P4;;Code;P1;P2;P3;P4",
                "first;" + first.ErrorCodeHexString + ";x;x;x;x;;;;;;",
                "second;0x00000033;x;x;x;x;;;;;;"
            });
            var outputFile = Path.Combine(_dir, "result.csv");
            var workItem = new WorkItem();
            // ThreadOption.Publisher runs Device.Run on the thread that fires the topic, so the
            // entries are added before the firing call returns.
            workItem.EventTopics[GlobalEvents.RunSimulationConfigureDeviceAndCheckErrorSpace]
                .AddSubscription(new Device(first, second), "Run", workItem, ThreadOption.Publisher);
            string errorText;
            TestErrorSpaceHtmlTemplate report;

            // This overload also returns the report and writes the merged rows to outputFile; it
            // returns true here while the report's TestPassed is false.
            Assert.True(new TestErrorSpaceProvider().TestErrorSpace(workItem, 4, out errorText, out report, file, false, outputFile));

            var result = File.ReadAllLines(outputFile);
            // The fifth line is the "second" row with its Actual columns filled from the device:
            // the entry's code, then each of its zero parameters as 0x0000.
            Assert.Equal("second;0x00000033;x;x;x;x;;" + second.ErrorCodeHexString + ";0x0000;0x0000;0x0000;0x0000", result[4]);
            Assert.False(report.TestPassed);
            // One report row per entry, in file order: only the second has an error.
            Assert.Equal(new[] { false, true }, report.ErrorSpaceRows.Select(row => row.HasError));
        }

        /// <summary>
        /// Answers the error-space topic as a device would: a config return value of 0, matching
        /// the file's "Config return value;0" row, then its entries in the given order.
        /// </summary>
        public sealed class Device
        {
            private readonly DeviceErrorEntry[] _entries;

            public Device(params DeviceErrorEntry[] entries)
            {
                _entries = entries;
            }

            public void Run(object sender, DataEventArgs<ErrorSpaceResultObject> e)
            {
                e.Data.ConfigErrorCode = 0;
                foreach (var entry in _entries)
                    e.Data.AddEntry(entry);
            }
        }

        private static DeviceErrorEntry Entry(uint code, params ushort[] parameters)
        {
            // The code as 4 bytes and each parameter as 2 bytes, all in BitConverter's machine
            // byte order; Entry(0x11, 1, 2, 3, 4) yields 12 bytes, read back with NessyCompacted
            // alignment.
            var bytes = BitConverter.GetBytes(code).Concat(parameters.SelectMany(BitConverter.GetBytes)).ToArray();
            var entry = new DeviceErrorEntry();
            entry.ReadFromStream(new NessyStreamReader(Alignment.NessyCompacted, bytes));
            return entry;
        }

        private TestPatternDataControl LoadReference(params string[] steps)
        {
            // Five header rows whose last two columns are the two And blocks, followed by one row
            // per step: cycles, time, then one value per block.
            var file = WriteFile("reference.csv", new[] { "Link ID;;;", "FE Name;;And;And", "FE ID;;2;2", "Out Name;;Out;Out", "Cycles;Time;20;20" }.Concat(steps));
            var reference = new TestPatternDataControl(null, TestPatternMode.Outputs);
            reference.Load(file);
            return reference;
        }

        /// <summary>One simulated cycle per value set, recorded as the simulation does it.</summary>
        private TestPatternDataControl Simulate(TestPatternDataControl reference, params string[][] cycles)
        {
            var output = new TestPatternDataControl(BlockList(), TestPatternMode.Outputs);
            foreach (var values in cycles)
            {
                OutputValues = values;
                // Every cycle is stepped against the same reference table.
                output.NewTestPatternStep(reference.TestPatternData, 4);
            }
            return output;
        }

        private string WriteFile(string name, IEnumerable<string> lines)
        {
            var file = Path.Combine(_dir, name);
            File.WriteAllLines(file, lines);
            return file;
        }

        private static string[][] Cells(DataTable table)
        {
            // DataRow items may be of any type; Convert.ToString gives plain text, so tables
            // compare cell by cell as strings.
            return table.Rows.Cast<DataRow>().Select(row => row.ItemArray.Select(Convert.ToString).ToArray()).ToArray();
        }

        /// <summary>
        /// The same list every time, so every control reads the FEs that OutputValues writes.
        /// </summary>
        private IConfiguredFunctionBlockListProvider BlockList() => _blocks;

        /// <summary>
        /// The configured blocks: two Ands as the editor places them (the And's description, its pins, a clone of its FE);
        /// 108 reads their simulated outputs through the description (ISimulationTemplateFunctionBlock).
        /// </summary>
        private IConfiguredFunctionBlockListProvider CreateBlockList()
        {
            var and = new NessyFE.And.FunctionBlockDescription(new NfandFE());
            var blocks = new List<IFunctionBlock>();
            for (var i = 0; i < 2; i++)
            {
                // Read afresh on each pass, so each block gets its own configuration and in/out
                // set.
                var configuration = and.DefaultParameter;
                var inOut = and.DefaultInputOutput;
                // Kept so OutputValues can write this block's outputs.
                _fes.Add((IFEBase)configuration.FunctionElementRI);
                // Moq's LINQ form sets each listed property to return the given value;
                // OutputNumberCount is the count of activated outputs.
                blocks.Add(Mock.Of<IFunctionBlock>(b => b.Description == and && b.FunctionBlockConfiguration == configuration
                    && b.FunctionBlockInOutputs == inOut && b.OutputNumberCount == inOut.Outputs.Count(o => o.Activated)));
            }
            return Mock.Of<IConfiguredFunctionBlockListProvider>(l => l.FunctionBlockList == blocks);
        }
    }
}
