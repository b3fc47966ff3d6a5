/*
 * Runs one error space test against a CSV reference table and reports success as a bool with an
 * error text. The CSV path is resolved and loaded into a DataTable, and a result object for the
 * given execution time is sent out on a global event topic. The error data that object then holds
 * is merged into the table, and the comparer picks out the rows that do not match. Those rows can
 * be shown in a modal dialog, the table can be written to a semicolon-separated file, and an HTML
 * template is built from it. The first overload runs the same steps and drops the template.
 */
using System.Data;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest;
using Dorreren.AppEditor.LogicEditor.TestPattern.Templates;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Provider
{
    public sealed class TestErrorSpaceProvider
    {
        public bool TestErrorSpace(WorkItem workItem, short executionTime, out string errorText, string csvFile = null, bool showResult = true, string outputFile = null)
        {
            TestErrorSpaceHtmlTemplate htmlTemplate;
            return TestErrorSpace(workItem, executionTime, out errorText, out htmlTemplate, csvFile, showResult, outputFile);
        }

        public bool TestErrorSpace(WorkItem workItem, short executionTime, out string errorText, out TestErrorSpaceHtmlTemplate htmlTemplate, 
            string csvFile = null, bool showResult = true, string outputFile = null)
        {
            var errorCsvParser = new TestErrorSpaceCsvFileParser();
            csvFile = errorCsvParser.GetFilePath(csvFile);
            htmlTemplate = new TestErrorSpaceHtmlTemplate();

            // An unresolved path counts as nothing to test: the call returns true with an empty
            // error text and a blank template.
            if (string.IsNullOrEmpty(csvFile))
            {
                errorText = string.Empty;
                return true;
            }

            DataTable table = errorCsvParser.GetDataTableFromCsv(out errorText, csvFile);
            // The parser fills errorText through its out parameter, so a failed load returns false
            // with the parser's own message.
            if (table == null)
                return false;

            ErrorSpaceResultObject errorResult = new ErrorSpaceResultObject(executionTime);

            DataEventArgs<ErrorSpaceResultObject> arg = new DataEventArgs<ErrorSpaceResultObject>(errorResult);
            // The merge below reads ConfigErrorCode and ErrorEntryList from this same object after
            // the event fires, so whatever the handlers of this topic write into it is what gets
            // compared.
            workItem.EventTopics[GlobalEvents.RunSimulationConfigureDeviceAndCheckErrorSpace].Fire(this, arg, workItem, PublicationScope.Global);

            TestErrorSpaceMerger errorTableMerger = new TestErrorSpaceMerger();
            if (!errorTableMerger.MergeErrorResultWithTable(table, errorResult.ConfigErrorCode, errorResult.ErrorEntryList))
            {
                errorText = "Could not merge error results from DLL to CSV.";
                return false;
            }

            TestErrorSpaceComparer errorComparer = new TestErrorSpaceComparer();

            var wrongErrorEntryRows = errorComparer.GetNotCorrectRows(table);

            if (showResult)
            {
                // The dialog is modal, so the output file and the template are produced only after
                // it is closed.
                using (var resultView = new TestErrorSpaceResultViewHost(new TestErrorSpaceResultView(table, wrongErrorEntryRows)))
                {
                    resultView.ShowDialog();
                }
            }

            if (!string.IsNullOrEmpty(outputFile))
            {
                CsvProvider.CsvWriter.WriteToCsv(table, outputFile, ";");
            }

            htmlTemplate = TestErrorSpaceHtmlGenerator.GetHtmLTemplate(table);
            return true;
        }
    }
}
