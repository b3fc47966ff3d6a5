/*
 * Registers plug-in module types in the HKLM registry and finds them again by reading the
 * registry. Registration asks an IRegistrationStrategy for assembly paths and loads each one. It
 * then creates every exported type that implements IFdtModuleTypeProvider and writes one subkey
 * for each required bus category and registration key; that subkey holds the assembly path, a
 * comma-joined version list and a DWORD head flag. Discovery reads those subkeys back, lets the
 * filter choose code bases, loads those assemblies and scans them in parallel, filtering each
 * module type again. Most failures are logged and swallowed for each assembly or type, and trace
 * text goes to System.Diagnostics.Trace and to WriteTraceMessage.
 */
using log4net;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading.Tasks;

namespace FSModuleManager
{
    public static class ModuleManager
    {
        #region fields

        /// <summary>
        /// These value names are written by RegisterModuleType and read back by
        /// GetModuleAssemblyCodeBases, so both sides must keep the same names or discovery finds no
        /// registered entries.
        /// </summary>
        private const string CodebaseRegistryValue = "CodeBase";

        private const string CompatibleFSInterfacesVersionsValue = "CompatibleFSInterfacesVersions";

        private const string IsHeadValue = "IsHead";

        /// <summary>
        /// The path is relative to HKEY_LOCAL_MACHINE. Below it the layout is &lt;bus
        /// category&gt;\&lt;registration key&gt;, and each leaf holds the three values named above.
        /// </summary>
        private const string ModulesRegistryPath = @"Software\ALRATO\Modules";

        private static readonly ILog _log = LogManager.GetLogger(typeof(ModuleManager));

        #endregion fields

        #region properties

        /// <summary>
        /// Raised with each trace message after it has been written to System.Diagnostics.Trace.
        /// Handlers run on the thread that traces, which can be a Parallel.ForEach worker during
        /// GetModuleTypes.
        /// </summary>
        public static event Action<string> WriteTraceMessage;

        #endregion properties

        #region methods

        /// <summary>
        /// Loads the assemblies whose registry entries pass the filter, then scans them
        /// concurrently, so filter.SatisfiesFilter(IFdtModuleType) is called from several threads.
        /// The order of the returned list does not follow registry or assembly order. A null filter
        /// throws ArgumentNullException from LoadModuleAssemblies before any scanning starts.
        /// </summary>
        public static IList<IFdtModuleType> GetModuleTypes(IModuleTypeFilter filter)
        {
            // 1) find module dll's
            var moduleAssemblies = LoadModuleAssemblies(filter);

            // 2) scan them for module types
            var foundModuleTypes = new ConcurrentBag<IFdtModuleType>();

            Parallel.ForEach(
                moduleAssemblies,

                moduleAssembly =>
                {
                    // Scan each found module assembly for module types.
                    var moduleTypes = new List<IFdtModuleType>();

                    ScanAssemblyForModuleTypes(moduleTypes, moduleAssembly, filter);

                    foreach (var types in moduleTypes)
                    {
                        foundModuleTypes.Add(types);
                    }
                });

            return foundModuleTypes.ToList();
        }

