/*
 * Holds one row of a complex chapter: a parameter name plus its values, which can be passed inline
 * through params.
 */
namespace Dorreren.FE.Common.Report
{
    public class ComplexParamValuePair
    {
        public string ComplexParamName { get; private set; }
        public string[] Values { get; private set; }

        public ComplexParamValuePair(string complexParamName, params string[] values)
        {
            ComplexParamName = complexParamName;
            Values = values;
        }
    }
}
