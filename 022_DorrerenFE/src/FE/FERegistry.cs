/*
 * Maps FE identifiers (function ID plus major version) to factory callbacks and builds FE
 * instances on request. Entries come from explicit Register calls or from plugin assemblies:
 * RegisterFromDirectory filters a directory's file names with a regex, LoadNessyFEDll loads each
 * match and instantiates its first usable IFEBase type to read ID and version, and that type is
 * registered. CreateFE then chooses among the entries IsMatch accepts, preferring the highest
 * minor version. Duplicate registrations are kept rather than rejected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using log4net;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE
{
    public class FERegistry
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof (FERegistry));

        /// <summary>
        /// Appended in registration order and never removed; the same identifier may appear several
        /// times.
        /// </summary>
        private readonly List<RegistryEntry> _entries = new List<RegistryEntry>();

        /// <summary>
        /// A lazy projection, so enumerating it again later also shows entries registered in the
        /// meantime.
        /// </summary>
        public IEnumerable<FEHeaderData> RegisteredFEs => _entries.Select(e => e.FEIdentifier);

        public void RegisterFromAssembly(string filePath)
        {
            Logger.InfoFormat("Load Nessy FEs from assembly '{0}'...", filePath);

            // Null covers a missing file, an assembly without a usable type, and any load failure
            // already logged inside LoadNessyFEDll.
            IFEBase nessyFe = LoadNessyFEDll(filePath);

            if (nessyFe != null)
            {
                Logger.InfoFormat("Successfully loaded the Nessy FE '{0}' v{1}.", nessyFe.Name, nessyFe.Version);
                // The probe instance only supplies ID and version. Register still requires the
                // type to derive from FEBase and have a public parameterless constructor; its
                // ArgumentException is not caught here.
                Register(new FEHeaderData(nessyFe.FunctionId, nessyFe.Version.Major), nessyFe.GetType());
            }
            else
            {
                Logger.InfoFormat("The assembly doesn't exist or it doesn't contain any Nessy FE.");
            }
        }

        public void RegisterFromDirectory(string dir)
        {
            Logger.InfoFormat("Load Nessy FEs from directory '{0}'...", dir);

            // The match is case-insensitive and not anchored at the start: "MyNessyFE.Timer.dll"
            // matches, while "NessyFE.dll" does not because at least one character must sit
            // between the two dots.
            var files = TryGetFiles(dir, "NessyFE\\..+?\\.dll$");
            // An exception from Register ends the loop, and files already processed stay
            // registered.
            foreach (var filename in files)
            {
                Logger.InfoFormat("Try to load Nessy FEs from assembly '{0}'...", filename);
                IFEBase nessyFe = LoadNessyFEDll(filename);
                if (nessyFe != null)
                {
                    Logger.InfoFormat("Successfully loaded the Nessy FE '{0}' v{1}.", nessyFe.Name, nessyFe.Version);
                    Register(new FEHeaderData(nessyFe.FunctionId, nessyFe.Version.Major), nessyFe.GetType());
                }
                else
                {
                    Logger.InfoFormat("The assembly doesn't contain any Nessy FE.");
                }
            }
        }

        /// <summary>
        /// Returns an empty list for a null or empty directory or pattern, and on IO or access
        /// errors. DirectoryNotFoundException derives from IOException, so a missing directory is
        /// logged rather than thrown.
        /// </summary>
        private static IList<string> TryGetFiles(string directory, string regex)
        {
            var result = new List<string>();

            try
            {
                if (!string.IsNullOrEmpty(directory) && !string.IsNullOrEmpty(regex))
                {
                    var r = new Regex(regex, RegexOptions.IgnoreCase);

                    // Only the top directory is listed; the regex then sees the bare file name,
                    // never the path.
                    var files = Directory.GetFiles(directory, "*.*");
                    foreach (var file in files)
                    {
                        string filename = Path.GetFileName(file);
                        if (r.IsMatch(filename))
                            result.Add(file);
                    }
                }
            }
            catch (IOException e)
            {
                Logger.Error("Can't read files from directory " + directory, e);
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.Error("Can't read files from directory " + directory, e);
            }

            return result;
        }

        private static IFEBase LoadNessyFEDll(string assemblyFile)
        {
            try
            {
                // A missing file returns null without being logged as an error.
                if (!File.Exists(assemblyFile))
                    return null;

                var assembly = Assembly.LoadFrom(assemblyFile);

                var type = FindTypeThatImplementsIFEBase(assembly);
                if (type == null)
                    return null;

                // Any failure while loading, enumerating types or running the constructor lands in
                // the catch below and becomes null.
                var feInstance = Activator.CreateInstance(type);

                return (IFEBase) feInstance;
            }
            catch (Exception e)
            {
                string msg = $"Couldn't load a Nessy FE from the DLL {assemblyFile}: {e.Message}";
                Logger.Error(msg, e);
                ErrorHandler.AssertFail(assemblyFile); // a good place to put breakpoint
                return null;
            }
        }

        private static Type FindTypeThatImplementsIFEBase(Assembly assembly)
        {
            // Takes the first qualifying type in GetTypes order. GetInterfaces includes inherited
            // interfaces, and GetConstructor with an empty type array finds only a public
            // parameterless instance constructor.
            return assembly.GetTypes().FirstOrDefault(type =>
            {
                if (!type.GetInterfaces().Contains(typeof (IFEBase))) return false;
                if (type.IsAbstract || type.IsInterface) return false;
                if (type.GetConstructor(new Type[] {}) == null) return false;
                return true;
            });
        }

        /// <summary>
        /// The generic constraints enforce the FEBase and constructor rules at compile time; the
        /// callback ignores the identifier it receives.
        /// </summary>
        public void Register<TFEType>(FEHeaderData feIdentifier) where TFEType : FEBase, new()
        {
            Register(feIdentifier, (_) => new TFEType());
        }

        #region Specific registration methods

        public void Register(FEHeaderData feIdentifier, Type feType)
        {
            if (feType == null) throw new ArgumentNullException(nameof(feType));
            if (!typeof(FEBase).IsAssignableFrom(feType))
            {
                var msg = string.Format("Couldn't register the type {0} because it doesn't derive from FEBase.", feType);
                throw ErrorHandler.PreThrow(new ArgumentException(msg));
            }
            if (feType.GetConstructor(new Type[] {}) == null)
            {
                var msg = string.Format("Couldn't register the type {0} because it doesn't have a public default constructor.", feType);
                throw ErrorHandler.PreThrow(new ArgumentException(msg));
            }

            // Each CreateFE call creates a fresh instance via reflection; nothing is cached.
            Register(feIdentifier, (_) => (FEBase) Activator.CreateInstance(feType));
        }

        public void Register(FEHeaderData feIdentifier, CreateFECallback createFECallback)
        {
            if (createFECallback == null) throw new ArgumentNullException(nameof(createFECallback));

            // No duplicate check; FindRegisteredFE decides which of several matching entries wins.
            _entries.Add(new RegistryEntry(feIdentifier, createFECallback));
        }

        #endregion

        public FEBase CreateFE(ushort functionId, byte majorVersion)
        {
            return CreateFE(new FEHeaderData(functionId, majorVersion));
        }

        public FEBase CreateFE(FEHeaderData feIdentifier)
        {
            var entry = FindRegisteredFE(feIdentifier);
            // FindRegisteredFE returns default(RegistryEntry) when nothing matches, and its null
            // callback signals "not registered".
            if (entry.CreateFECallback == null)
            {
                var msg = $"Couldn't create an FE: No FE is registered with ID {feIdentifier.FunctionId} and version {feIdentifier.Version}.";
                throw ErrorHandler.PreThrow(new ArgumentException(msg));
            }

            // The callback receives the requested identifier, not the one it was registered with.
            return entry.CreateFECallback(feIdentifier);
        }

        public static bool IsMatch(FEHeaderData feIdentifier1, FEHeaderData feIdentifier2)
        {
            // The whole matching rule lives in FEHeaderData.IsCompatibleHeaderInConfigStream; the
            // registered identifier is passed first, the requested one second.
            return FEHeaderData.IsCompatibleHeaderInConfigStream(feIdentifier1, feIdentifier2);
        }

        #region Helper methods

        /// <summary>
        /// A struct, so its default value (null callback) marks "no entry found".
        /// </summary>
        private struct RegistryEntry
        {
            public RegistryEntry(FEHeaderData feIdentifier, CreateFECallback createFECallback) : this()
            {
                FEIdentifier = feIdentifier;
                CreateFECallback = createFECallback;
            }

            public FEHeaderData FEIdentifier { get; private set; }

            public CreateFECallback CreateFECallback { get; private set; }

            public override string ToString() => FEIdentifier.ToString();
        }

        /// <summary>
        /// Example: if entries with minor versions 1 and 3 both match, the minor-3 entry is
        /// returned. OrderByDescending is stable, so on equal minors the earlier registration wins.
        /// </summary>
        private FERegistry.RegistryEntry FindRegisteredFE(FEHeaderData feIdentifier)
        {
            var possibleValues = _entries
                .Where(entry =>
                {
                    RegistryEntry e = entry;
                    return IsMatch(e.FEIdentifier, feIdentifier);
                })
                .OrderByDescending(entry =>
                {
                    RegistryEntry e = entry;
                    return e.FEIdentifier.Version.Minor;
                });

            return possibleValues.FirstOrDefault();
        }

        #endregion
    }
}
