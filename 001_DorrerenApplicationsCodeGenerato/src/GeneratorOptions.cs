namespace Dorreren.Applications.CodeGenerator
{
    /// <summary>
    /// Not public to prevent this from popping up in intellisense suggestions.
    /// </summary>
    internal sealed class GeneratorOptions
    {
        public FE.FE.FERegistry FERegistry { get; set; }

        public string XmlFile { get; set; }

        public string OutputDir { get; set; }

        /// <summary>
        /// Supplies project GUIDs so generation can be given a fixed source of them.
        /// </summary>
        public GetProjectGuidCallback GetProjectGuid { get; set; }

        #region Overrides of Object

        public override string ToString()
        {
            return string.Format("XML '{0}'", XmlFile);
        }

        #endregion
    }
}
