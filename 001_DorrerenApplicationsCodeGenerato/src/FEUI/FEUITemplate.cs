/*
 * Gives FEUI file templates the root namespace they write into generated code.
 */
namespace Dorreren.Applications.CodeGenerator.FEUI
{
    public abstract class FEUITemplate : BaseFileTemplate
    {
        /// <summary>
        /// Root namespace.
        /// </summary>
        public string RootNamespace { get; set; }
    }
}
