/*
 * Owns one ExtendedDataTable for the mode fixed at construction and fills it through the
 * TestPatternExtensions helpers. ResetDataTable sizes the columns from the configured function
 * blocks and writes the header rows. The step methods then append data rows, and Save and Load
 * move the table to and from a semicolon-separated CSV file. The mode decides which header rows
 * are built and which step method has any effect. The constructor runs the reset, so the columns
 * exist before any step.
 */
using System;
using System.Data;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.TestPattern.CsvProvider;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    /// <summary>
    /// This builds and fills the test pattern table. Its rows are: Link ID, FE Name, FE ID, and Out
    /// or Diag Name as header rows, followed by one data row per cycle. Columns 0 and 1 are reserved,
    /// and block data starts at column 2.
    /// </summary>
    public sealed class TestPatternDataControl
    {
        /// <summary>
        /// May be null; GetColumnCount then returns 0, and the header builders write only their
        /// labels.
        /// </summary>
        private readonly IConfiguredFunctionBlockListProvider _blockListProvider;

        public TestPatternDataControl(IConfiguredFunctionBlockListProvider blockListProvider, TestPatternMode testPatternMode)
        {
            TestPatternMode = testPatternMode;
            _blockListProvider = blockListProvider;
            // CurrentRow starts at RowHeaderCount so the first data step lands just after the
            // header rows.
            TestPatternData = new ExtendedDataTable()
            {
                CurrentRow = TestPatternExtensions.RowHeaderCount
            };
            ResetDataTable();
        }

        public TestPatternMode TestPatternMode { get; private set; }

        private ulong LastRelativeTimeStamp { get; set; }

        public ExtendedDataTable TestPatternData { get; private set; }

        /// <summary>
        /// Acts only in Outputs mode. A reference table that is not an ExtendedDataTable reaches
        /// the row builder as null.
        /// </summary>
        public void NewTestPatternStep(DataTable referenceFile, int processorCycleTime)
        {
            var testPatternData = TestPatternData;
            if (TestPatternMode == TestPatternMode.Outputs)
            {
                if (testPatternData != null)
                {
                    testPatternData.AddRowFeOutputValues(referenceFile as ExtendedDataTable, _blockListProvider, processorCycleTime);
                }
            }
        }

        /// <summary>
        /// Acts only in DiagSpace mode, where the absolute time becomes the row's first cell.
        /// </summary>
        public void NewDiagSpaceStep(ulong absoluteTime, int processorCycleTime)
        {
            if (TestPatternMode == TestPatternMode.DiagSpace)
            {
                TestPatternData.AddRowFeDiagSpaceValues(absoluteTime, _blockListProvider, processorCycleTime);
            }
        }

        /// <summary>
        /// Counts the data columns for the current mode. In Outputs mode it counts the outputs of
        /// every block with a configured FunctionElementRI. In DiagSpace mode it counts the
        /// workspace diagnosis values of non-group blocks. For example, blocks with 2 and 3 outputs
        /// give 5.
        /// </summary>
        private int GetColumnCount()
        {
            if (_blockListProvider == null) return 0;
            switch (TestPatternMode)
            {
                case TestPatternMode.Outputs:
                    return
                        _blockListProvider.FunctionBlockList.Sum(
                            functionBlock =>
                                functionBlock.FunctionBlockConfiguration.FunctionElementRI != null
                                    ? functionBlock.OutputNumberCount
                                    : 0);
                case TestPatternMode.DiagSpace:
                    {
                        int retVal = 0;
                        foreach (IFunctionBlock functionBlock in _blockListProvider.FunctionBlockList)
                        {
                            if (functionBlock is IFunctionBlockGroup) continue;
                            if (functionBlock.FunctionBlockConfiguration.FunctionElementRI == null) continue;
                            var efeBlock = functionBlock.Description as IFunctionElementRI;
                            var workspaceDiagnosisValues = efeBlock.GetWorkspaceDiagnosisValues(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                            if (workspaceDiagnosisValues != null)
                            {
                                retVal += workspaceDiagnosisValues.Count;
                            }
                        }
                        return retVal;
                    }
            }
            // Any other mode gets no data columns, only the two reserved ones.
            return 0;
        }

        /// <summary>
        /// Adds the initial values row whatever the mode.
        /// </summary>
        public void InitialTestPatternStep()
        {
            TestPatternData.AddRowFeInitialOutputValues(_blockListProvider);
        }

        public int? GetEditTypeIdforColumn(int column)
        {
            return TestPatternData.GetTypeIdForColumn(column);
        }

        public void Save(String path)
        {
            CsvWriter.WriteToCsv(TestPatternData, path, TestPatternConstants.ConstCsvDelimiter);
        }

        /// <summary>
        /// The cursor is reset before reading so the next step writes after the header rows.
        /// </summary>
        public void Load(String path)
        {
            TestPatternData.CurrentRow = TestPatternExtensions.RowHeaderCount;
            CsvReader.ReadFromCsv(TestPatternData, path, TestPatternConstants.ConstCsvDelimiter);
        }

        /// <summary>
        /// The steps must run in this order: rows are cleared before columns, and columns are
        /// rebuilt before the header rows, which need the columns to exist.
        /// </summary>
        public void ResetDataTable()
        {
            LastRelativeTimeStamp = 0;
            TestPatternData.Rows.Clear();
            TestPatternData.CurrentRow = TestPatternExtensions.RowHeaderCount;
            TestPatternData.Columns.Clear();
            int columnCount = GetColumnCount();
            // The 2 reserved columns are added, as the row builders write block data from column 2 onward.
            // For example, 3 outputs give 5 columns, numbered 0..4.
            columnCount += 2; // LinkNumber and cycleDelay coloumn
            // Columns are named "0", "1" and so on, so cells are addressed by position.
            for (int column = 0; column < columnCount; column++)
            {
                TestPatternData.Columns.Add(column.ToString());
            }
            TestPatternData.AddRowLinkId();
            TestPatternData.AddRowFeInfos(_blockListProvider, TestPatternMode);
            // Mode-specific header rows follow the name and id rows; any other mode adds none.
            switch (TestPatternMode)
            {
                case TestPatternMode.Outputs:
                    TestPatternData.AddRowFeOutputInfos(_blockListProvider);
                    break;
                case TestPatternMode.DiagSpace:
                    TestPatternData.AddRowFeDiagnosisInfos(_blockListProvider);
                    break;
            }
        }
    }
}
