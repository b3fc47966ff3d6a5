using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;


namespace Norvatec.Nessy.Misc.Utils
{
    /// <summary>Common class for all Data Types that are being serialized / deserialized with the XmlSerializer class.
    /// </summary>
    public static class XmlSerializerCreator
    {
        /// <summary> This list stores references to all assemblies that contain the concrete ASFSDataBase types.
        /// The list may NOT be cleared and no elements may be removed from it.
        /// </summary>
        private static readonly List<Assembly> RegisteredAssemblies;

        /// <summary>Static Constructor.</summary>
        static XmlSerializerCreator()
        {
            RegisteredAssemblies = new List<Assembly>();
            // The handler is attached once per AppDomain, the first time this class is used, and
            // stays for the life of the process.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        /// <summary>Helper method creates an XmlSerializer instance for the intended type.</summary>
        /// <typeparam name="T">Type for which the serializer shall be created.</typeparam>
        /// <returns>An instance of the XmlSerializer type is returned.</returns>
        public static XmlSerializer Create<T>()
        {
            return Create(typeof(T));
        }

        /// <summary>Helper method creates an XmlSerializer instance for the intended type.</summary>
        /// <param name="type">Type for which the serializer shall be created.</param>
        /// <returns>An instance of the XmlSerializer type is returned.</returns>
        public static XmlSerializer Create(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            // Register the assembly.
            RegisterAssembly(type.Assembly);

            // Use an XmlSerializerFactory as it's caching the serialization assemblies internally.
            XmlSerializerFactory factory = new XmlSerializerFactory();
            return factory.CreateSerializer(type);
        }

        /// <summary>
        /// Registers the passed assembly to the internal register list.
        /// </summary>
        /// <param name="asm">Assembly to be registered.</param>
        private static void RegisterAssembly(Assembly asm)
        {
            if (asm == null)
                throw new ArgumentNullException("asm");

            // A lock is needed because serializers can be created from several threads while the
            // resolve handler reads the same list.
            lock (RegisteredAssemblies)
            {
                // Each assembly appears at most once, however many types from it are serialized.
                if (!RegisteredAssemblies.Contains(asm))
                    RegisteredAssemblies.Add(asm);
            }
        }

        /// <summary>
        /// Eventhandler function to search for a loaded assembly.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="args">Argument as passed from outer function.</param>
        /// <returns>If found, the assembly is returned otherwise null is returned.</returns>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            AssemblyNameWrapper asmName = new AssemblyNameWrapper(args.Name);
            // Asking for "X.XmlSerializers" is answered from the folder of the registered assembly
            // X; any other request only gets an assembly that is already registered.
            if (asmName.IsSearchingForXmlSerializerAssembly)
            {
                // The assembly is the dynamically generated XmlSerializers assembly. Get the generated assembly name.
                // e.g. ASFSDataBase.XmlSerializers, Version=1.8.9.0, Culture=neutral, PublicKeyToken=21171355847141bc
                asmName.StripXmlSerializerPart();

                // Try to find the assembly from which the XmlSerializers assembly was generated.
                Assembly asm = FindRegisteredAssembly(asmName);
                // When no matching assembly is registered, null is returned so the runtime falls
                // back to its usual resolution.
                if (asm == null) return null;

                return LoadGeneratedXmlSerializerAssembly(asm);
            }
            else
            {
                return FindRegisteredAssembly(asmName);
            }
        }

        /// <summary>
        /// Searches for an assembly in the register list.
        /// </summary>
        /// <param name="searchedAssemblyName">Name of the assembly to be found.</param>
        /// <returns>If found, a reference to the assembly is returned, otherwise null is returned.</returns>
        private static Assembly FindRegisteredAssembly(AssemblyNameWrapper searchedAssemblyName)
        {
            // The whole search runs under the lock so a registration made at the same time cannot
            // change the list during the foreach.
            lock (RegisteredAssemblies)
            {
                foreach (Assembly registeredAssembly in RegisteredAssemblies)
                {
                    AssemblyNameWrapper registeredAssemblyName =
                        new AssemblyNameWrapper(registeredAssembly.GetName());

                    // The match uses the wrapper's == operator, so what counts as equal depends on
                    // AssemblyNameWrapper.
                    if (registeredAssemblyName == searchedAssemblyName)
                        return registeredAssembly;
                }
                return null;
            }
            
        }

        /// <summary>
        /// Helper method tries to load the generated XmlSerializers assembly from the directory of the
        /// corresponding registered assembly.
        /// </summary>
        /// <param name="registeredAssembly">
        /// Registered assembly from which the XmlSerializers assembly was generated.
        /// </param>
        /// <returns>Returns the loaded XmlSerializers assembly instance otherwise null.</returns>
        private static Assembly LoadGeneratedXmlSerializerAssembly(Assembly registeredAssembly)
        {
            
            // Determine the location of the ASFSDataBase.dll, where the ASFSDataBase.XmlSerializers.dll
            // should potentially be located.
            // When running NUnit tests in VS, this would be VS own directory, which does not contain the XmlSerializers assembly.
            // So we have to take the directory path from the ASFSDataBase assembly!
            string dllDirectory = Path.GetDirectoryName(registeredAssembly.Location);
            // For an assembly named "Foo" this looks for "Foo.XmlSerializers.dll" next to Foo.dll.
            string generatedAssemblyFileName = registeredAssembly.GetName().Name + ".XmlSerializers.dll";
            string generatedAssemblyPath = Path.Combine(dllDirectory, generatedAssemblyFileName);
            // LoadFrom throws if the file does not exist, and that exception reaches whoever
            // triggered the resolve.
            return Assembly.LoadFrom(generatedAssemblyPath);
        }
    }
}
