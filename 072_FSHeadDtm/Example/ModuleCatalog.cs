// The station's module catalog, which is not in the repository: the module types a module plug-in offers, found by
// the module manager (032) through the registry. The head ("FS Head") sits on the RK512 line and has a backplane
// channel; the two I/O module types go on that backplane.
using System.Collections.Generic;
using System.Reflection;
using FSInterfaces.V1.Module.FdtCatalog;
using FSModuleManager;

namespace FSHeadDtm.Example
{
    /// <summary>The module plug-in: its module types, and the registration of this assembly as their code base.</summary>
    public sealed class ModuleCatalog : IFdtModuleTypeProvider, IRegistrationStrategy
    {
        /// <summary>
        /// These names are the device types Program registers with the frame, and FdtName and
        /// RegistrationKey of the three module types; Backplane is also the channel name, so the
        /// head's channel path is its system tag, "/", "Backplane".
        /// </summary>
        public const string Head = "FS Head";
        public const string Inputs = "FS XT 8 inputs";
        public const string Outputs = "FS XT 4 outputs";
        public const string Backplane = "Backplane";
        /// <summary>
        /// The bus category ids: the head requires and offers RK512, its Backplane channel carries
        /// XtBus, and both I/O types require XtBus, which is what lets them sit below that channel.
        /// </summary>
        public const string RK512 = "B0B2042D-5382-43F7-AFE1-832C45A4102A";
        public const string XtBus = "{6D1C0D7C-30C5-4C7A-9B6E-3C6F4E8E0E01}";

        public IEnumerable<IFdtModuleType> ModuleTypes
        {
            get
            {
                // A new array and new objects on every get; the head is the only type given a
                // channel, so the two I/O types get an empty Channels array through params.
                return new IFdtModuleType[]
                {
                    new ModuleType(Head, true, RK512, new Bus(RK512, "RK512", CommunicationType.RawSerialRK512Link), new Channel(Backplane, XtBus, true)),
                    new ModuleType(Inputs, false, XtBus, new Bus(XtBus, "XT bus", CommunicationType.RawFixedLink)),
                    new ModuleType(Outputs, false, XtBus, new Bus(XtBus, "XT bus", CommunicationType.RawFixedLink)),
                };
            }
        }

        public bool CancelRegistration(IFdtModuleType moduleType)
        {
            return false;
        }

        /// <summary>
        /// Appends this assembly's file location to the caller's list without clearing it, so the
        /// manager finds the module types in the assembly that declares them.
        /// </summary>
        public void FindModuleAssemblies(IList<string> result)
        {
            result.Add(Assembly.GetExecutingAssembly().Location);
        }

        public sealed class Bus : IFdtCatalogBusCategory
        {
            public Bus(string guid, string name, CommunicationType type) { Guid = guid; Name = name; CommunicationType = type; }
            public string Guid { get; private set; }
            public string Name { get; private set; }
            public CommunicationType CommunicationType { get; private set; }
        }

        public sealed class Channel : IFdtCatalogChannel
        {
            public Channel(string name, string busCategory, bool isBackplane) { Name = name; BusCategory = busCategory; IsBackplane = isBackplane; }
            public string Name { get; private set; }
            public string BusCategory { get; private set; }
            public bool IsBackplane { get; private set; }
        }

        public sealed class ModuleType : IFdtModuleType, IFdtCatalogInfo
        {
            /// <summary>
            /// The single required bus becomes a one-element list and the single offered bus a
            /// one-element list; channels is kept as passed.
            /// </summary>
            public ModuleType(string name, bool isHead, string requiredBus, Bus bus, params Channel[] channels)
            {
                FdtName = name;
                IsHead = isHead;
                RequiredBusCategories = new[] { requiredBus };
                BusCategories = new IFdtCatalogBusCategory[] { bus };
                Channels = channels;
            }

            public string FdtName { get; private set; }
            public bool IsHead { get; private set; }
            public IList<string> RequiredBusCategories { get; private set; }
            public IList<IFdtCatalogBusCategory> BusCategories { get; private set; }
            public IList<IFdtCatalogChannel> Channels { get; private set; }
            /// <summary>
            /// The key is the FDT name, so two types with the same name would share one
            /// registration key.
            /// </summary>
            public string RegistrationKey { get { return FdtName; } }
            /// <summary>
            /// The module type is its own catalog info, as it implements IFdtCatalogInfo too.
            /// </summary>
            public object FdtCatalogInfo { get { return this; } }
            public IList<string> CompatibleFSInterfacesVersions { get { return new[] { "V1" }; } }
            public IList<string> SupportedBusCategories { get { return new string[0]; } }
            public string Version { get { return "1.0"; } }
            public string Icon { get { return string.Empty; } }
            public bool AsUninitialized { get { return false; } }
            /// <summary>
            /// Windows locale ids; 1033 is the language Frame.Start passes to SetLanguage.
            /// </summary>
            public IList<int> SupportedLanguages { get { return new[] { 1033, 1031 }; } }
        }
    }
}
