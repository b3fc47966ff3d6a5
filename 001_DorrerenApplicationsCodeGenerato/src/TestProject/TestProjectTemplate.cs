namespace Dorreren.Applications.CodeGenerator.TestProject
{
    /// <summary>
    /// Base class for the templates that handles common members for the project files.
    /// </summary>
    public abstract class TestProjectTemplate : BaseFileTemplate
    {
        /// <summary>
        /// The name of the Nessy Application.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// The name of the created Test Project.
        /// </summary>
        public string AssemblyName { get; set; }

        /// <summary>
        /// A guid for the created Test Project.
        /// </summary>
        public string ProjectGuid { get; set; }

        /// <summary>
        /// The namespace for the test project.
        /// </summary>
        public string RootNamespace { get; set; }
    }
}
