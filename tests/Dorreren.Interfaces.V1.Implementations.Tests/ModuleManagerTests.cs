/*
 * Tests registering module types from a compiled assembly and finding them again by filter. Each
 * instance compiles, in its constructor, a small assembly into a "sub" subfolder of a fresh temp
 * directory, with one head type and one I/O type whose required bus categories are GUID strings
 * unique to the instance, so entries left by other runs cannot match the filters. Dispose
 * unregisters everything under the directory and then deletes it.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Dorreren.Interfaces.V1.Implementations.ModuleManager;
using FSModuleManager;
using Microsoft.CSharp;
using Xunit;

namespace Dorreren.Interfaces.V1.Implementations.Tests
{
    using ModuleManager = FSModuleManager.ModuleManager;

    /// <summary>
    /// The module manager registers module assemblies under HKLM. Under Mono the registry is kept in files; it is
    /// pointed at a folder in the temp directory (before the first registry access of the test run), so that the tests
    /// need no write access to /etc/mono/registry; they unregister what they registered.
    /// </summary>
    public class ModuleManagerTests : IDisposable
    {
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "modules-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A braced GUID in upper case, used as a bus category that only this instance's module
        /// types require.
        /// </summary>
        private readonly string _headCategory = Guid.NewGuid().ToString("B").ToUpperInvariant();
        private readonly string _ioCategory = Guid.NewGuid().ToString("B").ToUpperInvariant();

        public ModuleManagerTests()
        {
            // Only under Mono, and only when MONO_REGISTRY_PATH is not set already; the folder
            // name includes the user name, so each user gets their own.
            if (Type.GetType("Mono.Runtime") != null && Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "Dorreren.Interfaces.V1.Implementations.Tests.registry-" + Environment.UserName));
            }
            CompileModuleAssembly(Path.Combine(_directory, "sub"));
        }

        public void Dispose()
        {
            // Runs also when a test has already unregistered, and before the delete, while the
            // directory the strategy names still holds the assembly.
            ModuleManager.UnregisterModuleTypes(new DirectoryRegistrationStrategy { Directory = _directory, SearchRecursive = true });
            Directory.Delete(_directory, true);
        }

        /// <summary>A module assembly as a module plug-in ships it: a head type and an I/O type of two bus categories.</summary>
        private void CompileModuleAssembly(string directory)
        {
            Directory.CreateDirectory(directory);
            // The provider lists a null between its two types; the filters later return only
            // HeadKey and IoKey. The quoted placeholders are swapped for the GUID categories.
            string source = @"
using System.Collections.Generic;
using FSModuleManager;
public class TestModuleTypes : IFdtModuleTypeProvider {
    public IEnumerable<IFdtModuleType> ModuleTypes {
        get { return new IFdtModuleType[] { new TestModuleType(""HeadKey"", ""HEAD"", true), null, new TestModuleType(""IoKey"", ""IO"", false) }; }
    }
}
public class TestModuleType : IFdtModuleType {
    private readonly string _key, _category; private readonly bool _isHead;
    public TestModuleType(string key, string category, bool isHead) { _key = key; _category = category; _isHead = isHead; }
    public IList<string> CompatibleFSInterfacesVersions { get { return new[] { ""V1"" }; } }
    public object FdtCatalogInfo { get { return null; } }
    public bool IsHead { get { return _isHead; } }
    public string RegistrationKey { get { return _key; } }
    public IList<string> RequiredBusCategories { get { return new[] { _category }; } }
    public IList<string> SupportedBusCategories { get { return new string[0]; } }
}".Replace("\"HEAD\"", "\"" + _headCategory + "\"").Replace("\"IO\"", "\"" + _ioCategory + "\"");
            var parameters = new CompilerParameters(new[] { "System.dll", typeof(IFdtModuleTypeProvider).Assembly.Location })
            {
                // A GUID file name, so the assemblies of separate instances never collide.
                OutputAssembly = Path.Combine(directory, "Modules" + Guid.NewGuid().ToString("N") + ".dll"),
            };
            using (var compiler = new CSharpCodeProvider())
            {
                var result = compiler.CompileAssemblyFromSource(parameters, source);
                // The compiler errors are joined into the assert's message.
                Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
            }
        }

        [Fact]
        public void ModuleTypesOfADirectoryAreRegisteredAndFoundByBusCategory()
        {
            ModuleManager.RegisterModuleTypes(new DirectoryRegistrationStrategy { Directory = _directory, SearchRecursive = true });

            var heads = ModuleManager.GetModuleTypes(new RequiredBusCategoryModuleTypeFilter { NeededRequiredBusCategories = new[] { _headCategory } });
            Assert.Equal(new[] { "HeadKey" }, heads.Select(t => t.RegistrationKey));
            Assert.True(heads.Single().IsHead);

            var inDirectory = ModuleManager.GetModuleTypes(new DirectoryModuleTypeFilter { Directory = _directory, SearchRecursive = true });
            Assert.Equal(new[] { "HeadKey", "IoKey" }, inDirectory.Select(t => t.RegistrationKey).OrderBy(k => k));
            // The assembly lies in a subfolder: not found without SearchRecursive.
            Assert.Empty(ModuleManager.GetModuleTypes(new DirectoryModuleTypeFilter { Directory = _directory }));

            ModuleManager.UnregisterModuleTypes(new DirectoryRegistrationStrategy { Directory = _directory, SearchRecursive = true });
            // After unregistering, not even the recursive search finds a type.
            Assert.Empty(ModuleManager.GetModuleTypes(new DirectoryModuleTypeFilter { Directory = _directory, SearchRecursive = true }));
        }

        [Fact]
        public void BusCategoryStrategyRegistersOnlyModuleTypesRequiringANeededCategory()
        {
            ModuleManager.RegisterModuleTypes(new RequiredBusCategoryRegistrationStrategy
            {
                Directory = _directory,
                SearchRecursive = true,
                NeededRequiredBusCategories = new[] { _headCategory.ToLowerInvariant() },
            });

            Assert.Single(ModuleManager.GetModuleTypes(new RequiredBusCategoryModuleTypeFilter { NeededRequiredBusCategories = new[] { _headCategory } }));
            // The I/O type requires only the other category, so it was not registered.
            Assert.Empty(ModuleManager.GetModuleTypes(new RequiredBusCategoryModuleTypeFilter { NeededRequiredBusCategories = new[] { _ioCategory } }));
        }
    }
}
