namespace Dorreren.Applications.CodeGenerator {

/// <summary>
/// A delegate that is called to obtain a GUID for a generated project.
/// </summary>
public delegate string GetProjectGuidCallback(string assemblyName);
}
