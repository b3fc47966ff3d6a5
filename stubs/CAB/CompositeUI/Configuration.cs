// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: the information on one module assembly.
namespace Microsoft.Practices.CompositeUI.Configuration
{
    public interface IModuleInfo
    {
        string AssemblyFile { get; }
    }

    public class ModuleInfo : IModuleInfo
    {
        public ModuleInfo(string assemblyFile)
        {
            Utility.Guard.ArgumentNotNullOrEmptyString(assemblyFile, "assemblyFile");
            AssemblyFile = assemblyFile;
        }

        public string AssemblyFile { get; }
    }
}
