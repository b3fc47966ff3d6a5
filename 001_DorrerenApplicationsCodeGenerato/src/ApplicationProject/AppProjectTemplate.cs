namespace Dorreren.Applications.CodeGenerator.ApplicationProject
{
    /// <summary>
    /// Base for every application project template, holding the project-wide values that CreateCore
    /// fills in.
    /// </summary>
    public abstract class AppProjectTemplate : BaseFileTemplate
    {
        /// <summary>
        /// Application name.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// Assembly name.
        /// </summary>
        public string AssemblyName { get; set; }

        /// <summary>
        /// The project guid.
        /// </summary>
        public string ProjectGuid { get; set; }

        /// <summary>
        /// Root namespace.
        /// </summary>
        public string RootNamespace { get; set; }
    }
}
