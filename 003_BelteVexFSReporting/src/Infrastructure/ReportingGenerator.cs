using System;
using System.Diagnostics;

namespace BelteVex.FSReporting.Infrastructure
{
    /// <summary>
    /// Produces text by filling a template with variables. Subclasses can supply default values and
    /// change the result.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, Template = {Template}, Variables = {Variables}")]
    public class ReportingGenerator
    {
        #region properties

        /// <summary>
        /// Gets or sets the template.
        /// </summary>
        /// <value>The template.</value>
        public ReportTemplate Template { get; set; }

        /// <summary>
        /// Gets the replacement variables.
        /// </summary>
        public ReportingGeneratorVariableList Variables { get; set; }

        #endregion

        #region virtual methods

        /// <summary>
        /// Creates a default template during <see cref="Generate"/>.
        /// </summary>
        protected virtual ReportTemplate CreateTemplate() => null;

        /// <summary>
        /// Creates default variables during <see cref="Generate"/>.
        /// </summary>
        protected virtual ReportingGeneratorVariableList CreateVariables() => null;

        #endregion

        #region methods
        /// <summary>
        /// Combines the <see cref="Template"/> and the <see cref="Variables"/> into a result.
        /// </summary>
        /// <returns></returns>
        public string Generate()
        {
            // The Template and Variables properties take precedence. The Create methods are called
            // only when a property is null, and a new template or list is created on every such
            // Generate call.
            var template = ResolveTemplate();
            var variables = ResolveVariables();
            var result = GenerateCore(template, variables);
            return PostProcess(result);
        }

        private ReportTemplate ResolveTemplate() => Template ?? CreateTemplate();

        private ReportingGeneratorVariableList ResolveVariables() => Variables ?? CreateVariables();

        /// <summary>
        /// Override this method for custom report generation.
        /// </summary>
        /// <param name="template">Must not be <see langword="null"/>.</param>
        /// <param name="variables">Can be <see langword="null"/>.</param>
        /// <returns></returns>
        protected virtual string GenerateCore(ReportTemplate template, ReportingGeneratorVariableList variables)
        {
            if (template == null)
            {
                throw new ArgumentNullException(nameof(template));
            }

            var text = template.ToString();
            if (variables != null)
            {
                foreach (IReportingGeneratorVariable variable in variables)
                {
                    // The values are filled into a copy of the template text, so an assigned
                    // Template keeps its placeholders and a second run fills the new values.
                    text = text.Replace(variable.Name, variable.EscapeValue ? ReportHelper.EscapeXml(variable.Value) : (variable.Value ?? String.Empty));
                }
            }
            return text;
        }

        /// <summary>
        /// Override this method to change the <see cref="ReportingGenerator"/> result.
        /// </summary>
        /// <param name="result">The generator result.</param>
        /// <returns></returns>
        protected virtual string PostProcess(string result)
        {
            return result;
        }
        #endregion

        /// <summary>
        /// Returns the text of the default template.
        /// </summary>
        /// <returns></returns>
        public override string ToString() => CreateTemplate().ToString();
    }
}
