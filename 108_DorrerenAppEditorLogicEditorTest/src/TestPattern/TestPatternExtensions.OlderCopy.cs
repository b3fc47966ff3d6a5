/*
 * Extension methods that lay out a pattern DataTable as header rows (link id, element names and
 * ids, output or diagnosis names) followed by value rows, one copy per cycle. Block data starts at
 * column 4 in block-list order, with one column per output or diagnosis value. Column 0 holds the
 * cycle count or absolute time, and column 1 holds the formatted check time. The two step methods
 * use ExtendedDataTable.CurrentRow as a write cursor: they fill the row at the cursor, append one
 * copy per cycle and move the cursor on. Dump prints a table to the debugger log.
 */
using System;
using System.Data;
using System.Diagnostics;
using Dorreren.AppEditor.Common.Controls;
using Dorreren.AppEditor.Common.Controls.Input;
using Dorreren.AppEditor.Common.Controls.List;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems;
using Dorreren.FE.Interfaces.Types.Generic;
using FEIF = Dorreren.FE.Interfaces;
using System.Linq;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public static class TestPatternExtensions
    {
        /// <summary>
        /// Index of the first data row: reference rows at or below it are never read as values. It
        /// is a mutable static field, so an assignment affects every table.
        /// </summary>
        public static int RowHeaderCount = 9;

        /// <summary>
        /// Header row with the label in column 0 and an explicit null in column 1; the other cells
        /// keep their default.
        /// </summary>
        public static void AddRowLinkId(this DataTable testPatternDataTable)
        {
            var row = testPatternDataTable.NewRow();

            row[0] = TestPatternConstants.ConstLinkId;
            row[1] = null;

            testPatternDataTable.Rows.Add(row);
        }

        /// <summary>
        /// Builds the FE name and FE id rows. Column 3 gets an empty FBInfo, then each block with
        /// an IFunctionElementRI description puts its FBInfo in the first of its columns. For
        /// example, a block at offset 4 with 3 outputs writes at 4, moves the offset to 7, marks
        /// column 7 read-only and nulls cells 5 to 7. The next counted block then writes its own
        /// FBInfo at 7.
        /// </summary>
        public static void AddRowFeInfos(this DataTable testPatternDataTable, IConfiguredFunctionBlockListProvider blockListProvider, TestPatternMode testPatternMode)
        {
            var rowFeName = testPatternDataTable.NewRow();
            var rowFeId = testPatternDataTable.NewRow();
            rowFeName[0] = TestPatternConstants.ConstFeName;
            rowFeId[0] = TestPatternConstants.ConstFeId;
            rowFeName[3] = new FBInfo(String.Empty);
            rowFeId[3] = new FBInfo(String.Empty);

            int columnOffset = 4;

            if (blockListProvider != null)
            {
                foreach (var functionBlock in blockListProvider.FunctionBlockList)
                {
                    var efeBlock = functionBlock.Description as IFunctionElementRI;
                    if (efeBlock == null)
                    {
                        continue;
                    }

                    rowFeName[columnOffset] = new FBInfo(functionBlock.Id);
                    rowFeId[columnOffset] = new FBInfo(efeBlock.Id);

                    int count;
                    switch (testPatternMode)
                    {
                        case TestPatternMode.Outputs:
                            count = functionBlock.OutputNumberCount;
                            break;
                        case TestPatternMode.DiagSpace:
                            var diagValues = efeBlock.GetWorkspaceDiagnosisValues(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                            count = diagValues == null ? 0 : diagValues.Count;
                            break;
                        default:
                            // Only Outputs and DiagSpace are handled; any other mode throws.
                            throw new Exception("undefined ColumNumber in RowFeInfos");
                    }
                    columnOffset += count;
                    var cols = testPatternDataTable.Columns;
                    // The read-only flag goes on the column just after the block's range, when the
                    // offset has not passed the column count.
                    if (columnOffset <= cols.Count)
                    {
                        testPatternDataTable.Columns[columnOffset].ReadOnly = true;
                    }
                    for (var column = columnOffset - count; column < columnOffset; column++)
                    {
                        rowFeName[column + 1] = null;
                        rowFeId[column + 1] = null;
                    }
                }
            }
            testPatternDataTable.Rows.Add(rowFeName);
            testPatternDataTable.Rows.Add(rowFeId);
        }

        /// <summary>
        /// Writes one output description per output from column 4 in block order. Blocks without an
        /// IFunctionElementRI description are skipped, so the offsets match the name and id rows in
        /// Outputs mode.
        /// </summary>
        public static void AddRowFeOutputInfos(this DataTable testPatternDataTable, IConfiguredFunctionBlockListProvider blockListProvider)
        {
            var outNameRow = testPatternDataTable.NewRow();
            outNameRow[0] = TestPatternConstants.ConstOutName;

            int columnOffset = 4;

            if (blockListProvider != null)
            {
                foreach (var functionBlock in blockListProvider.FunctionBlockList)
                {
                    var efeBlock = functionBlock.Description as IFunctionElementRI;
                    if (efeBlock == null)
                    {
                        continue;
                    }
                    for (var outputIndex = 0; outputIndex < functionBlock.OutputNumberCount; outputIndex++)
                    {
                        outNameRow[columnOffset + outputIndex] =
                            functionBlock.FunctionBlockInOutputs.Outputs[(short)outputIndex].InOutDescription;
                    }
                    columnOffset += functionBlock.OutputNumberCount;
                    var cols = testPatternDataTable.Columns;
                    if (columnOffset <= cols.Count)
                    {
                        testPatternDataTable.Columns[columnOffset].ReadOnly = true;
                    }
                }
            }
            testPatternDataTable.Rows.Add(outNameRow);
        }

        /// <summary>
        /// Writes one diagnosis name per workspace diagnosis value from column 4, skipping group
        /// blocks and blocks without a configured FunctionElementRI. The offset advances once per
        /// value, so a block whose list is null takes no columns.
        /// </summary>
        public static void AddRowFeDiagnosisInfos(this DataTable testPatternDataTable, IConfiguredFunctionBlockListProvider blockListProvider)
        {
            var outNameRow = testPatternDataTable.NewRow();
            outNameRow[0] = TestPatternConstants.ConstDiagnosisName;

            int columnOffset = 4;

            if (blockListProvider != null)
            {
                foreach (var functionBlock in blockListProvider.FunctionBlockList)
                {
                    if (functionBlock is IFunctionBlockGroup)
                    {
                        continue;
                    }
                    if (functionBlock.FunctionBlockConfiguration.FunctionElementRI == null)
                    {
                        continue;
                    }
                    var efeBlock = functionBlock.Description as IFunctionElementRI;
                    var diagValues = efeBlock.GetWorkspaceDiagnosisValues(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                    if (diagValues != null)
                    {
                        for (var counter = 0; counter < diagValues.Count; counter++)
                        {
                            // Clear default FB short names whose type is int for columns representing diagnosis
                            // values
                            testPatternDataTable.Rows[5][columnOffset] = null;
                            outNameRow[columnOffset] = diagValues[counter].Name;
                            columnOffset++;
                        }
                    }
                    var cols = testPatternDataTable.Columns;
                    if (columnOffset <= cols.Count)
                    {
                        testPatternDataTable.Columns[columnOffset].ReadOnly = true;
                    }
                }
            }
            testPatternDataTable.Rows.Add(outNameRow);
        }

        /// <summary>
        /// Adds a row with FBInfo(0) in every output column, laid out like the output name row;
        /// columns 0 and 1 stay unset.
        /// </summary>
        public static void AddRowFeInitialOutputValues(this DataTable testPatternDataTable, IConfiguredFunctionBlockListProvider blockListProvider)
        {
            var outValueRow = testPatternDataTable.NewRow();

            int columnOffset = 4;

            if (blockListProvider != null)
            {
                foreach (var functionBlock in blockListProvider.FunctionBlockList)
                {
                    var efeBlock = functionBlock.Description as IFunctionElementRI;
                    if (efeBlock == null)
                    {
                        continue;
                    }
                    for (short outputIndex = 0; outputIndex < functionBlock.OutputNumberCount; outputIndex++)
                    {
                        outValueRow[columnOffset + outputIndex] = new FBInfo(0);
                    }
                    columnOffset += functionBlock.OutputNumberCount;
                }
            }
            testPatternDataTable.Rows.Add(outValueRow);
        }

        /// <summary>
        /// Fills the row at CurrentRow, works out from the reference file how many cycles this step
        /// covers, and fills the output columns. It then appends that many copies of the row.
        /// </summary>
        public static void AddRowFeOutputValues(this ExtendedDataTable testPatternDataTable, IExtendedTestPatternData referenceFile, IConfiguredFunctionBlockListProvider blockListProvider, int processorCycleTime)
        {
            var outValueRow = testPatternDataTable.NewRow();

            // With the cursor at 0 a new row is added; otherwise the row at the cursor must
            // already exist.
            if (0 == testPatternDataTable.CurrentRow)
            {
                testPatternDataTable.Rows.Add(outValueRow);
            }
            else
            {
                outValueRow = testPatternDataTable.Rows[testPatternDataTable.CurrentRow];
            }
            var row = testPatternDataTable.CurrentRow;

            // cycle counts the pattern cycles this step covers. It is also the distance to the
            // reference row whose values are copied.
            var cycle = 1;

            if (null != referenceFile)
            {                
                // Consumes reference cycle counts. Each pass decrements CurrentCycleCount; on
                // reaching 0 it moves to the next reference row and reloads the count from that
                // row's column 1. For example, a count of 2 followed by a row whose column 1 is
                // empty: 2 to 1 gives cycle 2, then 1 to 0 advances the row and reloads 0, ending
                // with cycle 2. A starting count of 0 drops to -1, adds one cycle and ends.
                if (referenceFile.CurrentRow <= referenceFile.Rows.Count)
                {
                    do
                    {
                        referenceFile.CurrentCycleCount--;
                        if (0 == referenceFile.CurrentCycleCount)
                        {
                            referenceFile.CurrentRow++;
                            referenceFile.CurrentCycleCount = GetCycles(referenceFile);
                        }
                        else
                        {
                            cycle++;
                        }
                    } while (referenceFile.CurrentCycleCount > 0);
                }
                else
                {
                    // Once the reference cursor is past the last row, a fixed cycle of 10 is used.
                    cycle = 10;
                }
            }
            // Column 0 gets the cycle count, and column 1 gets the check time for cycle times
            // processorCycleTime.
            outValueRow[0] = cycle;
            CalculateCheckTimeinRow(outValueRow, cycle, processorCycleTime);
            if (blockListProvider != null)
            {
                int columnOffset = 4;
                foreach (var functionBlock in blockListProvider.FunctionBlockList)
                {
                    var efeBlock = functionBlock.Description as IFunctionElementRI;
                    if (efeBlock == null)
                    {
                        continue;
                    }

                    for (short outputIndex = 0; outputIndex < functionBlock.OutputNumberCount; outputIndex++)
                    {
                        // Without a reference file each output shows the block's current process
                        // value.
                        if (null == referenceFile)
                        {
                            outValueRow[columnOffset] = new FBInfo(functionBlock.FunctionBlockInOutputs.Outputs[outputIndex].FbProcessValue);
                        }
                        else
                        {
                            // Reads reference row cycle + row - 1 (cursor 12 and cycle 2 read row
                            // 13), but only when that row lies past the header rows and is not
                            // above Rows.Count. Its FeValue is also written back into the block
                            // output, as 0 when the cell holds no FBInfo.
                            if (((int)cycle + row - 1 <= referenceFile.Rows.Count) && ((int)cycle + row - 1 > RowHeaderCount))
                            {
                                var value = referenceFile.Rows[(int)cycle + row - 1][columnOffset] as FBInfo;
                                outValueRow[columnOffset] = value;
                                functionBlock.FunctionBlockInOutputs.Outputs[outputIndex].FbProcessValue = value != null ? value.FeValue : 0;
                            }
                            else
                            {
                                // Outside that range the output keeps and shows its current
                                // process value.
                                outValueRow[columnOffset] = new FBInfo(functionBlock.FunctionBlockInOutputs.Outputs[outputIndex].FbProcessValue);
                            }
                        }
                        columnOffset++;
                    }
                }
            }
            var cols = testPatternDataTable.Columns;
            if (0 < cols.Count)
            {
                // Appends cycle copies of the filled row (cursor 9 and cycle 2 add two rows), then
                // moves the cursor on by cycle. Nothing is copied or advanced when the table has
                // no columns.
                for (var counter = testPatternDataTable.CurrentRow + 1; counter <= row + cycle; counter++)
                {
                    var newRow = testPatternDataTable.NewRow();
                    for (var length = 0; length < cols.Count; length++)
                    {
                        newRow[length] = outValueRow[length];
                    }
                    testPatternDataTable.Rows.Add(newRow);
                }
                testPatternDataTable.CurrentRow += cycle;
            }
        }

        /// <summary>
        /// Follows the same flow as the output step but for diagnosis values, with a single cycle
        /// per call and the absolute time in column 0.
        /// </summary>
        public static void AddRowFeDiagSpaceValues(this ExtendedDataTable testPatternDataTable, ulong absoluteTime, IConfiguredFunctionBlockListProvider blockListProvider, int processorCycleTime)
        {
            var outValueRow = testPatternDataTable.NewRow();
            if (0 == testPatternDataTable.CurrentRow)
            {
                testPatternDataTable.Rows.Add(outValueRow);
            }
            else
            {
                outValueRow = testPatternDataTable.Rows[testPatternDataTable.CurrentRow];
            }
            const int cycle = 1; // Diagnosis stepping not managed yet.
            outValueRow[0] = (int) absoluteTime;
            CalculateCheckTimeinRow(outValueRow, cycle, processorCycleTime);
            if (blockListProvider != null)
            {
                int columnOffset = 4;
                foreach (var functionBlock in blockListProvider.FunctionBlockList)
                {
                    var efeBlock = functionBlock.Description as IFunctionElementRI;
                    if (functionBlock is IFunctionBlockGroup)
                    {
                        continue;
                    }
                    if (functionBlock.FunctionBlockConfiguration.FunctionElementRI == null)
                    {
                        continue;
                    }
                    // Only non-group blocks with a configured FunctionElementRI contribute
                    // columns, as in the diagnosis name row.
                    var workspaceDiagnosisValues = efeBlock.GetWorkspaceDiagnosisValues(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                    if (workspaceDiagnosisValues != null)
                    {
                        for (var counter = 0; counter < workspaceDiagnosisValues.Count; counter++)
                        {
                            // On the first data row the diagnosis value is written as is.
                            // Afterwards it is compared with the cell one row above, and an
                            // unchanged value is replaced by the block's output process value at
                            // the same index.
                            if (0 == testPatternDataTable.CurrentRow)
                            {
                                outValueRow[columnOffset] = new FBInfo(workspaceDiagnosisValues[counter].Value);
                            }
                            else
                            {
                                var lastDataRow = testPatternDataTable.Rows[testPatternDataTable.CurrentRow - 1];
                                var lastdiagValues = lastDataRow[columnOffset] as FBInfo;
                                var lastVal = lastdiagValues != null ? lastdiagValues.FeValue : 0;
                                if (lastVal != workspaceDiagnosisValues[counter].Value)
                                {
                                    outValueRow[columnOffset] = new FBInfo(workspaceDiagnosisValues[counter].Value);
                                }
                                else
                                {
                                    outValueRow[columnOffset] = new FBInfo(functionBlock.FunctionBlockInOutputs.Outputs[counter].FbProcessValue);
                                }
                            }
                            columnOffset++;
                        }
                    }
                }
            }
            var cols = testPatternDataTable.Columns;
            if (0 < cols.Count)
            {
                // cycle is fixed at 1, so exactly one copy is appended and the cursor moves by
                // one.
                for (var counter = testPatternDataTable.CurrentRow + 1; counter <= testPatternDataTable.CurrentRow + cycle; counter++)
                {
                    var newRow = testPatternDataTable.NewRow();
                    for (var length = 0; length < cols.Count; length++)
                    {
                        newRow[length] = outValueRow[length];
                    }
                    testPatternDataTable.Rows.Add(newRow);
                }
                testPatternDataTable.CurrentRow += cycle;
            }
        }

        /// <summary>
        /// Writes the table's name, counts, constraint names, column names and every cell to
        /// Debugger.Log, which only reaches an attached debugger that is logging. A null table is
        /// ignored.
        /// </summary>
        public static void Dump(this DataTable table)
        {
            if (table == null) return;
            if (table.DataSet != null) Debugger.Log(0, "", String.Format("{0:d} DataTables in DataSet {1}.\n", table.DataSet.Tables.Count, table.DataSet.DataSetName));
            Debugger.Log(0, "", String.Format("DataTable {0} : {1:d} rows, {2:d} columns.\n", table.TableName, table.Rows.Count, table.Columns.Count));
            Debugger.Log(0, "", "TableName: " + table.TableName + ", CaseSensitive: " + table.CaseSensitive + ", Prefix: " + table.Prefix + "\n");
            Debugger.Log(0, "", "Constraints:\n");
            foreach (Constraint cnst in table.Constraints)
            {
                Debugger.Log(0, "", "\t" + cnst.ConstraintName + "\n");
            }
            Debugger.Log(0, "", "Columns:\n");
            foreach (DataColumn clm in table.Columns)
                DumpDataColumn(clm);

            Debugger.Log(0, "", "Rows:\n");
            foreach (DataRow row in table.Rows)
            {
                Debugger.Log(0, "",  "Row " + table.Rows.IndexOf(row) + ":\n");
                foreach (DataColumn clm in table.Columns)
                {
                    Debugger.Log(0, "", "\t" + clm.ColumnName + ": " + row[clm.ColumnName] + "\n");
                }
            }
        }

        private static void DumpDataColumn(DataColumn clm)
        {
            Debugger.Log(0, "", "\t" + clm.ColumnName + "\n");
        }

        /// <summary>
        /// The check time is cycle times processorCycleTime passed through CheckTimeConverter (3
        /// cycles at 4 give 12), stored in column 1 as an FBInfo.
        /// </summary>
        private static void CalculateCheckTimeinRow(DataRow testPatternDataRow, int cycle, int processorCycleTime)
        {
            var time = cycle*processorCycleTime;
            testPatternDataRow[1] = new FBInfo(CheckTimeConverter.ConvertTime(time));
        }

        /// <summary>
        /// Reads column 1 of the reference file's current row as an int. Anything that does not
        /// parse, such as DBNull whose text is empty, gives 0, which ends the cycle loop in
        /// AddRowFeOutputValues.
        /// </summary>
        private static int GetCycles(IExtendedTestPatternData referenceFile)
        {
            var rows = referenceFile.Rows;           
            var rowIndex = referenceFile.CurrentRow;
            var vaule = rows[rowIndex][1];
            if (int.TryParse(vaule.ToString(), out var cycleDelayInt))
            {
                return cycleDelayInt;
            }    
            else
            {
                return 0;
            } 
        }

        /// <summary>
        /// Returns the TypeId of the FBInfo at row index 5 for the column. It returns null when the
        /// table has 7 rows or fewer or the cell is not an FBInfo.
        /// </summary>
        public static int? GetTypeIdForColumn(this DataTable dataTable, int column)
        {
            if (dataTable.Rows.Count > 7)
            {
                var fbInfo = dataTable.Rows[5][column] as FBInfo;
                if (fbInfo != null)
                {
                    return fbInfo.TypeId;
                }
            }
            return null;
        }
    }
}
