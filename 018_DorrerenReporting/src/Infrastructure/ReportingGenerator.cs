/*
 * Fills a text template with variables. Generate uses the assigned Template or, if none is
 * assigned, the one CreateTemplate makes, and chooses Variables the same way. It replaces each
 * variable name in the template text with its value and passes the result through PostProcess.
 * Subclasses override the Create methods to supply defaults, and GenerateCore or PostProcess to
 * change the output.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dorreren.Reporting.Infrastructure
{
    public class ReportingGenerator
    {
        public ReportTemplate Template { get; set; }

        public ReportingGeneratorVariableList Variables { get; set; }

        #region Overrides

        protected virtual ReportTemplate CreateTemplate()
        {
            return null;
        }

        protected virtual ReportingGeneratorVariableList CreateVariables()
        {
            return null;
        }

        #endregion

        public string Generate()
        {
            var template = ResolveTemplate();

            var variables = ResolveVariables();

            string s = GenerateCore(template, variables);

            return PostProcess(s);
        }

        private ReportTemplate ResolveTemplate()
        {
            return Template ?? CreateTemplate();
        }

        private ReportingGeneratorVariableList ResolveVariables()
        {
            return Variables ?? CreateVariables();
        }

        /// <summary>
        /// Every occurrence of each variable name is replaced literally, in enumeration order.
        /// Escaped values go through EscapeXml, and a null unescaped value becomes empty. A value
        /// that contains another variable's name can be replaced again when that later variable is
        /// processed.
        /// </summary>
        protected virtual string GenerateCore(ReportTemplate template, ReportingGeneratorVariableList variables)
        {
            if (template == null) { throw new ArgumentNullException("template"); }

            // The values are filled into a copy of the template text, so an assigned Template keeps
            // its placeholders and the next run fills the new values.
            var text = template.ToString();
            if (variables != null)
            {
                foreach (var variable in variables)
                {
                    text = text.Replace(variable.Name, variable.EscapeValue ? ReportHelper.EscapeXml(variable.Value) : (variable.Value ?? string.Empty));
                }
            }

            return text;
        }

        protected virtual string PostProcess(string result)
        {
            return result;
        }

        #region Methods

        /// <summary>
        /// Uses CreateTemplate rather than the assigned Template, and fills in no variables.
        /// </summary>
        public override string ToString()
        {
            return CreateTemplate().ToString();
        }

        #endregion
    }
}
