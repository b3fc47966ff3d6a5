/*
 * Renders one line of text from an embedded template resource and a single string variable stored
 * under the $Text$ placeholder. When no Template or Variables are assigned, the base generator
 * calls the two overrides. CreateVariables returns the same list that the Text property writes to,
 * so a value set before Generate appears in the output.
 */
using System.Reflection;

namespace Dorreren.Reporting.Infrastructure
{
    public class LineOfText : ReportingGenerator
    {
        private const string DefaultResourceFile = "Nessy.Reporting.ReportingTemplates.LineOfText.xml";
        protected const string TextVariable = "$Text$";
        private readonly ReportingGeneratorVariableList _variables = new ReportingGeneratorVariableList();

        #region Constructors

        public LineOfText()
        { }

        public LineOfText(string text)
        {
            Text = text;
        }

        #endregion

        #region Properties

        public string Text
        {
            get { return _variables.GetValue(TextVariable); }
            // The text is stored as a string variable, which starts with escaping on, so XML
            // markup characters in it are escaped when the line is generated.
            set { _variables.SetValue(TextVariable, value); }
        }

        #endregion

        #region Overrides

        protected override ReportTemplate CreateTemplate()
        {
            return new ReportTemplate(Assembly.GetExecutingAssembly(), DefaultResourceFile);
        }

        protected override ReportingGeneratorVariableList CreateVariables()
        {
            return _variables;
        }

        #endregion
    }
}
