/*
 * Drives test patterns for a simulation run of the configured function blocks, using four pattern
 * controls: stimuli, reference, output and diag space. Loading a stimuli file sets TestName and
 * TestPath, which the result-path helpers and the reference lookups depend on; OutputPath is set
 * by the caller. During a run, stimulus values are pushed into function block outputs each cycle,
 * and external check functions write diag space and error space result CSVs under OutputPath.
 * Afterwards the reference pattern is compared with the output pattern, and each check function is
 * judged again from its result file. Messages go to a text log that raises PropertyChanged for
 * "Log".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Win32;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.CsvProvider;
using Dorreren.AppEditor.LogicEditor.TestPattern.Editor;
using Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest;
using Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.Templates;
using Dorreren.FE.Data;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Provider
{
    public sealed class TestPatternProvider : ITestPatternProvider , ITestPatternDispatcher, ITestPatternLog, INotifyPropertyChanged
    {
        /// <summary>
        /// Created by the first ShowTestPatternControl and set back to null when the window closes;
        /// null tells BlockListProviderExecutionOrderChanged that there is no tree view to refresh.
        /// </summary>
        private TestPatternEditorElementHost _testPatternEditorUi;

        private readonly IConfiguredFunctionBlockListProvider _blockListProvider;
        private readonly IList<IFunctionBlockDescription> _blockDescriptions;

        /// <summary>
        /// Stimuli supply the values written into block outputs, reference holds the expected
        /// values, and output is compared against reference; the editor host is given these same
        /// instances.
        /// </summary>
        private TestPatternDataControl _stimuliPattern;
        private TestPatternDataControl _referencePattern;
        private TestPatternDataControl _outputPattern;
        private TestPatternDataControl _diagspacePattern;

        /// <summary>
        /// Delegates to the reference data's Compare with the output data, passing this provider as
        /// the ITestPatternLog it implements.
        /// </summary>
        public IEnumerable<ErrorTableRow> CompareOutputAndReference()
        {
            return _referencePattern.TestPatternData.Compare(_outputPattern.TestPatternData, this);
        }

        /// <summary>
        /// Builds one result row for each CheckErrorSpace and CheckDiagSpace in the reference
        /// pattern, and skips other external function types. Each failure path fills the pre-built
        /// row, which has TestPassed false, and sets only its InfoText; a pass adds a new row with
        /// TestPassed true.
        /// </summary>
        public IEnumerable<CheckFunctionsTableRow> CompareExternalFunctionChecks()
        {
            var referenceExternalFunctionList = _referencePattern.TestPatternData.GetExternalFunctionsList(EditorAreaSettings.ProcessorCyclusInMs);
            var testResults = new List<CheckFunctionsTableRow>();

            foreach (var externalFunction in referenceExternalFunctionList)
            {
                var checkDiagSpace = externalFunction as CheckDiagSpace;
                var checkErrorSpace = externalFunction as CheckErrorSpace;

                if (checkErrorSpace != null)
                {
                    // The file name carries the check time: with TestName "T1", PerformAtCycle 5
                    // and a 10 ms processor cycle, the path ends in "T1_ErrorSpace_50ms.csv",
                    // which is the same name SaveErrorSpace writes during the run.
                    var outputFile = GetErrorSpaceResultCompletePath(TestName, OutputPath, (int) checkErrorSpace.PerformAtCycle);
                    // TimeStamp is the check time in milliseconds, formatted with the invariant
                    // culture: cycle 5 at 10 ms gives "50". RowNumber is blank when the function
                    // has no row.
                    var errorSpaceRow = new CheckFunctionsTableRow
                    {
                        TestPassed = false,
                        CallString = checkErrorSpace.CallString,
                        TimeStamp =
                            (checkErrorSpace.PerformAtCycle*(decimal) EditorAreaSettings.ProcessorCyclusInMs)
                                .ToString(CultureInfo.InvariantCulture),
                        OutputFile = outputFile,
                        ReferenceFile = Path.Combine(TestPath, checkErrorSpace.RefPath),
                        RowNumber =
                            checkErrorSpace.Row == null ? string.Empty : checkErrorSpace.Row.ToString()
                    };

                    // A missing file means SaveErrorSpace wrote nothing for this cycle, for
                    // example because OutputPath did not exist or the merge failed, so the check
                    // fails.
                    if (File.Exists(outputFile))
                    {
                        var errorSpaceParser = new TestErrorSpaceCsvFileParser();
                        string errorText;
                        var table = errorSpaceParser.GetDataTableFromCsv(out errorText, outputFile);

                        if (table == null)
                        {
                            errorSpaceRow.InfoText = "Could not load result file";
                            testResults.Add(errorSpaceRow);
                            continue;
                        }

                        var errorComparer = new TestErrorSpaceComparer();
                        var notCorrectRows = errorComparer.GetNotCorrectRows(table);

                        // The result file holds the merged table, so the comparer evaluates it
                        // again here; a single flagged row fails the whole check.
                        if (notCorrectRows.Count > 0)
                        {
                            errorSpaceRow.InfoText = "Actual values are different to Ref Values. See Output file...";
                            testResults.Add(errorSpaceRow);
                        }
                        else
                        {
                            testResults.Add(new CheckFunctionsTableRow
                            {
                                TestPassed = true,
                                InfoText = string.Empty,
                                CallString = checkErrorSpace.CallString,
                                TimeStamp =
                                    (checkErrorSpace.PerformAtCycle*(decimal) EditorAreaSettings.ProcessorCyclusInMs).ToString(CultureInfo.InvariantCulture),
                                OutputFile = outputFile,
                                ReferenceFile = Path.Combine(TestPath, checkErrorSpace.RefPath),
                                RowNumber =
                                    checkErrorSpace.Row == null ? string.Empty : checkErrorSpace.Row.ToString()
                            });
                        }
                    }
                    else
                    {
                        errorSpaceRow.InfoText = "Result file not existing";
                        testResults.Add(errorSpaceRow);
                    }
                }
                else if (checkDiagSpace != null)
                {
                    // Every diag space check of a test shares one result file that holds a row per
                    // check time, so the row is picked by timestamp further down.
                    var outputFile = GetDiagSpaceResultCompletePath(TestName, OutputPath);
                    var referenceFile = Path.Combine(TestPath, checkDiagSpace.RefPath);
                    var diagSpaceRow = new CheckFunctionsTableRow
                    {
                        TestPassed = false,
                        CallString = checkDiagSpace.CallString,
                        TimeStamp =
                            (checkDiagSpace.PerformAtCycle*(decimal) EditorAreaSettings.ProcessorCyclusInMs)
                                .ToString(CultureInfo.InvariantCulture),
                        OutputFile = outputFile,
                        ReferenceFile = referenceFile,
                        RowNumber = checkDiagSpace.Row == null ? string.Empty : checkDiagSpace.Row.ToString()
                    };

                    // The reference file and the result file must both exist before either one is
                    // parsed.
                    if (File.Exists(outputFile) && File.Exists(referenceFile))
                    {
                        var refDataTable = new DataTable();
                        // A false return from ReadFromCsv counts as a failed read; both reads run
                        // so the message can name either file or both.
                        bool readRefError = CsvReader.ReadFromCsv(refDataTable, referenceFile, ";");

                        var outputDataTable = new DataTable();
                        bool readOutputError = CsvReader.ReadFromCsv(outputDataTable, outputFile, ";");

                        if (!readRefError || !readOutputError)
                        {
                            diagSpaceRow.InfoText = (!readRefError ? "Could not load " + referenceFile + "   " : string.Empty) +
                                                     (!readOutputError ? "Could not load " + outputFile : string.Empty);
                            testResults.Add(diagSpaceRow);
                        }
                        else
                        {
                            // RefNumber is one-based: RefNumber 3 selects row index 2, while 0 or
                            // a number past the last row yields an empty array, which is reported
                            // below as missing ref values.
                            var refRow = checkDiagSpace.RefNumber > 0 && checkDiagSpace.RefNumber - 1 < refDataTable.Rows.Count
                                ? refDataTable.Rows[checkDiagSpace.RefNumber - 1].ItemArray
                                : new object[0];

                            // Output rows are found by their time in milliseconds: cycle 5 at 10
                            // ms looks up timestamp 50, the same value SaveDiagSpace used when it
                            // added the step.
                            var timestampOfOutputRow = checkDiagSpace.PerformAtCycle*
                                                         (ulong)
                                                         EditorAreaSettings.ProcessorCyclusInMs;
                            var outputRow = outputDataTable.GetObjectListFromTimeStamp(timestampOfOutputRow);

                            if (refRow.Any() && outputRow.Any())
                            {
                                var refString = refRow.GetStringFromObjectList(2);
                                var outString = outputRow.GetStringFromObjectList(2);
                                // Every lowercase "x" in the reference string becomes a lazy
                                // wildcard, so "1x0" becomes "1.*?0". The match is not anchored,
                                // so it succeeds when the pattern occurs anywhere in the output
                                // string.
                                var regex = new Regex(refString.Replace("x", ".*?"));
                                var isMatch = regex.Match(outString);
                                if (!isMatch.Success)
                                {
                                    diagSpaceRow.InfoText = StringHelper.SafeFormat("Ref Values: {0} <br> Out Values: {1}",
                                        refString, outString);
                                    testResults.Add(diagSpaceRow);
                                }
                                else
                                {
                                    testResults.Add(new CheckFunctionsTableRow
                                    {
                                        TestPassed = true,
                                        InfoText = string.Empty,
                                        CallString = checkDiagSpace.CallString,
                                        TimeStamp =
                                            (checkDiagSpace.PerformAtCycle * (decimal) EditorAreaSettings.ProcessorCyclusInMs).ToString(),
                                        OutputFile = outputFile,
                                        ReferenceFile = referenceFile,
                                        RowNumber = checkDiagSpace.Row == null ? string.Empty : checkDiagSpace.Row.ToString()
                                    });
                                }
                            }
                            else
                            {
                                // Both messages can appear together, with the output message
                                // appended after the reference one.
                                if (!refRow.Any())
                                    diagSpaceRow.InfoText = "No existing ref values in row " + checkDiagSpace.RefNumber + "   ";

                                if (!outputRow.Any())
                                    diagSpaceRow.InfoText = diagSpaceRow.InfoText + "No existing output values at time stamp " + timestampOfOutputRow;

                                testResults.Add(diagSpaceRow);
                            }
                        }
                    }
                    else
                    {
                        // When both files are missing, only the reference file is named.
                        diagSpaceRow.InfoText = !File.Exists(referenceFile)
                            ? "Reference file not existing"
                            : "Result file not existing";
                        testResults.Add(diagSpaceRow);
                    }
                }
            }

            return testResults;
        }

        public string OutputPath { get; set; }
        public string TestName { get; private set; }
        public string TestPath { get; private set; }

        /// <summary>
        /// Only the output and diag space controls get the block list provider, and these two are
        /// the ones cleared when the execution order changes.
        /// </summary>
        public TestPatternProvider(IConfiguredFunctionBlockListProvider blockListProvider, IList<IFunctionBlockDescription> blockDescriptions)
        {
            _blockListProvider = blockListProvider;
            _blockListProvider.ExecutionOrderChanged += BlockListProviderExecutionOrderChanged;
            _blockDescriptions = blockDescriptions;

            _stimuliPattern = new TestPatternDataControl(null, TestPatternMode.Outputs);
            _referencePattern = new TestPatternDataControl(null, TestPatternMode.Outputs);
            _outputPattern = new TestPatternDataControl(blockListProvider, TestPatternMode.Outputs);
            _diagspacePattern = new TestPatternDataControl(blockListProvider, TestPatternMode.DiagSpace);
        }

        /// <summary>
        /// Clears the data that depends on block order, and refreshes the tree view only while the
        /// editor is open.
        /// </summary>
        private void BlockListProviderExecutionOrderChanged(object sender, EventArgs e)
        {
            if(_outputPattern != null)
                _outputPattern.ResetDataTable();

            if (_diagspacePattern != null)
                _diagspacePattern.ResetDataTable();

            if (_testPatternEditorUi != null)
                UpdateTestPatternEditor();
        }

        // Apart, so that the editor's WPF host type loads only when the editor is open (Mono has no WPF).
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateTestPatternEditor()
        {
            _testPatternEditorUi.UpdateTestPatternEditorTreeView();
        }

        /// <summary>
        /// Compares the first cell of each row as a string; a null or non-string cell is equal only
        /// to a null or non-string cell in the other table.
        /// </summary>
        public bool FirstColumnOfReferenceAndSimuliFilesMatch
        {
            get
            {
                bool match = true;
                // The loop walks the reference rows and indexes the stimulus rows by the same
                // index. A stimulus table with fewer rows counts as a mismatch. Any mismatch
                // makes the result false, but the loop still runs to the end.
                for (int i = 0; i < _referencePattern.TestPatternData.Rows.Count; i++)
                {
                    if (i >= _stimuliPattern.TestPatternData.Rows.Count)
                    {
                        match = false;
                        break;
                    }
                    var valueReference = _referencePattern.TestPatternData.Rows[i].ItemArray[0] as string;
                    var valueSimuli = _stimuliPattern.TestPatternData.Rows[i].ItemArray[0] as string;

                    if (valueReference != valueSimuli)
                    {
                        match = false;
                    }
                }

                return match;
            }
        }

        public void InsertTestPatternStep()
        {
            _outputPattern.NewTestPatternStep(_referencePattern.TestPatternData, EditorAreaSettings.ProcessorCyclusInMs);
        }
        public bool ShouldInsertInitialTestpatternStep
        {
            get { return _referencePattern.TestPatternData.IsInitTestPatternStepAvailable(); }
        }

        public void InsertInitalTestPatternStep()
        {
            _outputPattern.InitialTestPatternStep();
            _referencePattern.TestPatternData.CurrentRow++;
        }

        public void ResetTestPattern(TestPatternFileTypes patternFileTypes)
        {
            _outputPattern.ResetDataTable();
        }

        public IConfiguredFunctionBlockListProvider BlockListProvider
        {
            get
            {
                return _blockListProvider;
            }
        }

        public IList<IFunctionBlockDescription> FunctionElementDescriptions
        {
            get { return _blockDescriptions; }
        }

        /// <summary>
        /// A file dialog appears only when no file name is given; cancelling it, or passing a
        /// pattern type that has no case, returns false without saving.
        /// </summary>
        public bool SaveTestPattern(TestPatternFileTypes patternFileTypes, string fileName = null)
        {
            var dlg = new SaveFileDialog
            {
                DefaultExt = ".csv",
                Filter = "Test Pattern Files (.csv)|*.csv"
            };
            if (string.IsNullOrEmpty(fileName))
            {
                if (dlg.ShowDialog().GetValueOrDefault())
                    fileName = dlg.FileName;
            }

            if (!string.IsNullOrEmpty(fileName))
            {
                switch (patternFileTypes)
                {
                    case TestPatternFileTypes.Output:
                        _outputPattern.Save(fileName);
                        return true;
                    case TestPatternFileTypes.Rererence:
                        _referencePattern.Save(fileName);
                        return true;
                    case TestPatternFileTypes.Stimuli:
                        _stimuliPattern.Save(fileName);
                        return true;
                    case TestPatternFileTypes.Diagspace:
                        _diagspacePattern.Save(fileName);
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// One file is loaded into every pattern type listed, in array order. Loading stimuli also
        /// sets TestName to the file name without its extension and TestPath to the file's
        /// directory, and the result paths and reference paths used by the checks are built from
        /// these.
        /// </summary>
        public bool LoadTestPattern(TestPatternFileTypes[] patternFileTypes, string fileName = null)
        {
            var dlg = new OpenFileDialog
            {
                DefaultExt = ".csv",
                Filter = "Test Pattern Files (.csv)|*.csv"
            };
            if (string.IsNullOrEmpty(fileName))
            {
                if (dlg.ShowDialog().GetValueOrDefault())
                    fileName = dlg.FileName;
            }

            if (string.IsNullOrEmpty(fileName))
                return false;

            foreach (var patternFileType in patternFileTypes)
            {
                switch (patternFileType)
                {
                    case TestPatternFileTypes.Output:
                        _outputPattern.Load(fileName);
                        break;
                    case TestPatternFileTypes.Rererence:
                        _referencePattern.Load(fileName);
                        break;
                    case TestPatternFileTypes.Stimuli:
                        _stimuliPattern.Load(fileName);
                        TestName = Path.GetFileNameWithoutExtension(fileName);
                        TestPath = Path.GetDirectoryName(fileName);
                        break;
                    case TestPatternFileTypes.Diagspace:
                        _diagspacePattern.Load(fileName);
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// The output data is cleared on every call. The editor host is built once and then reused
        /// until it closes.
        /// </summary>
        public void ShowTestPatternControl(bool show)
        {
            _outputPattern.ResetDataTable();
            if (_testPatternEditorUi == null)
            {
                _testPatternEditorUi = new TestPatternEditorElementHost(this, _stimuliPattern, _outputPattern,
                    _referencePattern, _diagspacePattern);
                _testPatternEditorUi.Closed += TestPatternEditorUiClosed;
            }

            _testPatternEditorUi.Show();
            _testPatternEditorUi.BringToFront();
            _testPatternEditorUi.UpdateTestPatternEditorTreeView();
        }

        /// <summary>
        /// The handler unsubscribes and disposes the host before clearing the field, so the next
        /// ShowTestPatternControl builds a new one.
        /// </summary>
        private void TestPatternEditorUiClosed(object sender, EventArgs e)
        {
            _testPatternEditorUi.Closed -= TestPatternEditorUiClosed;
            _testPatternEditorUi.Dispose();
            _testPatternEditorUi = null;
        }

        public int GetTestPatternCycleCount()
        {
            return _stimuliPattern.TestPatternData.GetTestPatternCycleCount(EditorAreaSettings.ProcessorCyclusInMs);
        }

        public IDictionary<int, string> GetPatternValueNameList(int valueTypeId, bool createLinkIdIfNotExisting)
        {
            return _stimuliPattern.TestPatternData.GetPatternValueNameList(valueTypeId, createLinkIdIfNotExisting);
        }

        /// <summary>
        /// Deletes the diag space result file before a run, because SaveDiagSpace reloads an
        /// existing file and adds to it; without this, steps from an earlier run would stay. With
        /// an empty path File.Exists is false, so nothing is deleted.
        /// </summary>
        public void StartTest()
        {
            var fileName = GetDiagSpaceResultCompletePath(TestName, OutputPath);

            if(File.Exists(fileName))
                File.Delete(fileName);
        }

        /// <summary>
        /// This overload writes nothing and leaves the value to further processing; stimuli are
        /// written only by the cycle-offset overload.
        /// </summary>
        public SimulationDispatchResult DispatchSimulationValue(ulong relativeTimeStamp)
        {
            return SimulationDispatchResult.FurtherProcessingNeccessary;
        }

        /// <summary>
        /// Each output point on a block whose description is IFunctionElementRI, if it is an
        /// IInOutParamter with a TestPatternLinkId, gets the stimulus value at cycleOffset written
        /// as a string. The result becomes EdButtonPressed once any non-empty value is written, and
        /// stays FurtherProcessingNeccessary if none is.
        /// </summary>
        public SimulationDispatchResult DispatchSimulationValue(uint cycleOffset)
        {
            var result = SimulationDispatchResult.FurtherProcessingNeccessary;
            foreach (var item in _blockListProvider.FunctionBlockList)
            {
                var funcElementRi = item.Description as IFunctionElementRI;
                if (funcElementRi != null)
                {
                    for (int i = 0; i < item.OutputNumberCount; i++)
                    {
                        var outputParam = item.GetOutputPoint(i) as IInOutParamter;
                        if (outputParam != null)
                        {
                            if (outputParam.TestPatternLinkId != null)
                            {
                                var Value = _stimuliPattern.TestPatternData.GetValue(outputParam.TestPatternLinkId.Value,
                                    cycleOffset, EditorAreaSettings.ProcessorCyclusInMs);

                                // An empty value is skipped, which leaves both the output and the
                                // result unchanged.
                                if (Value.Length > 0)
                                {
                                    funcElementRi.SetOutputDataAsString(item.FunctionBlockConfiguration.FunctionElementRI,
                                        Alignment.NessyCompacted, i, Value);
                                    result = SimulationDispatchResult.EdButtonPressed;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }


        public IEnumerable<ExternalFunction> GetExternalFunctionTypesFromActualReference()
        {
            return _stimuliPattern.TestPatternData.GetExternalFunctionsList(EditorAreaSettings.ProcessorCyclusInMs);
        }

        /// <summary>
        /// Dispatches on the concrete type: a diag space check adds a step to the shared diag space
        /// file, and an error space check writes its own per-cycle file. Other types are ignored.
        /// </summary>
        public void PerformExternalFunction(ExternalFunction externalFunction)
        {
            var diagSpaceFunction = externalFunction as CheckDiagSpace;
            if (diagSpaceFunction != null)
            {
                SaveDiagSpace(diagSpaceFunction);
                return;
            }

            var errorSpaceFunction = externalFunction as CheckErrorSpace;
            if (errorSpaceFunction != null)
            {
                SaveErrorSpace(errorSpaceFunction);
            }
        }

        private void SaveDiagSpace(CheckDiagSpace checkDiagSpace)
        {
            // With no existing output directory nothing is recorded, and the later check reports
            // the result file as missing.
            if (!Directory.Exists(OutputPath))
                return;

            var completeOutputPath = GetDiagSpaceResultCompletePath(TestName, OutputPath);

            // Reloading the existing file first makes each check add a row to the same file
            // instead of overwriting it.
            if (File.Exists(completeOutputPath))
            {
                LoadTestPattern(new [] { TestPatternFileTypes.Diagspace }, completeOutputPath);
            }

            // The step timestamp is in milliseconds: cycle 5 at 10 ms records 50, and
            // CompareExternalFunctionChecks later looks up that same value.
            _diagspacePattern.NewDiagSpaceStep(checkDiagSpace.PerformAtCycle*
                                                 (ulong) EditorAreaSettings.ProcessorCyclusInMs,
                EditorAreaSettings.ProcessorCyclusInMs);

            // Passing the path here means the save dialog is not shown.
            SaveTestPattern(TestPatternFileTypes.Diagspace, completeOutputPath);   
        }

        private void SaveErrorSpace(CheckErrorSpace checkErrorSpace)
        {
            if (!Directory.Exists(OutputPath))
                return;

            var errorCsvParser = new TestErrorSpaceCsvFileParser();
            // The reference path is relative to the stimuli file's directory, and GetFilePath
            // resolves it before the file is loaded.
            var filePath = errorCsvParser.GetFilePath(Path.Combine(TestPath, checkErrorSpace.RefPath));

            string errorText;
            var table = errorCsvParser.GetDataTableFromCsv(out errorText, filePath);
            if (table == null)
                return;

            //fill errorTable with received ErrorObjects
            var errorTableMerger = new TestErrorSpaceMerger();
            // The error data comes from the result object carried by the check function; if the
            // merge fails, no result file is written.
            if (!errorTableMerger.MergeErrorResultWithTable(table, checkErrorSpace.ErrorSpaceResultObject.ConfigErrorCode,
                checkErrorSpace.ErrorSpaceResultObject.ErrorEntryList))
            {
                return;
            }

            var completeOutputPath = GetErrorSpaceResultCompletePath(TestName, OutputPath, (int) checkErrorSpace.PerformAtCycle);

            CsvWriter.WriteToCsv(table, completeOutputPath, ";");
        }

        /// <summary>
        /// Yields "&lt;OutputPath&gt;/&lt;TestName&gt;_DiagSpace.csv", or an empty string when
        /// either value is empty.
        /// </summary>
        private string GetDiagSpaceResultCompletePath(string testName, string outputPath)
        {
            if (!string.IsNullOrEmpty(outputPath) && !string.IsNullOrEmpty(testName))
                return Path.Combine(OutputPath, TestName + "_DiagSpace.csv");

            return string.Empty;
        }

        /// <summary>
        /// The cycle count is turned into milliseconds in the file name, so each error space check
        /// gets its own file; an empty string is returned when either input is empty.
        /// </summary>
        private string GetErrorSpaceResultCompletePath(string testName, string outputPath, int cycleCount)
        {
            if (string.IsNullOrEmpty(outputPath) || string.IsNullOrEmpty(testName))
                return string.Empty;

            string outputFileName = testName + "_ErrorSpace_" +
                                    (cycleCount*EditorAreaSettings.ProcessorCyclusInMs).ToString() +
                                    "ms.csv";
            return Path.Combine(outputPath, outputFileName);
        }

        public event PropertyChangedEventHandler PropertyChanged;

         /// <summary>
         /// The log is replaced with a new builder on reset rather than cleared in place.
         /// </summary>
         private StringBuilder _log = new StringBuilder();
        public string Log
        {
            get { return _log.ToString(); }
        }

        /// <summary>
        /// Both log changes raise PropertyChanged for "Log", so anything bound to it reads the full
        /// text again.
        /// </summary>
        public void ResetLog()
        {
            _log = new StringBuilder();
            OnPropertyChanged("Log");
        }

        public void LogAddNewLine(string message)
        {
            _log.AppendLine(message);
            OnPropertyChanged("Log");
        }

        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Clears the log, then runs the same comparison as CompareOutputAndReference with this
        /// provider as the log; the rows it returns are not kept.
        /// </summary>
        public bool Compare()
        {
            ResetLog();
            _referencePattern.TestPatternData.Compare(_outputPattern.TestPatternData, this);
            return true;
        }

        /// <summary>
        /// Writes the whole log text to the chosen file and overwrites any existing content. A
        /// dialog appears only when no name is given, and cancelling it writes nothing.
        /// </summary>
        public bool SaveLog(string fileName = null)
        {
            var dlg = new SaveFileDialog
            {
                DefaultExt = ".txt",
                Filter = "Test Pattern Log Files (.txt)|*.txt"
            };
            if (string.IsNullOrEmpty(fileName))
            {
                if (dlg.ShowDialog().GetValueOrDefault())
                    fileName = dlg.FileName;
            }

            if (!string.IsNullOrEmpty(fileName))
            {
                using (var sw = new StreamWriter(fileName))
                {
                    sw.Write(_log.ToString());
                }
            }
            return false;
        }
    }
}
