using System;
using System.IO;
using System.Reflection;

namespace Norvatec.Nessy.Misc.Utils
{
  /// <summary>
  /// Class offers information about one of potentially many XSD schema files and its namespace.
  /// </summary>
  public sealed class SchemaInfo {
    #region +++++ Fields ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// The stream is held but never disposed by this class; the caller owns its lifetime.
    /// </summary>
    private Stream _xmlSchema;
    private string _schemaNamespace;

    #endregion +++++ Fields ++++++++++++++++++++++++++++++++++

    #region +++++ Properties ++++++++++++++++++++++++++++++++++

    /// <summary>
    /// Gets or sets the schema.
    /// </summary>
    /// <value>The schema.</value>
    public Stream Schema {
      get { return _xmlSchema; }
      set { _xmlSchema = value; }
    }

    /// <summary>
    /// Gets or sets the schema namespace.
    /// </summary>
    /// <value>The schema namespace.</value>
    public string SchemaNamespace {
      get { return _schemaNamespace; }
      set { _schemaNamespace = value; }
    }
    #endregion +++++ Properties ++++++++++++++++++++++++++++++++++

    #region +++++ Constructors ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Initializes a new instance of the <see cref="SchemaInfo"/> class.
    /// </summary>
    public SchemaInfo() {}

    /// <summary>
    /// Initializes a new instance of the <see cref="SchemaInfo"/> class.
    /// </summary>
    /// <param name="asm">The assembly where the object should load the embedded <c>schemaResource</c>.</param>
    /// <param name="schemaResource">The schema resource name.</param>
    /// <param name="schemaNamespace">The schema namespace.</param>
    /// <exception cref="System.ArgumentNullException"><c>asm</c>, <c>schemaResource</c> or <c>schemaNamespace</c> is null.</exception>
    public SchemaInfo(Assembly asm, string schemaResource, string schemaNamespace) {
      if (asm == null) throw new ArgumentNullException("asm");
      if (schemaResource == null) throw new ArgumentNullException("schemaResource");
      if (schemaNamespace == null) throw new ArgumentNullException("schemaNamespace");

      // GetManifestResourceStream returns null for an unknown resource name, so Schema can be null
      // even after the null checks above.
      _xmlSchema = asm.GetManifestResourceStream(schemaResource);
      _schemaNamespace = schemaNamespace;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Norvatec.Nessy.Misc.Utils.SchemaInfo"/> class.
    /// </summary>
    /// <param name="xmlSchema">The XML schema.</param>
    /// <param name="schemaNamespace">The schema namespace.</param>
    /// <exception cref="System.ArgumentNullException"><c>xmlSchema</c> or <c>schemaNamespace</c> is <c>null</c>.</exception>
    public SchemaInfo(Stream xmlSchema, string schemaNamespace) {
      if (xmlSchema == null) throw new ArgumentNullException("xmlSchema");
      if (schemaNamespace == null) throw new ArgumentNullException("schemaNamespace");

      _xmlSchema = xmlSchema;
      _schemaNamespace = schemaNamespace;
    }
    #endregion +++++ Constructors ++++++++++++++++++++++++++++++++++
  }
}
