/*
 * Builds, steps through, queries and compares pattern tables whose first five rows are headers:
 * link ids, element names, element ids, then two mode-specific rows of value names and of type ids
 * or check times. Each later row is a step, with a cycle count in column 0 or a time in column 1,
 * or else a 'rem' comment or a command parsed by ExternalFunctionsProvider. Output steps walk a
 * reference ExtendedDataTable through its CurrentRow and CurrentCycleCount cursors. They copy its
 * comment and command rows and merge identical consecutive outputs into one row with a larger
 * count. The readers rebuild the cycle position by summing counts, whole-cycle times and delays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LumenWorks.Framework.IO.Csv;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.AppEditor.LogicEditor.TestPattern.Templates;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    internal static class TestPatternExtensions
    {
        /// <summary>
        /// Rows 0 to 4 are headers, so every reader below starts data rows at index 5.
        /// </summary>
        public static int RowHeaderCount
        {
            get { return 5; }
        }

        public static void AddRowLinkId(this DataTable dataTable)
        {
            if (dataTable == null)
                return;

            // Only column 0 is filled; the link id cells stay empty until GetPatternValueNameList
            // assigns ids.
            dataTable.Rows.Add(new object[] { TestPatternConstants.ConstLinkId });
        }

        /// <summary>
        /// Sums the cycles of all data rows. An integer in column 0 adds itself. Otherwise an
        /// integer time in column 1 adds time divided by the divisor when it divides evenly, and
        /// nothing when it does not. Otherwise a delay command adds its delay. For example, rows
        /// "3", time 8 with divisor 4, and "delay,5" give 10. A divisor of 0 throws once a time row
        /// is reached.
        /// </summary>
        public static int GetTestPatternCycleCount(this DataTable dataTable, int processorCycleCount)
        {
            var refCycleCount = 0;

            if (dataTable == null)
                return refCycleCount;

            // Dont read the header rows, so start after offset
            for (int curRow = RowHeaderCount; curRow < dataTable.Rows.Count; curRow++)
            {
                var row = dataTable.Rows[curRow];
                int cycles;
                int time;
                if (int.TryParse(row.ItemArray[0].ToString(), out cycles))
                    refCycleCount += cycles;
                else if (int.TryParse(row.ItemArray[1].ToString(), out time))
                {
                    if (time % processorCycleCount == 0)
                        refCycleCount += time / processorCycleCount;
                }
                else
                {
                    // The running total is passed as the command's cycle; commands other than
                    // delays add nothing.
                    var func = ExternalFunctionsProvider.GetExternalFunctionObjectFromString(dataTable.Rows[curRow].ItemArray[0].ToString(),(ulong)refCycleCount) as ExternalFunctionDelay;
                    if(func != null)
                    {
                        refCycleCount += func.CycleDelay;
                    }

                }
            }

            return refCycleCount;
        }

        /// <summary>
        /// Writes each element's name and SFB_ID under the first of its columns and pads the rest
        /// with empty strings; an element with 3 outputs gives name, "", "". Groups and elements
        /// without a configured FunctionElementRI are skipped. So are elements with no outputs in
        /// Outputs mode and elements with no diagnosis values in DiagSpace mode, keeping these rows
        /// aligned with the mode-specific rows.
        /// </summary>
        public static void AddRowFeInfos(this DataTable dataTable, IConfiguredFunctionBlockListProvider blockListProvider, TestPatternMode testPatternMode)
        {
            if (dataTable == null)
                return;

            var feNameRow = new List<object> { TestPatternConstants.ConstFeName, "" };
            var feIdRow = new List<object> { TestPatternConstants.ConstFeId, "" };

            if (blockListProvider != null)
            {
                foreach (var fe in blockListProvider.FunctionBlockList.ToArray())
                {
                    if (fe is IFunctionBlockGroup)
                        continue;
                    if (fe.FunctionBlockConfiguration.FunctionElementRI == null)
                        continue;

                    var diagList = (fe.Description as IFunctionElementRI).GetWorkspaceList(fe.FunctionBlockConfiguration.FunctionElementRI);

                    // Skip pure output diagSpace elements (e.g. free output element)
                    if((fe.OutputNumberCount == 0) && (testPatternMode == TestPatternMode.Outputs))
                        continue;

                    // Diag Data for initial workspace space is not available => skip this element
                    if ((diagList == null || diagList.Count == 0) && (testPatternMode == TestPatternMode.DiagSpace))
                        continue;

                    feNameRow.Add(fe.Description.FunctionBlockInfo.Name);
                    feIdRow.Add(fe.Description.FunctionBlockInfo.SFB_ID);
                    // In Simulation mode diagList may be null but is not read; in DiagSpace mode a
                    // null diagList was skipped above.
                    var outputs = (testPatternMode == TestPatternMode.Outputs) ? fe.OutputNumberCount : diagList.Count;
                    // Pads with outputs - 1 cells because the name itself fills the first column;
                    // a count of 0 or less adds no padding.
                    for (int i = 0; i < outputs - 1; i++)
                    {
                        feNameRow.Add("");
                        feIdRow.Add("");
                    }
                }
            }

            // Added in this order, they become rows 1 and 2 after the link id row.
            dataTable.Rows.Add(feNameRow.ToArray());
            dataTable.Rows.Add(feIdRow.ToArray());
        }

        /// <summary>
        /// Adds the diagnosis name row and a check time row with one empty cell per diagnosis
        /// value. It skips the same elements as the DiagSpace branch of AddRowFeInfos, so the
        /// columns match.
        /// </summary>
        public static void AddRowFeDiagnosisInfos(this DataTable dataTable, IConfiguredFunctionBlockListProvider blockListProvider)
        {
            if (dataTable == null)
                return;

            var diagNameRow = new List<object> { TestPatternConstants.ConstDiagnosisName, "" };
            var checkTimeRow = new List<object> { TestPatternConstants.ConstCheckTime, "" };

            if (blockListProvider != null)
            {
                foreach (var fe in blockListProvider.FunctionBlockList.ToArray())
                {
                    if (fe is IFunctionBlockGroup)
                        continue;
                    if (fe.FunctionBlockConfiguration.FunctionElementRI == null)
                        continue;

                    var diagList = (fe.Description as IFunctionElementRI).GetWorkspaceList(fe.FunctionBlockConfiguration.FunctionElementRI);
                    if (diagList == null || diagList.Count == 0)
                        continue;

                    foreach (var diag in diagList)
                    {
                        diagNameRow.Add(diag.ValName);
                        checkTimeRow.Add(string.Empty);
                    }
                }
            }

            dataTable.Rows.Add(diagNameRow.ToArray());
            dataTable.Rows.Add(checkTimeRow.ToArray());
        }

        /// <summary>
        /// Adds the output name row and the type row, whose first two cells are the Cycles and Time
        /// labels. Only activated outputs of non-group elements get a column. The type row becomes
        /// row 4, where GetTypeIdForColumn and GetPatternValueNameList read type ids.
        /// </summary>
        public static void AddRowFeOutputInfos(this DataTable dataTable, IConfiguredFunctionBlockListProvider blockListProvider)
        {
            if (dataTable == null)
                return;

            var outputNameRow = new List<object> { TestPatternConstants.ConstOutName, "" };
            var typeRow = new List<object> { TestPatternConstants.ConstCycles, TestPatternConstants.ConstTime };

            if (blockListProvider != null)
            {
                foreach (var fe in blockListProvider.FunctionBlockList.ToArray())
                {
                    if (fe is IFunctionBlockGroup)
                        continue;

                    if (fe.OutputNumberCount == 0)
                        continue;

                    foreach (var output in fe.FunctionBlockInOutputs.Outputs)
                    {
                        if (output.Activated)
                        {
                            outputNameRow.Add(output.InOutDescription);
                            typeRow.Add(output.Type);
                        }
                    }
                }
            }

            dataTable.Rows.Add(outputNameRow.ToArray());
            dataTable.Rows.Add(typeRow.ToArray());
        }

        /// <summary>
        /// Adds one row holding the absolute time, an empty check time, and every diagnosis value
        /// of every element with an IFunctionElementRI description.
        /// </summary>
        public static void AddRowFeDiagSpaceValues(this DataTable dataTable, ulong absoluteTime, IConfiguredFunctionBlockListProvider blockListProvider, Int32 processorCycleTime)
        {
            if (dataTable == null)
                return;

            var diagSpaceRow = new List<object> { absoluteTime, string.Empty };

            if (blockListProvider != null)
            {
                foreach (var fe in blockListProvider.FunctionBlockList.ToArray())
                {
                    var diagDescription = (fe.Description as IFunctionElementRI);
                    if (diagDescription != null)
                    {
                        var diagList = diagDescription.GetWorkspaceList(fe.FunctionBlockConfiguration.FunctionElementRI);
                        if (diagList == null)
                            continue;
                        foreach (var diag in diagList)
                        {
                            diagSpaceRow.Add(diag.Value);
                        }
                    }
                }
            }

            // For example, 7 columns and 6 diagnosis values make 8 cells, so no row is added.
            var diagSpaceValues = diagSpaceRow.ToArray();

            // Don't allow fe workspace changes. If you want to change the workspace space then change the workspace in module configuration.
            if (dataTable.Columns.Count < diagSpaceValues.Length)
                return;

            dataTable.Rows.Add(diagSpaceValues);
        }

        /// <summary>
        /// Adds step row "0" with an empty time and the text of every non-input parameter of
        /// elements whose description is a simulation template; IsInitTestPatternStepAvailable
        /// looks for this row. With a null provider no row is added.
        /// </summary>
        public static void AddRowFeInitialOutputValues(this ExtendedDataTable dataTable, IConfiguredFunctionBlockListProvider blockListProvider)
        {
            if (dataTable == null)
                return;

            var outputValuesRow = new List<object> { "0", string.Empty };

            if (blockListProvider != null)
            {
                foreach (var fe in blockListProvider.FunctionBlockList.ToArray())
                {
                    var outputDescription = (fe.Description as ISimulationTemplateFunctionBlock);
                    if (outputDescription != null)
                    {
                        var inOutList = outputDescription.InOutList(fe.FunctionBlockConfiguration.FunctionElementRI);
                        foreach (var inOutParameter in inOutList)
                        {
                            if (!inOutParameter.IsInput)
                                outputValuesRow.Add(inOutParameter.StringValue);
                        }
                    }
                }

                dataTable.Rows.Add(outputValuesRow.ToArray());
            }
        }

        /// <summary>
        /// True only when the first row after the headers has a column 0 that parses to 0; a table
        /// with only headers gives false.
        /// </summary>
        public static bool IsInitTestPatternStepAvailable(this DataTable dataTable)
        {
            if (dataTable.Rows.Count <= RowHeaderCount)
                return false;

            int stepNumber;
            return int.TryParse(dataTable.Rows[RowHeaderCount].ItemArray[0].ToString(), out stepNumber) && stepNumber == 0;
        }

        /// <summary>
        /// Builds a one-cycle row of "1", processorCycleTime and the current output texts, then
        /// appends it in step with the reference file. The reference file must not be null, since
        /// its cursor is read unconditionally.
        /// </summary>
        public static void AddRowFeOutputValues(this ExtendedDataTable outputDataTable, ExtendedDataTable referenceFile, IConfiguredFunctionBlockListProvider blockListProvider, Int32 processorCycleTime)
        {
            if (outputDataTable == null)
                return;

            var outputValuesRow = new List<object> { "1", processorCycleTime };

            if (blockListProvider != null)
            {
                foreach (var fe in blockListProvider.FunctionBlockList.ToArray())
                {
                    var outputDescription = (fe.Description as ISimulationTemplateFunctionBlock);
                    if (outputDescription != null)
                    {
                        var inOutList = outputDescription.InOutList(fe.FunctionBlockConfiguration.FunctionElementRI);
                        foreach (var inOutParameter in inOutList)
                        {
                            if (!inOutParameter.IsInput)
                                outputValuesRow.Add(inOutParameter.StringValue);
                        }
                    }
                }
            }

            var curOutputValues = outputValuesRow.ToArray();

            // Don't allow fe Output changes. If you want to change the Output then change the sequence file.
            if (outputDataTable.Columns.Count < curOutputValues.Length)
                return;

            // Comment and command rows are copied only when the reference is not inside a
            // multi-cycle row. This happens both before this step and after the cursor moves, so
            // they appear in the output where they stand in the reference.
            if (referenceFile.CurrentCycleCount < 2)
                ExtractCommentAndExternalFunctions(outputDataTable, referenceFile);

            // While a reference row spans several cycles, the previous output row may be replaced
            // by this one with a larger count. For example, reference row "3" with constant
            // outputs: step 1 loads the count and adds "1", step 2 replaces it with "2", step 3
            // replaces that with "3", and step 4 moves to the next reference row.
            if (RowIsForMultipleCycles(referenceFile))
            {
                MergeRowWithMultipleCycles(referenceFile, outputDataTable, curOutputValues);
            }

            // The reference cursor advances one row per call. The multi-cycle path stepped it back
            // first, so it stays on the same row.
            outputDataTable.Rows.Add(curOutputValues);
            referenceFile.CurrentRow++;

            if (referenceFile.CurrentCycleCount < 2)
                ExtractCommentAndExternalFunctions(outputDataTable, referenceFile);
        }

        /// <summary>
        /// Copies consecutive 'rem' and command rows at the reference cursor into the output, each
        /// with only column 0 filled, and advances the cursor past them. It stops at the first
        /// other row or at the end of the reference. A column 0 that is not a string arrives as
        /// null.
        /// </summary>
        private static void ExtractCommentAndExternalFunctions(ExtendedDataTable outputDataTable, ExtendedDataTable referenceFile)
        {
            bool isCommentRow;
            bool nextRowContainsExternalFunction;

            do
            {
                if (referenceFile.CurrentRow >= referenceFile.Rows.Count)
                    break;

                isCommentRow = referenceFile.IsCommentRow(referenceFile.CurrentRow);
                nextRowContainsExternalFunction = referenceFile.NextRowContainsExternalFunction(referenceFile.CurrentRow);

                if (isCommentRow || nextRowContainsExternalFunction)
                {
                    var rowValues = new object[outputDataTable.Columns.Count];
                    rowValues[0] = referenceFile.Rows[referenceFile.CurrentRow].ItemArray[0] as string;
                    outputDataTable.Rows.Add(rowValues);
                    referenceFile.CurrentRow++;

                }

            } while (isCommentRow || nextRowContainsExternalFunction);
        }

        /// <summary>
        /// Decrements the remaining cycle count and compares the last output row with the new
        /// values from column 1 onward; the comparison flag is true when they match. On a match it
        /// removes that row and gives the new row the old count plus one, where a column 0 that is
        /// not an integer counts as 0 and so yields "1". When the values differ, both rows are
        /// kept.
        /// </summary>
        private static void MergeRowWithMultipleCycles(ExtendedDataTable referenceFile, ExtendedDataTable outputDataTable, object[] curOutputValues)
        {
            // Get last entry from output data table
            var outputRowIndex = outputDataTable.Rows.Count - 1;
            var outputRow = outputDataTable.Rows[outputRowIndex];

            // Get the current previous values
            // Check if the previous row contents are equal
            var tempPreRowValDiffers = outputRow.ItemArray.GetStringFromObjectList(1) == curOutputValues.GetStringFromObjectList(1);

            // Read the current cycle number
            var curCycleVal = 0;
            int.TryParse(outputRow.ItemArray[0].ToString(), out curCycleVal);

            referenceFile.CurrentCycleCount--;

            if (tempPreRowValDiffers)
            {
                outputDataTable.Rows.RemoveAt(outputRowIndex);
                curOutputValues[0] = Convert.ToString(curCycleVal + 1);
            }
        }

        /// <summary>
        /// startRowNumber is 1-based: the scan starts at index startRowNumber - 1. It returns true
        /// for the first row whose column 0 or 1 is a string holding an integer; non-string cells
        /// never count as a step.
        /// </summary>
        public static bool ContainsTestStep(this DataTable dataTable, int startRowNumber)
        {
            if(dataTable.Rows.Count < startRowNumber)
                return false;

            for(int i = startRowNumber - 1; i < dataTable.Rows.Count; i++ )
            {
                int val;
                if (int.TryParse(dataTable.Rows[i].ItemArray[0] as string, out val) || int.TryParse(dataTable.Rows[i].ItemArray[1] as string, out val))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Exact, case-sensitive match of column 0 with "rem"; a row index past the end gives
        /// false.
        /// </summary>
        public static bool IsCommentRow(this DataTable dataTable, int rowNumber)
        {
            if(dataTable.Rows.Count <= rowNumber)
                return false;

            return dataTable.Rows[rowNumber].ItemArray[0] as string == "rem";
        }

        /// <summary>
        /// Guards on the table's CurrentRow, then tests whether the given row's column 0 contains
        /// "check" or "delay" anywhere, case-sensitively. For example, "check_errorspace,p" and
        /// "delay,3" both count.
        /// </summary>
        public static bool NextRowContainsExternalFunction(this ExtendedDataTable dataTable, int rowNumber)
        {
            if (dataTable.CurrentRow >= dataTable.Rows.Count)
                return false;

            return dataTable.Rows[rowNumber].ItemArray[0].ToString().Contains("check") || dataTable.Rows[rowNumber].ItemArray[0].ToString().Contains("delay");
        }

        /// <summary>
        /// Decides whether the reference cursor is inside a multi-cycle row and updates the cursors
        /// as it goes. With more than one cycle left, it steps CurrentRow back and returns true.
        /// Otherwise, if the row at the cursor has a count above 1 in column 0, it loads that count
        /// and returns false, so the row is emitted once before later calls merge into it.
        /// </summary>
        public static bool RowIsForMultipleCycles(this ExtendedDataTable dataTable)
        {
            if (dataTable.Rows.Count < dataTable.CurrentRow)
                return false;

            // Don't do this on the first call where no entries are available.
            if (dataTable.Rows.Count == dataTable.CurrentRow && (dataTable.Rows.Count == RowHeaderCount))
                return false;

            // If a cycle offset greater 1 is available in the CurrentCycleCount. Subtract one, so this issue is a good issue again.
            if (dataTable.CurrentCycleCount > 1)
            {
                dataTable.CurrentRow--;
                return true;
            }

            if (dataTable.CurrentRow >= dataTable.Rows.Count)
                return false;

            int cycleNumber;
            if (!int.TryParse(dataTable.Rows[dataTable.CurrentRow].ItemArray[0] as string, out cycleNumber))
                return false;

            if (cycleNumber > 1)
            {
                dataTable.CurrentCycleCount = cycleNumber;
            }

            return false;
        }

        /// <summary>
        /// Reads the type id from row 4, the type row, as an integer. It returns null when the
        /// column or row is missing or the cell is not a string holding an integer.
        /// </summary>
        public static Int32? GetTypeIdForColumn(this DataTable dataTable, int column)
        {
            if(dataTable.Columns.Count <= column || dataTable.Rows.Count < 5)
                return null;

            Int32 retVal;
            return Int32.TryParse(dataTable.Rows[4].ItemArray[column] as string, out retVal) ? retVal : new Int32?();
        }

        /// <summary>
        /// Returns the value in the link id's column from the first data row at which the running
        /// cycle count, built as in GetTestPatternCycleCount, reaches cycleOffset. Rows "2" and "3"
        /// with offset 4 return the second row's cell, since 2 is below 4 and 5 is not. An unknown
        /// link id or an offset past the end gives an empty string.
        /// </summary>
        public static String GetValue(this DataTable dataTable, int linkId, uint cycleOffset, Int32 processorCycleTime)
        {
            var curCycle = 0 ;

            var columnNumber = dataTable.GetLinkIdColumnNumber(linkId);

            // Column not defined
            if (!columnNumber.HasValue)
                return Convert.ToString(string.Empty);

            for (int curRow = RowHeaderCount; curRow < dataTable.Rows.Count; curRow++)
			{
                int cycles;
                int time;
                if (int.TryParse(dataTable.Rows[curRow].ItemArray[0].ToString(), out cycles))
                    curCycle += cycles;
                else if (int.TryParse(dataTable.Rows[curRow].ItemArray[1].ToString(), out time))
                {
                    // Test only starts at cycle boundaries
                    if (time % processorCycleTime != 0)
                        continue;

                    curCycle += time / processorCycleTime;
                }
                else
                {
                    var func = ExternalFunctionsProvider.GetExternalFunctionObjectFromString(dataTable.Rows[curRow].ItemArray[0].ToString(), (ulong)curCycle) as ExternalFunctionDelay;
                    if(func != null)
                    {
                        curCycle += func.CycleDelay;
                    }
                }

                // Rows that add no cycles, such as comments, are still tested here, so an offset
                // of 0 returns the first data row whatever it holds. Skipped time rows are not
                // tested.
                if (curCycle >= cycleOffset)
                {
                    return Convert.ToString(dataTable.Rows[curRow].ItemArray[columnNumber.Value]);
                }
            }

            return Convert.ToString(string.Empty);
        }

        /// <summary>
        /// Collects every recognised command in the data rows, stamped with the cycle count reached
        /// just before it and with its 1-based row number. A delay adds its cycles after it is
        /// created: rows "2", "delay,3" and "check_errorspace,p" put the delay at cycle 2 and the
        /// check at cycle 5.
        /// </summary>
        public static IEnumerable<ExternalFunction> GetExternalFunctionsList(this DataTable dataTable, int processorCycleTime)
        {
            var externalFunctions = new List<ExternalFunction>();

            var curCycle = ((UInt64)0);
            
            // Iterate all rows
            for (int curRow = RowHeaderCount; curRow < dataTable.Rows.Count; curRow++)
			{
                ulong cycles;
                ulong time;
                if (ulong.TryParse(dataTable.Rows[curRow].ItemArray[0].ToString(), out cycles))
                    curCycle += cycles;
                else if (ulong.TryParse(dataTable.Rows[curRow].ItemArray[1].ToString(), out time))
                {
                    // Test only starts at cycle boundaries
                    if (time % (ulong)processorCycleTime != 0)
                        continue;

                    curCycle += time / (ulong)processorCycleTime;
                }
                else
                {
                    var func = ExternalFunctionsProvider.GetExternalFunctionObjectFromString(dataTable.Rows[curRow].ItemArray[0].ToString(), curCycle);

                    var delay = func as ExternalFunctionDelay;
                    if(delay != null)
                    {
                        curCycle += (ulong)delay.CycleDelay;
                    }

                    if(func != null)
                    {
                        func.Row = curRow + 1;
                        externalFunctions.Add(func);
                    }
                }
			}
            
            return externalFunctions;
        }

        /// <summary>
        /// Converts each pair of hex digits into one byte, so "0A1F" gives 0x0A and 0x1F. An odd
        /// length makes the last Substring throw, and a non-hex digit makes Convert.ToByte throw.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                .Where(x => x % 2 == 0)
                .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                .ToArray();
        }

        /// <summary>
        /// Scans row 0 left to right and returns the first column whose text parses to linkId.
        /// Label and empty cells never parse, and null means the id is not present.
        /// </summary>
        public static Int32? GetLinkIdColumnNumber(this DataTable dataTable, int linkId)
        {
            // Get the column number for the current Link ID
            for (int curColumnNumber = 0; curColumnNumber < dataTable.Rows[0].ItemArray.Length; curColumnNumber++)
            {
                int curLinkId;
                if (Int32.TryParse(dataTable.Rows[0].ItemArray[curColumnNumber].ToString(), out curLinkId) == false)
                    continue;

                // The Column with the current Column ID found => break to next column number
                if (curLinkId.Equals(linkId))
                    return curColumnNumber;
            }

            // Error linkId was not found
            return null;
        }

        /// <summary>
        /// Maps link id to value name for every column from 2 onward whose type id in row 4 equals
        /// valueTypeId, taking the names from row 3. An empty link id gets a new random id when
        /// createLinkIdIfNotExisting is set; otherwise the column is skipped. A repeated link id
        /// keeps its first name. Row 0 is then replaced by a row holding the updated ids, so new
        /// ids persist in the table. Fewer than 5 rows gives null.
        /// </summary>
        public static IDictionary<int, string> GetPatternValueNameList(this DataTable dataTable, int valueTypeId, bool createLinkIdIfNotExisting)
        {
            if (dataTable.Rows.Count < 5)
                return null;

            var patternValueName = new Dictionary<int, string>();
            var rng = new Random();

            var typeIdRow = dataTable.Rows[4];
            var valueNameRow = dataTable.Rows[3];

            var newRow = new object[dataTable.Rows[0].ItemArray.Length];
            var linkIds = dataTable.NewRow();
            dataTable.Rows[0].ItemArray.CopyTo(newRow, 0);

            for (int curColumnNumber = 2; curColumnNumber < typeIdRow.ItemArray.Length; curColumnNumber++)
			{
                int curTypeId;
                if(Int32.TryParse(typeIdRow.ItemArray[curColumnNumber].ToString(), out curTypeId) && curTypeId.Equals(valueTypeId))
                {
                    //Check if the id is an new generated TestStep. If yes add the random number created earlier for this TestStep.
                    if(createLinkIdIfNotExisting && newRow[curColumnNumber].ToString().Equals(string.Empty))
                    {
                        newRow[curColumnNumber] = rng.Next();
                    }
                    else if(newRow[curColumnNumber].ToString().Equals(string.Empty))
                    {
                        continue;
                    }

                    //Try to get the current link id.
                    int curLinkId;
                    if (Int32.TryParse(newRow[curColumnNumber].ToString(), out curLinkId) && !patternValueName.ContainsKey(curLinkId))
                    {
                        patternValueName.Add(curLinkId, valueNameRow.ItemArray[curColumnNumber].ToString());
                    }
                }
			}

            // Add or update the new created link ids, so they can be used in the expected value row.
            linkIds.ItemArray = newRow;
            // Removing and reinserting at index 0 keeps the row order, with the new link id row
            // back in front of the other headers.
            dataTable.Rows.RemoveAt(0);
            dataTable.Rows.InsertAt(linkIds, 0);
            return patternValueName;
        }

        /// <summary>
        /// Joins the elements from offset onward, each followed by a space, so {"1", 4, "a"} with
        /// offset 1 gives "4 a ". Null and DBNull give empty text, which lets two rows be compared
        /// as one string.
        /// </summary>
        public static string GetStringFromObjectList(this object[] objects, int offset)
        {
            var flattedDataRow = string.Empty;
            // Compare the full output value
            for (int curRowNumber = offset; curRowNumber < objects.Count(); curRowNumber++)
			{
                flattedDataRow += objects.ElementAt(curRowNumber) + " ";
			}

            return flattedDataRow;
        }

        /// <summary>
        /// Returns the cells of the first row, headers included, whose column 0 parses as an
        /// unsigned integer equal to timeStamp, or an empty array if none does.
        /// </summary>
        public static object[] GetObjectListFromTimeStamp(this DataTable dataTable, UInt64 timeStamp)
        {
            // Get the time stamp row itself
            for (int curRow = 0; curRow < dataTable.Rows.Count; curRow++)
            {
                UInt64 timeVal;
                if (UInt64.TryParse(dataTable.Rows[curRow].ItemArray[0].ToString(), out timeVal) == false)
                    continue;

                // The row with the current time stamp
                if (timeVal.Equals(timeStamp))
                    return dataTable.Rows[curRow].ItemArray;
            }

            return new object[] { };
        }

        /// <summary>
        /// Compares every reference data row cell by cell with the same cell of the output table
        /// and logs each difference. A cell is not an error when either cell is empty or the
        /// reference holds x in either case. Error rows carry 1-based row and column numbers, while
        /// the log shows 0-based indexes. Output rows beyond the reference are only caught by the
        /// row count check.
        /// </summary>
        public static IEnumerable<ErrorTableRow> Compare(this DataTable dataTableReference, DataTable dataTableToCompare, ITestPatternLog testPatternLog)
        {
            testPatternLog.ResetLog();
            var errorList = new List<ErrorTableRow>();

            // If the row counts are not equal return the error list immediately. Its impossible to compare them.
            var rowCountAreNotEqual = !RowCountsAreEqual(dataTableReference, dataTableToCompare, testPatternLog);
            // retVal starts true on a row count mismatch, which suppresses the equal message; the
            // comparison still runs and logs.
            var retVal = rowCountAreNotEqual;

            // Start of dataRows values not headers
            for (int curRowNumber = RowHeaderCount; curRowNumber < dataTableReference.Rows.Count; curRowNumber++)
            {
                var resultRowFailed = false;
                var refRow = dataTableReference.Rows[curRowNumber];
                var dataRow = (dataTableToCompare.Rows.Count > curRowNumber) ? dataTableToCompare.Rows[curRowNumber] : null;

                if (dataRow == null)
                {
                    errorList.Add(new ErrorTableRow() { RowNumber = (curRowNumber + 1).ToString(), ColumnNumber = "Reference file containing data in row but Output file not!", OutputValue = string.Empty, ReferenceValue = string.Empty });
                    testPatternLog.LogAddNewLine(StringHelper.SafeFormat("Row {0} Error: Reference file containing data in row but Output file not!", curRowNumber));
                    retVal = true;
                    continue;
                }

                for (int curColumnNumber = 0; curColumnNumber < refRow.ItemArray.Length; curColumnNumber++)
                {
                    var refColumn = refRow.ItemArray[curColumnNumber];
                    var dataColumn = (dataRow.ItemArray.Length > curColumnNumber) ? dataRow.ItemArray[curColumnNumber] : null;

                    // Output rows shorter than the reference give null cells here.
                    if (dataColumn == null)
                    {
                        // If our reference file does not contain any value (empty) then this is not a failure too
                        // The produced file can contain values  anywhere
                        if (!refColumn.ToString().Equals(string.Empty))
                        {
                            errorList.Add(new ErrorTableRow() { RowNumber = (curRowNumber + 1).ToString(), ColumnNumber = (curColumnNumber + 1).ToString(), OutputValue = "Reference file containing data in column but Output file not!", ReferenceValue = string.Empty });
                            if (!resultRowFailed)
                            {
                                resultRowFailed = true;
                                testPatternLog.LogAddNewLine(StringHelper.SafeFormat("Row {0} Error:", curRowNumber));
                            }

                            testPatternLog.LogAddNewLine(StringHelper.SafeFormat("Column {0} Error: Reference file containing data in column but Output file not!", curColumnNumber));
                            retVal = true;
                        }
                    }
                    else if (!refColumn.Equals(dataColumn.ToString())
                        && !refColumn.Equals(string.Empty) // If our reference file does not contain any value (empty) then this is not a failure too
                        && !dataColumn.ToString().Equals(string.Empty) //The produced file can contain values anywhere
                        && !refColumn.ToString().ToLower().Equals("x")) // 'x' is a wildcard character and means, that we expect any value, so this is not an error.
                    {
                        errorList.Add(new ErrorTableRow() { RowNumber = (curRowNumber + 1).ToString(), ColumnNumber = (curColumnNumber + 1).ToString(), OutputValue = dataColumn.ToString(), ReferenceValue = refColumn.ToString() });
                        if (!resultRowFailed)
                        {
                            resultRowFailed = true;
                            testPatternLog.LogAddNewLine(StringHelper.SafeFormat("Row {0} Error:", curRowNumber));
                        }

                        testPatternLog.LogAddNewLine(StringHelper.SafeFormat("    Column {0} Error: Reference file data is not equal to output data!", curColumnNumber));
                        testPatternLog.LogAddNewLine(StringHelper.SafeFormat("        Reference Data  : {0}", refColumn));
                        testPatternLog.LogAddNewLine(StringHelper.SafeFormat("        Output Data     : {0}", dataColumn));
                        retVal = true;
                        continue;
                    }
                }

                if (resultRowFailed)
                    testPatternLog.LogAddNewLine(string.Empty);
            }

            if (!retVal)
            {
                testPatternLog.LogAddNewLine("Reference and Output file are equal!");
                testPatternLog.LogAddNewLine(string.Empty);
            }

            // Override the current diff result, if it was a missmatch in the row counts. No other compare should be displayed in this case.
            if (rowCountAreNotEqual)
            {
                errorList.Clear();
                errorList.Add(new ErrorTableRow() { OutputValue = "-", ColumnNumber = "-", RowNumber = "-", ReferenceValue = "Reference and Output table have an difference row count!" });
            }

            return errorList;
        }

        /// <summary>
        /// Logs a message and a blank line when the counts differ.
        /// </summary>
        private static Boolean RowCountsAreEqual(DataTable dataTableReference, DataTable dataTableToCompare, ITestPatternLog testPatternLog)
        {
            if (!dataTableReference.Rows.Count.Equals(dataTableToCompare.Rows.Count))
            {
                testPatternLog.LogAddNewLine("Error: Reference and Output table have an difference row count!");
                testPatternLog.LogAddNewLine("");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses "delay,N" into N as an unsigned 16-bit value. Any other text, or an N that is not
        /// a number or exceeds 65535, gives 0.
        /// </summary>
        private static UInt16 GetDelay(string item)
        {
            var parameter = item.Split(Convert.ToChar(","));
            UInt16 delay = 0;
            if (parameter.Length == 2 && parameter[0].Equals("delay"))
                UInt16.TryParse(parameter[1], out delay);

            return delay;
        }
    }
}