        /// <summary>
        /// Returns distinct code bases from all bus-category subkeys that pass the filter. A
        /// modules key that is absent or cannot be opened yields an empty list, not null.
        /// </summary>
        private static IEnumerable<string> GetModuleAssemblyCodeBases(
            IModuleTypeFilter filter)
        {
            var result = new List<string>();

            using (var keyModules = TryOpenSubKey(Microsoft.Win32.Registry.LocalMachine, ModulesRegistryPath))
            {
                string information = @"(on 64 bit OS see 'Computer\HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ALRATO\Modules\')";
                _log.InfoFormat("Using registry key '{0}' to locate code base for backplane module assemblies. {1}", keyModules, information);

                if (keyModules == null)
                {
                    return result;
                }

                // Scan all known required bus categories for matching modules.
                foreach (var requiredBusCategory in keyModules.GetSubKeyNames())
                {
                    GetModuleAssemblyCodeBases(result, keyModules, requiredBusCategory, filter);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds to result each code base under one bus category that the filter accepts and that is
        /// not already present. An assembly registered under several categories or registration
        /// keys is therefore listed once, in the order it is first seen.
        /// </summary>
        private static void GetModuleAssemblyCodeBases(
            ICollection<string> result,
            Microsoft.Win32.RegistryKey keyModules,
            string requiredBusCategory,
            IModuleTypeFilter filter)
        {
            using (var keyRequiredBusCategory = TryOpenSubKey(keyModules, requiredBusCategory))
            {
                if (keyRequiredBusCategory == null)
                {
                    return;
                }

                // Scan all module registry keys whether the module satifies the filter specification.
                foreach (var keyName in keyRequiredBusCategory.GetSubKeyNames())
                {
                    using (var keyModule = TryOpenSubKey(keyRequiredBusCategory, keyName))
                    {
                        if (keyModule == null)
                        {
                            continue;
                        }

                        var codebase = keyModule.GetValue(CodebaseRegistryValue) as string;

                        var value = keyModule.GetValue(CompatibleFSInterfacesVersionsValue) as string;

                        // Example: "1.0,,2.0" becomes ["1.0", "2.0"] because empty entries are
                        // dropped. A missing value gives an empty array rather than null. Entries
                        // are not trimmed, so "1.0, 2.0" keeps " 2.0" with its leading space.
                        var compatibleFSInterfacesVersions = value != null ? value.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[] { };

                        // A missing IsHead value defaults to 0. Only a boxed int equal to 1 counts
                        // as head, which is what a DWORD written as 1 reads back as; a string "1"
                        // or any other number gives false.
                        var isHeadValue = keyModule.GetValue(IsHeadValue, 0);
                        var isHead = 1.Equals(isHeadValue);

                        // The duplicate check comes first, so the filter is not consulted again
                        // for a code base that has already been accepted.
                        if (result.Contains(codebase) || !filter.SatisfiesFilter(requiredBusCategory, codebase, compatibleFSInterfacesVersions, isHead))
                        {
                            continue;
                        }

                        result.Add(codebase);
                    }
                }
            }
        }

        /// <summary>
        /// Loads each filtered code base with Assembly.LoadFrom. Paths that fail to load are logged
        /// and dropped, so the result can be shorter than the registry list, or empty.
        /// </summary>
        public static IList<Assembly> LoadModuleAssemblies(IModuleTypeFilter filter)
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }

            var codeBasis = GetModuleAssemblyCodeBases(filter);
            if (codeBasis == null)
            {
                Trace("codeBasis must not be null.");
                return new List<Assembly>();
            }

            return (from codeBase in codeBasis
                    select TryLoadAssembly(codeBase) into assembly
                    where assembly != null
                    select assembly).ToList();
        }

        // Scans for all module types in the given assembly, whether they are satisfying a filter specification or not.
        private static void ScanAssemblyForAllModuleTypes(
            List<IFdtModuleType> result,
            Assembly assembly)
        {
            // Creates every provider first, then flattens their ModuleTypes and drops null
            // entries. The query runs lazily, so an exception thrown by a provider's ModuleTypes,
            // including one caused by a null sequence, surfaces at AddRange and reaches the
            // caller.
            var moduleTypeProviders = new List<IFdtModuleTypeProvider>();
            ScanAssemblyForModuleTypeProviders(moduleTypeProviders, assembly);

            // The anonymous pair carries the provider along, but only the module type is kept.
            var moduleTypes = from moduleTypeProvider in moduleTypeProviders
                              from moduleType in moduleTypeProvider.ModuleTypes
                              select new { moduleTypeProvider, moduleType } into t
                              where t.moduleType != null
                              select t.moduleType;

            result.AddRange(moduleTypes);
        }

        // Scans for module types in the given assembly which satify a filter specification.
        private static void ScanAssemblyForModuleTypes(
            List<IFdtModuleType> result,
            Assembly assembly,
            IModuleTypeFilter filter)
        {
            // This is the second filtering stage. GetModuleAssemblyCodeBases chose the assembly
            // from its registry values, and here each module type it exposes is checked with the
            // IFdtModuleType overload, so an assembly holding several types can contribute only
            // some of them.
            var allModuleTypes = new List<IFdtModuleType>();

            ScanAssemblyForAllModuleTypes(allModuleTypes, assembly);

            var moduleTypes = allModuleTypes.Where(filter.SatisfiesFilter);

            result.AddRange(moduleTypes);
        }

        private static void ScanAssemblyForModuleTypeProviders(
            ICollection<IFdtModuleTypeProvider> result,
            Assembly assembly)
        {
            _log.Debug("Scanning assembly for types...");

            // These counters feed only the debug log line at the end.
            var totalTypes = 0;
            var moduleTypeProviders = 0;

            var exportedTypes = assembly.GetExportedTypes();

            foreach (var currentType in exportedTypes)
            {
                totalTypes++;

                var moduleTypeProvider = TryInstantiateModuleTypeProvider(currentType);
                if (moduleTypeProvider != null)
                {
                    result.Add(moduleTypeProvider);
                    moduleTypeProviders++;
                }
            }

            _log.Debug($"Scanned assembly '{assembly.GetName().Name}' and found {moduleTypeProviders} module type providers (types total: {totalTypes})");
        }

        /// <summary>
        /// Returns a new provider for a type that implements IFdtModuleTypeProvider. It returns
        /// null when the type does not implement it, is an open generic or a value type, lacks a
        /// public parameterless constructor, or fails to construct; abstract classes, for example,
        /// end in the catch, which logs and traces the failure.
        /// </summary>
        private static IFdtModuleTypeProvider TryInstantiateModuleTypeProvider(Type type)
        {
            try
            {
                // FindInterfaces covers every interface the type implements, including inherited
                // ones, and keeps those equal to IFdtModuleTypeProvider. The filter criteria
                // argument is not used, so null is passed.
                var interfaces = type.FindInterfaces((currentInterface, filterCriteria) => currentInterface == typeof(IFdtModuleTypeProvider), null);

                if (interfaces.Length == 0)
                {
                    // Type doesn't implement IFdtModuleTypeProvider so return null.
                    return null;
                }

                _log.Debug($"Type '{type.FullName}' has {interfaces.Length} implementation(s) of 'IFdtModuleTypeProvider'");

                if (type.IsGenericTypeDefinition || type.IsValueType)
                {
                    // Unbound generic or value type can't be instantiated
                    _log.Warn("generic or value type skipped");
                    return null;
                }

                // GetConstructor(Type[]) finds only public instance constructors, so a type whose
                // parameterless constructor is private or internal is skipped here.
                if (type.GetConstructor(new Type[] { }) == null)
                {
                    // Type doesn't implement a default ctor.
                    _log.Warn($"Type '{type.FullName}' doesn't have a default constructor.");
                    return null;
                }

                _log.Info($"Try to instantiate type '{type.FullName}'...");
                var obj = Activator.CreateInstance(type);

                if (obj != null)
                {
                    _log.Info($"Successfully instantiated '{type.FullName}'.");
                }
                else
                {
                    _log.Warn($"Failed to instantiate '{type.FullName}'.");
                }

                // The cast cannot fail for a created object, because the interface check above has
                // already passed.
                return (IFdtModuleTypeProvider)obj;
            }
            catch (Exception ex)
            {
                Trace($"Couldn't create IFdtModuleTypeProvider for type {type}.", ex);
                _log.Error($"Couldn't intantiate IFdtModuleTypeProvider for type {type}.", ex);
                return null;
            }
        }

        /// <summary>
        /// Failures for a single assembly or type are caught and logged further down and do not
        /// stop the run. What reaches this catch, such as a null strategy or an exception from
        /// FindModuleAssemblies, is traced and rethrown.
        /// </summary>
        public static void RegisterModuleTypes(IRegistrationStrategy strategy)
        {
            try
            {
                RegisterUnregisterModuleTypes(strategy, register: true);
            }
            catch (Exception ex)
            {
                Trace("An error occured while registering the module types.", ex);
                throw;
            }
        }

        /// <summary>
        /// Mirrors RegisterModuleTypes and deletes the same keys that RegisterModuleType writes,
        /// for every type the strategy does not cancel.
        /// </summary>
        public static void UnregisterModuleTypes(IRegistrationStrategy strategy)
        {
            try
            {
                RegisterUnregisterModuleTypes(strategy, register: false);
            }
            catch (Exception ex)
            {
                Trace("An error occured while unregistering the module types.", ex);
                throw;
            }
        }

        private static void RegisterUnregisterModuleTypes(IRegistrationStrategy strategy, bool register)
        {
            if (strategy == null)
            {
                throw new ArgumentNullException("strategy");
            }

            // The strategy fills this list with assembly paths, and each path is processed on its
            // own so that one assembly that fails does not block the rest.
            var moduleAssemblies = new List<string>();
            strategy.FindModuleAssemblies(moduleAssemblies);
            _log.Debug($"{moduleAssemblies.Count} module assemblies found");

            foreach (var moduleAssembly in moduleAssemblies)
            {
                TryRegisterUnregisterModuleTypes(strategy, moduleAssembly, register);
            }
        }

        /// <summary>
        /// Unlike GetModuleTypes, this uses every module type in the assembly with no filter;
        /// CancelRegistration is the only way to skip a single type.
        /// </summary>
        private static void TryRegisterUnregisterModuleTypes(
            IRegistrationStrategy strategy,
            string moduleAssembly,
            bool register)
        {
            try
            {
                // TryLoadAssembly has already logged the reason, so a failed load just ends
                // processing of this path.
                Assembly assembly = TryLoadAssembly(moduleAssembly);
                if (assembly == null)
                {
                    return;
                }

                var moduleTypes = new List<IFdtModuleType>();

                ScanAssemblyForAllModuleTypes(moduleTypes, assembly);
                foreach (var moduleType in moduleTypes)
                {
                    TryRegisterUnregisterModuleTypes(strategy, register, assembly, moduleType);
                }
            }
            catch (Exception ex)
            {
                string action = register ? "register" : "unregister";

                Trace($"Couldn't {action} module types of assembly '{moduleAssembly}'.", ex);
                _log.Warn($"Couldn't {action} module types of assembly '{moduleAssembly}'.", ex);
            }
        }

        /// <summary>
        /// Validates the module type, asks the strategy, then writes or deletes its keys. Any
        /// exception, including registry errors, is logged, and the caller moves on to the next
        /// type.
        /// </summary>
        private static void TryRegisterUnregisterModuleTypes(
            IRegistrationStrategy strategy,
            bool register,
            Assembly assembly,
            IFdtModuleType moduleType)
        {
            try
            {
                // Converts the file URI in CodeBase to a local path; it is used only for the log
                // line.
                var assemblyUri = new Uri(assembly?.CodeBase);

                _log.Info($"Try to {(register ? "register" : "unregister")} FDT module type '{moduleType}' in assembly '{assemblyUri.LocalPath}'...");

                if (moduleType == null)
                {
                    _log.Warn(" => failed, module type is null");
                    // Just skip it.
                    return;
                }

                // The registration key is the leaf name of every registry entry for the type, so
                // an empty one is rejected.
                if (string.IsNullOrEmpty(moduleType.RegistrationKey))
                {
                    _log.Warn(" => failed, registration key is empty");
                    return;
                }

                // Entries live under bus-category keys, so with no categories there is nowhere to
                // write and discovery could never find the type.
                if (moduleType.RequiredBusCategories == null || moduleType.RequiredBusCategories.Count == 0)
                {
                    _log.Warn(" => failed, required bus categories is empty");
                    return;
                }

                // This runs after validation, so CancelRegistration is only asked about types that
                // could actually be registered.
                if (strategy.CancelRegistration(moduleType))
                {
                    _log.Warn(" => failed, registration canceled");
                    return;
                }

                if (register)
                {
                    // Location is the plain file path of the loaded assembly, and discovery later
                    // passes that path back to Assembly.LoadFrom.
                    RegisterModuleType(assembly.Location, moduleType);
                }
                else
                {
                    UnregisterModuleType(moduleType);
                }
            }
            catch (Exception ex)
            {
                string action = register ? "register" : "unregister";

                Trace($"Couldn't {action} module type '{moduleType}'.", ex);
                _log.Error($" => failed with error {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Writes one entry per required bus category. For example, categories A and B with key K
        /// give ...\A\K and ...\B\K, both holding the same assembly path, and existing values are
        /// overwritten.
        /// </summary>
        private static void RegisterModuleType(string assemblyPath, IFdtModuleType moduleType)
        {
            foreach (var busCategory in moduleType.RequiredBusCategories)
            {
                var registryKeyName = string.Format(@"{0}\{1}\{2}", ModulesRegistryPath, busCategory, moduleType.RegistrationKey);

                // Create or open the registration key for this module type.
                var moduleTypeRegistryKey = TryCreateSubKey(Microsoft.Win32.Registry.LocalMachine, registryKeyName);
                if (moduleTypeRegistryKey != null)
                {
                    // Store code base of module backend assembly.
                    moduleTypeRegistryKey.SetValue(CodebaseRegistryValue, assemblyPath);

                    var compatibleFSInterfacesVersions = GetCompatibleFSInterfacesVersions(moduleType);
                    // A string is stored as REG_SZ, which GetModuleAssemblyCodeBases reads back
                    // with an "as string" cast before splitting it on commas.
                    moduleTypeRegistryKey.SetValue(CompatibleFSInterfacesVersionsValue, compatibleFSInterfacesVersions);

                    // Stored as a DWORD so that it reads back as a boxed int and passes the
                    // 1.Equals test during discovery.
                    moduleTypeRegistryKey.SetValue(IsHeadValue, moduleType.IsHead ? 1 : 0, Microsoft.Win32.RegistryValueKind.DWord);

                    _log.Info($" => registry key '{moduleTypeRegistryKey}' successfully written");
                }
                else
                {
                    _log.Warn($" => Unable to open registry key '{registryKeyName}'");
                }
            }
        }

        /// <summary>
        /// Deletes the same paths that RegisterModuleType builds, one for each bus category. A
        /// missing key is not an error, and the bus-category parent keys are left in place.
        /// </summary>
        private static void UnregisterModuleType(IFdtModuleType moduleType)
        {
            foreach (var busCategory in moduleType.RequiredBusCategories)
            {
                var registryKeyName = string.Format(@"{0}\{1}\{2}", ModulesRegistryPath, busCategory, moduleType.RegistrationKey);
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKey(registryKeyName, throwOnMissingSubKey: false);
            }
        }

        /// <summary>
        /// Joins the versions with commas, the separator that discovery splits on. For example,
        /// ["1.0","2.0"] gives "1.0,2.0", while a null or empty list gives an empty string; a
        /// version containing a comma would read back as two entries.
        /// </summary>
        private static string GetCompatibleFSInterfacesVersions(IFdtModuleType moduleType)
        {
            if (moduleType.CompatibleFSInterfacesVersions == null)
            {
                return string.Empty;
            }

            var list = new List<string>(moduleType.CompatibleFSInterfacesVersions);

            var value = string.Join(",", list.ToArray());

            return value ?? string.Empty;
        }

        // Create or open sub key (creates sub key if it doesn't exist).
        private static Microsoft.Win32.RegistryKey TryCreateSubKey(
            Microsoft.Win32.RegistryKey key,
            string subKey)
        {
            // A null key or any exception yields null, so RegisterModuleType logs a warning
            // instead of failing. Missing write access to HKLM typically ends here as
            // UnauthorizedAccessException or SecurityException.
            if (key == null)
            {
                return null;
            }

            try
            {
                return key.CreateSubKey(subKey);
            }
            catch (ArgumentException) { return null; }
            catch (ObjectDisposedException) { return null; }
            catch (IOException) { return null; }
            catch (UnauthorizedAccessException) { return null; }
            catch (SecurityException) { return null; }
            catch (Exception ex)
            {
                Trace($"Couldn't create registry subkey {subKey} (Unexpected exception!).", ex);
                return null;
            }
        }

        /// <summary>
        /// Loads through Assembly.LoadFrom, which accepts a file path or a file URI. Every
        /// exception becomes a null result with a warning, and only unexpected exception types are
        /// also traced. A null codeBase lands in the ArgumentException branch, because
        /// ArgumentNullException derives from it.
        /// </summary>
        private static Assembly TryLoadAssembly(string codeBase)
        {
            var trace = "Try to load assembly '" + codeBase + "'";

            try
            {
                var assembly = Assembly.LoadFrom(codeBase);
                _log.Info(trace + " => success");
                return assembly;
            }
            catch (System.ArgumentException ex)
            {
                _log.Warn(trace + " => failed with " + ex.Message);
                return null;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                _log.Warn(trace + " => failed with " + ex.Message);
                return null;
            }
            catch (System.IO.FileLoadException ex)
            {
                _log.Warn(trace + " => failed with " + ex.Message);
                return null;
            }
            catch (System.BadImageFormatException ex)
            {
                _log.Warn(trace + " => failed with " + ex.Message);
                return null;
            }
            catch (System.Security.SecurityException ex)
            {
                _log.Warn(trace + " => failed with " + ex.Message);
                return null;
            }
            catch (Exception ex)
            {
                _log.Warn(trace + " => failed with " + ex.Message);
                Trace($"Couldn't load assembly from {codeBase} (Unexpected exception!).", ex);
                return null;
            }
        }

        /// <summary>
        /// Opens the key read-only. It returns null when the key is absent, when the parent key is
        /// null, or on any caught exception, so callers need only a null check; their using blocks
        /// accept null, since Dispose is skipped for a null resource.
        /// </summary>
        private static Microsoft.Win32.RegistryKey TryOpenSubKey(
            Microsoft.Win32.RegistryKey key,
            string subKey)
        {
            if (key == null)
            {
                return null;
            }

            try
            {
                return key.OpenSubKey(subKey);
            }
            catch (ArgumentException) { return null; }
            catch (ObjectDisposedException) { return null; }
            catch (SecurityException) { return null; }
            catch (Exception ex)
            {
                Trace($"Couldn't open registry subkey {subKey} (Unexpected exception!).", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one multi-line message from the text, ex.ToString() (which includes the stack
        /// trace) and, when present, the inner exception under its own label.
        /// </summary>
        private static void Trace(string message, Exception ex)
        {
            message += Environment.NewLine;
            message += ex;

            if (ex.InnerException != null)
            {
                message += Environment.NewLine;
                message += "Inner Exception: ";
                message += ex.InnerException;
            }

            Trace(message);
        }

        private static void Trace(string message)
        {
            System.Diagnostics.Trace.WriteLine(message);
            // The null-conditional invoke reads the event once, so a handler removed on another
            // thread between the check and the call cannot cause a NullReferenceException.
            WriteTraceMessage?.Invoke(message);
        }

        #endregion methods
    }
}
