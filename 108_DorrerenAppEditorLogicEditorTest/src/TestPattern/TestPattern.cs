/*
 * Enums for the test pattern mode and the kinds of external function, plus an interface holding
 * the current row and cycle count.
 */
namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public enum TestPatternMode{ Outputs, DiagSpace}

    public enum ExternalFunctionType { CheckDiagSpace, CheckErrorSpace, Delay }
    

    interface IExtendedTestPatternData
    {
        int CurrentRow { get; set; }
        int CurrentCycleCount { get; set; }
    }
}
