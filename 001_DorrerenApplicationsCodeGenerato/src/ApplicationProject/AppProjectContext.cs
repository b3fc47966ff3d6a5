namespace Dorreren.Applications.CodeGenerator.ApplicationProject
{
  using System.Collections.Generic;

  /// <summary>
  /// The project generation context.
  /// </summary>
  internal sealed class AppProjectContext
  {
    /// <summary>
    /// Application name.
    /// </summary>
    public string ApplicationName { get; set; }

    /// <summary>
    /// Callback to get the project guid for an assembly name.
    /// </summary>
    public GetProjectGuidCallback GetProjectGuid { get; set; }

    /// <summary>
    /// Information about the FEs.
    /// </summary>
    /// <value>The FE info.</value>
    public IList<FEInfo> FEInfos { get; set; }

    /// <summary>
    /// The possible FE alternatives.
    /// </summary>
    public IList<FEAlternative> FEAlternatives { get; set; }

    /// <summary>
    /// Instance information about the FEs: the FEIDs, names etc.
    /// </summary>
    /// <value>The FE info.</value>
    public IList<FEInstance> FEInstances { get; set; }

    /// <summary>
    /// UI class name.
    /// </summary>
    public string UIClassName { get; set; }

    /// <summary>
    /// Application class name.
    /// </summary>
    public string ApplicationClassName { get; set; }

    /// <summary>
    /// Stream class name.
    /// </summary>
    public string StreamsClassName { get; set; }

    /// <summary>
    /// Used as the project file name and passed to GetProjectGuid for every template.
    /// </summary>
    public string AssemblyName { get; set; }

    /// <summary>
    /// The namespace the generated application code is placed in.
    /// </summary>
    public string RootNamespace { get; set; }

    /// <summary>
    /// Handed on unchanged to the application class template.
    /// </summary>
    public IList<string> SupportedTypeKeys { get; set; }

    /// <summary>
    /// Shows the application name, so a context is easy to identify while debugging.
    /// </summary>
    public override string ToString() { return ApplicationName; }
  }
}
