/*
 * Turns one prepared table markup string into a reporting generator. The constructor stores the
 * string under the table placeholder. The two overrides give the ReportingGenerator base an
 * embedded template resource and that stored variable list.
 */
using System.Reflection;

using Dorreren.Reporting.Infrastructure;

namespace Dorreren.FE.Common.FeDescriptions.DescriptionTemplates
{
    internal class TableTemplateClass : ReportingGenerator
    {
        #region Resource Constants
        private const string DefaultResourceFile = @"Dorreren.FE.Common.FeDescriptions.DescriptionTemplates.TableTemplate.xml";
        #endregion

        #region Variable Constants
        /// <summary>
        /// This placeholder text in the embedded template is where the table markup is inserted.
        /// </summary>
        protected const string TableVariable = "<!-- $Table$ -->";
        #endregion


        private readonly ReportingGeneratorVariableList _variables = new ReportingGeneratorVariableList();


        public TableTemplateClass(string table)
        {
            _variables.SetValue(TableVariable, table, false);
        }

        #region Overrides of ReportingGenerator

        /// <summary>
        /// Creates the template.
        /// </summary>
        /// <returns></returns>
        protected override ReportTemplate CreateTemplate()
        {
            // The template is an embedded resource of this assembly, so this name must match the
            // resource's manifest name exactly.
            return new ReportTemplate(Assembly.GetExecutingAssembly(), DefaultResourceFile);
        }

        /// <summary>
        /// Creates the variables.
        /// </summary>
        /// <returns></returns>
        protected override ReportingGeneratorVariableList CreateVariables()
        {
            return _variables;
        }

        #endregion
    }
}
