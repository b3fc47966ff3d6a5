/*
 * Compiles a small module plug-in from C# source at run time into a new folder beside the test
 * assembly. It then registers that folder with the module manager, so the catalog holds one head
 * type and two I/O types under the names in the constants. The constants are written into the
 * source by string replacement, so tests and catalog share the same names and bus identifiers. As
 * an xUnit collection fixture, one instance serves all classes of the "Module catalog" collection,
 * and it is disposed after them. Dispose unregisters the same folder and then tries to delete it.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Dorreren.Interfaces.V1.Implementations.ModuleManager;
using FSInterfaces.V1.Module.FdtCatalog;
using FSModuleManager;
using Microsoft.CSharp;
using Xunit;

namespace FSDtms.Tests
{
    /// <summary>
    /// Installs a module plug-in as the setup would: an assembly with a head module type ("FS Head", on the RK512 bus,
    /// with a backplane channel) and two I/O module types, below the folder of the DTM assemblies, registered through
    /// the module manager (032). Under Mono the registry is kept in files in the temp folder.
    /// </summary>
    public sealed class ModuleCatalog : IDisposable
    {
        public const string Head = "FS Head";
        public const string IoA = "FS IO A";
        public const string IoB = "FS IO B";
        public const string Backplane = "Backplane";
        /// <summary>
        /// The bus identifiers are placed into the compiled Bus and Module entries. Tests compare
        /// them with the busCategory attributes the DTMs report.
        /// </summary>
        public const string RK512 = "B0B2042D-5382-43F7-AFE1-832C45A4102A";
        public const string XtBus = "{6D1C0D7C-30C5-4C7A-9B6E-3C6F4E8E0E01}";

        /// <summary>
        /// A new Guid in "N" format (32 hex digits, no dashes) gives each fixture its own folder,
        /// so a folder left over from an earlier run never collides.
        /// </summary>
        private readonly string _directory = Path.Combine(Path.GetDirectoryName(typeof(ModuleCatalog).Assembly.Location), "modules-" + Guid.NewGuid().ToString("N"));

        public ModuleCatalog()
        {
            // Applies only under Mono and only when the variable is unset, so a path set from
            // outside is kept.
            if (Type.GetType("Mono.Runtime") != null && Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "FSDtms.Tests.registry-" + Environment.UserName));
            Directory.CreateDirectory(_directory);
            // Each placeholder is replaced only where it stands in quotes, including its closing
            // quote. So "XT bus" stays as it is, while the RK512 bus gets the constant both as its
            // guid and as its name.
            string source = @"
using System.Collections.Generic;
using FSModuleManager;
using FSInterfaces.V1.Module.FdtCatalog;
public class Modules : IFdtModuleTypeProvider {
    public IEnumerable<IFdtModuleType> ModuleTypes { get { return new IFdtModuleType[] {
        new Module(""HEAD"", true, ""RK512"", new Bus(""RK512"", ""RK512"", CommunicationType.RawSerialRK512Link), new Channel(""BACKPLANE"", ""XT"", true)),
        new Module(""IOA"", false, ""XT"", new Bus(""XT"", ""XT bus"", CommunicationType.Profibus)),
        new Module(""IOB"", false, ""XT"", new Bus(""XT"", ""XT bus"", CommunicationType.Hart)) }; } }
}
public class Bus : IFdtCatalogBusCategory {
    public Bus(string guid, string name, CommunicationType type) { Guid = guid; Name = name; CommunicationType = type; }
    public string Guid { get; private set; } public string Name { get; private set; } public CommunicationType CommunicationType { get; private set; }
}
public class Channel : IFdtCatalogChannel {
    public Channel(string name, string category, bool backplane) { Name = name; BusCategory = category; IsBackplane = backplane; }
    public string Name { get; private set; } public string BusCategory { get; private set; } public bool IsBackplane { get; private set; }
}
public class Module : IFdtModuleType, IFdtCatalogInfo {
    private readonly string _required;
    public Module(string name, bool isHead, string required, Bus bus, params Channel[] channels) {
        FdtName = name; IsHead = isHead; _required = required; BusCategories = new IFdtCatalogBusCategory[] { bus }; Channels = channels; }
    public IList<string> CompatibleFSInterfacesVersions { get { return new[] { ""V1"" }; } }
    public object FdtCatalogInfo { get { return this; } }
    public string RegistrationKey { get { return FdtName; } }
    public IList<string> RequiredBusCategories { get { return new[] { _required }; } }
    public IList<string> SupportedBusCategories { get { return new string[0]; } }
    public string FdtName { get; private set; } public string Version { get { return ""2.1""; } } public string Icon { get { return """"; } }
    public bool IsHead { get; private set; } public bool AsUninitialized { get { return false; } }
    public IList<int> SupportedLanguages { get { return new[] { 1033, 1031 }; } }
    public IList<IFdtCatalogBusCategory> BusCategories { get; private set; } public IList<IFdtCatalogChannel> Channels { get; private set; }
}".Replace("\"HEAD\"", "\"" + Head + "\"").Replace("\"IOA\"", "\"" + IoA + "\"").Replace("\"IOB\"", "\"" + IoB + "\"")
  .Replace("\"BACKPLANE\"", "\"" + Backplane + "\"").Replace("\"RK512\"", "\"" + RK512 + "\"").Replace("\"XT\"", "\"" + XtBus + "\"");
            // References System.dll and the assemblies that define the provider and catalog
            // interfaces the compiled types implement.
            var parameters = new CompilerParameters(new[] { "System.dll", typeof(IFdtModuleTypeProvider).Assembly.Location, typeof(IFdtCatalogInfo).Assembly.Location })
            {
                OutputAssembly = Path.Combine(_directory, "TestModules.dll"),
            };
            using (var compiler = new CSharpCodeProvider())
            {
                var result = compiler.CompileAssemblyFromSource(parameters, source);
                // On failure, the message lists every compiler error, one per line.
                Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
            }
            // Registration must follow compilation, since the strategy searches the folder, and
            // its subfolders, for the assembly that was just written.
            ModuleManager.RegisterModuleTypes(new DirectoryRegistrationStrategy { Directory = _directory, SearchRecursive = true });
        }

        public void Dispose()
        {
            // Unregisters with an equal strategy on the same folder before the folder is deleted.
            ModuleManager.UnregisterModuleTypes(new DirectoryRegistrationStrategy { Directory = _directory, SearchRecursive = true });
            try
            {
                Directory.Delete(_directory, true);
            }
            catch (IOException)
            {
                // The assembly stays loaded (and on Windows locked) until the test run ends.
            }
        }
    }

    /// <summary>
    /// Binds the collection name used by the test classes to this fixture.
    /// </summary>
    [CollectionDefinition("Module catalog")]
    public class ModuleCatalogCollection : ICollectionFixture<ModuleCatalog>
    {
    }
}
