using System.Collections.Generic;

namespace Dorreren.Applications.CodeGenerator.TestProject
{
    /// <summary>
    /// Holds the inputs for every test project template. TestProjectFactory reads the properties it
    /// needs, and null values pass unchecked into the templates.
    /// </summary>
    internal sealed class TestProjectContext
    {
        public string ApplicationName { get; set; }

        public string ApplicationClassName { get; set; }

        public string ApplicationProjectName { get; set; }

        public string ApplicationProjectAssemblyName { get; set; }

        // Required for .csproj file.
        public GetProjectGuidCallback GetProjectGuid { get; set; }

        public string UIClassName { get; set; }

        // Required for Streams.cs.
        public string StreamsClassName { get; set; }

        // Required to generate StreamsTest.cs.
        public string StreamsTestFixtureClassName { get; set; }

        // Required to generate .csproj file.
        public string AssemblyName { get; set; }

        // Required for namespaces.
        public string RootNamespace { get; set; }

        // Required for Streams.cs.
        public IList<FEInfo> FEInfos { get; set; } 

        // Required for UI.cs.
        public IList<FEAlternative> FEAlternatives { get; set; }

        // Required for ApplicationTest.cs.
        public string ApplicationTestFixtureClassName { get; set; }

        // Required for UITest.cs.
        public string UITestFixtureClassName { get; set; }

        // Required for namespaces.
        public string ApplicationProjectRootNamespace { get; set; }
        
        /// <summary>
        /// Returns only the application name, so that contexts show up readably in lists and
        /// debugger views.
        /// </summary>
        public override string ToString()
        {
            return ApplicationName;
        }
    }
}
