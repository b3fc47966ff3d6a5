/*
 * Contracts between the test pattern editor and the object that owns test pattern data.
 * ITestPatternLog keeps log text, compares, and saves the log. ITestPatternProvider loads, saves
 * and resets the four file types, inserts steps, and compares output with reference and external
 * function checks. Where fileName is optional, null is passed when the caller gives no name.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.TestPattern.Templates;
using Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Provider
{
	public interface ITestPatternLog
	{
		string Log { get; }
		void ResetLog();
		void LogAddNewLine(string message);
		bool Compare();
		bool SaveLog(string fileName = null);
	}

	public interface ITestPatternProvider
	{
		bool FirstColumnOfReferenceAndSimuliFilesMatch { get; }

		void InsertTestPatternStep();

        bool ShouldInsertInitialTestpatternStep { get; }

        void InsertInitalTestPatternStep();

        void ResetTestPattern(TestPatternFileTypes patternFileTypes);

		IConfiguredFunctionBlockListProvider BlockListProvider { get; }
        /// <summary>
        /// The editor uses this list to find the edit control for a column's edit type id.
        /// </summary>
        IList<IFunctionBlockDescription> FunctionElementDescriptions { get; }


        bool SaveTestPattern(TestPatternFileTypes patternFileTypes, string fileName = null);
        
        /// <summary>
        /// Takes an array so several file types can be loaded in one call, as the editor does for
        /// stimuli with reference.
        /// </summary>
        bool LoadTestPattern(TestPatternFileTypes[] patternFileTypes, string fileName = null);

        void ShowTestPatternControl(bool show);

        IEnumerable<ErrorTableRow> CompareOutputAndReference();

        IEnumerable<CheckFunctionsTableRow> CompareExternalFunctionChecks();

        string OutputPath { get; set; }

        string TestName { get; }
        string TestPath { get; }

        IEnumerable<ExternalFunction> GetExternalFunctionTypesFromActualReference();

        void PerformExternalFunction(ExternalFunction externalFunction);
    }

    /// <summary>
    /// The four kinds of test pattern file; the editor keeps one data control and one tab for each.
    /// </summary>
    public enum TestPatternFileTypes
    {
        Stimuli,
        Rererence,
        Output,
        Diagspace
    }
}
