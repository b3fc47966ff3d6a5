using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Norvatec.Nessy.Misc.Utils
{
  /// <summary>
  /// Class that offers methods for serialization and deserialization of entity objects (e.g. 
  /// data transport objects to persist in a XML format.
  ///  
  /// Strings are converted into entity objects and vice versa. Additionally they can be serialized 
  /// to and deserialized from files.
  /// 
  /// Strings can also be validated against a given schema based on the information provided in the constructor's <c>SchemaInfos</c> argument.
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity class to convert.</typeparam>
  public class EntityFactory<TEntity> where TEntity : class {

    #region +++++ Fields ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Created on first validation from SchemaInfos and then reused for every later call, so
    /// schemas added to SchemaInfos after the first validation are not picked up.
    /// </summary>
    private XmlSchemaValidator _validator;
    #endregion +++++ Fields ++++++++++++++++++++++++++++++++++

    #region +++++ Properties ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Gets or sets the <see cref="System.Collections.Generic.IList{SchemaInfo}"/> used to validate XML.
    /// </summary>
    /// <value>A list of available <see cref="SchemaInfo"/> instances.</value>
    protected IList<SchemaInfo> SchemaInfos {get;set;}
    #endregion +++++ Properties ++++++++++++++++++++++++++++++++++

    #region +++++ Constructors ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Guards only the lazy creation of _validator; the Validate call itself runs outside the lock.
    /// </summary>
    private readonly object _validatorLock = new object();

    /// <summary>
    /// Initializes a new instance of the <see cref="Norvatec.Nessy.Misc.Utils.EntityFactory&lt;TEntity&gt;"/> class.
    /// </summary>
    public EntityFactory() {}

    /// <summary>
    /// Initializes a new instance of the <see cref="Norvatec.Nessy.Misc.Utils.EntityFactory&lt;TEntity&gt;"/> class.
    /// </summary>
    /// <param name="schemaInfos">Schema infos.</param>
    public EntityFactory(IList<SchemaInfo> schemaInfos) {
      // The list is kept by reference, not copied, so changes the caller makes before the first
      // validation still take effect.
      SchemaInfos = schemaInfos;
    }
    #endregion +++++ Constructors ++++++++++++++++++++++++++++++++++

    #region +++++ Methods: Public ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Creates a XML document that represents the passed in <c>TEntity</c>.
    /// </summary>
    /// <param name="entity">The <c>TEntity</c> to handle.</param>
    /// <returns>A XML strinf document that represents the entity.</returns>
    /// <exception cref="System.ArgumentNullException"><c>entity</c> is <c>null</c>.</exception>
    public string CreateXml(TEntity entity) {
      return CreateXml(entity, false);
    }

    /// <summary>
    /// Creates a XML document that represents the passed in <c>TEntity</c>.
    /// </summary>
    /// <param name="entity">The <c>TEntity</c> to handle.</param>
    /// <param name="validate">If <c>true</c> the passed in <c>entity</c> is converted into a XML string and validated.</param>
    /// <returns>A XML strinf document that represents the entity.</returns>
    /// <exception cref="System.ArgumentNullException"><c>entity</c> is <c>null</c>.</exception>
    /// <exception cref="EntityFactoryException">Entity could not be successfully validated.</exception>
    public string CreateXml(TEntity entity, bool validate) {
      if (entity == null) throw new ArgumentNullException("entity");

      // Serialization runs before validation, so a serializer error surfaces as its own exception
      // rather than as an EntityFactoryException.
      string result = Serialize(entity);
      if (validate) {
        // Validation checks the produced string, not the entity, so a failure throws before
        // anything is returned or written.
        ValidateXml(result);
      }
      return result;
    }

    /// <summary>
    /// Loads a valid entity from the passed in XML string.
    /// </summary>
    /// <param name="xml">The XML string that represents a valid entity.</param>
    /// <returns>The validated entity instance.</returns>
    /// <exception cref="System.ArgumentNullException"><c>xml</c> is <c>null</c>.</exception>
    public TEntity LoadEntity(string xml) {
      if (xml == null) throw new ArgumentNullException("xml");
      // No validation happens here; the XML is deserialized as it stands, and serializer errors
      // are not wrapped.
      return Deserialize(xml);
    }

    /// <summary>
    /// Loads a valid entity from the passed in XML string.
    /// </summary>
    /// <param name="xml">The XML string that represents a valid entity.</param>
    /// <returns>The validated entity instance.</returns>
    /// <exception cref="System.ArgumentNullException"><c>xml</c> is <c>null</c>.</exception>
    /// <exception cref="EntityFactoryException">An I/O error has occurred.
    /// -or-
    /// The size of text resulting from the data in the underlying TextReader
    /// exceeds the limit for System.String (2 GBytes) -or- An internal string buffer
    /// has exceeded the limit for System.String (2 GBytes).
    /// -or-
    /// <paramref name="xml"/> could not be validated.
    /// </exception>
    public TEntity LoadEntity(TextReader xml) {
      if (xml == null) throw new ArgumentNullException("xml");

      string str;
      try {
        // Every reader failure below is rethrown as EntityFactoryException, so callers only need
        // to catch that one type.
        str = xml.ReadToEnd();
      }
      catch (IOException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (ArgumentOutOfRangeException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (OutOfMemoryException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (ObjectDisposedException ex) { //*** InnerReader is closed.
        throw new EntityFactoryException(ex.Message, ex);
      }

      // Delegates to the string overload, so any deserialization error passes through unwrapped.
      return LoadEntity(str);
    }

    /// <summary>
    /// Loads a <typeparamref name="TEntity"/> instance from file.
    /// </summary>    
    /// <param name="file">The file name of the file to load the <typeparamref name="TEntity"/> instance from.</param>
    /// <returns>The validated entity instance.</returns>
    /// <exception cref="System.ArgumentNullException"><paramref name="file"/> is <c>null</c>.</exception>
    /// <exception cref="EntityFactoryException">
    ///   <para>An I/O error has occurred.</para>
    ///   <para>-or-</para>
    ///   <para>A specified file path is invalid.</para> 
    ///   <para>-or-</para>
    ///   <para>The caller does not have the required permission.</para> 
    ///   <para>-or-</para>
    ///   <para>path contains a colon (":") that is not part of a volume identifier (e.g. "c:\").</para>
    /// </exception>
    public TEntity LoadEntityFromFile(string file) {
      if (file == null) throw new ArgumentNullException("file");

      string data;
      try {
        // ReadAllText detects the encoding from a byte order mark and falls back to UTF-8 when
        // there is none.
        data = File.ReadAllText(file);
      }
      catch (IOException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (UnauthorizedAccessException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (System.Security.SecurityException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (ArgumentException ex) {
        // ArgumentException also covers an empty or malformed path, because a null path was
        // already rejected above.
        throw new EntityFactoryException(ex.Message, ex);
      }

      return LoadEntity(data);
    }

    /// <summary>
    /// Saves a given <paramref name="entity"/> instance into a file.
    /// </summary>
    /// <param name="entity">The entity to save to file.</param>
    /// <param name="file">The file name to write to.</param>
    /// <exception cref="System.ArgumentNullException">
    ///   <para><paramref name="entity"/> is <c>null</c>.</para>
    ///   <para>-or-</para>
    ///   <para><paramref name="file"/> is <c>null</c>.</para>
    /// </exception>
    /// <exception cref="EntityFactoryException">
    ///   <para>An I/O error has occurred.</para>
    ///   <para>-or-</para>
    ///   <para>A specified file path is invalid.</para> 
    ///   <para>-or-</para>
    ///   <para>The caller does not have the required permission.</para> 
    ///   <para>-or-</para>
    ///   <para>path contains a colon (":") that is not part of a volume identifier (e.g. "c:\").</para>
    /// </exception>
    public void SaveEntityToFile(TEntity entity, string file) {
      SaveEntityToFile(entity, file, false);
    }

    /// <summary>
    /// Saves a given <paramref name="entity"/> instance into a file.
    /// </summary>
    /// <param name="entity">The entity to save to file.</param>
    /// <param name="file">The file name to write to.</param>
    /// <param name="validate">If <c>true</c> the passed in <c>entity</c> is converted into a XML string and validated.</param>
    /// <exception cref="System.ArgumentNullException">
    ///   <para><paramref name="entity"/> is <c>null</c>.</para>
    ///   <para>-or-</para>
    ///   <para><paramref name="file"/> is <c>null</c>.</para>
    /// </exception>
    /// <exception cref="EntityFactoryException">
    ///   <para>An I/O error has occurred.</para>
    ///   <para>-or-</para>
    ///   <para>A specified file path is invalid.</para> 
    ///   <para>-or-</para>
    ///   <para>The caller does not have the required permission.</para> 
    ///   <para>-or-</para>
    ///   <para>path contains a colon (":") that is not part of a volume identifier (e.g. "c:\").</para>
    ///   <para>-or-</para>
    ///   <para>Entity could not be successfully validated.</para>
    /// </exception>
    public void SaveEntityToFile(TEntity entity, string file, bool validate) {

      // The XML is built and validated first, so on failure the target file is left untouched.
      // Null arguments reach CreateXml and File.WriteAllText unchecked.
      string data = CreateXml(entity, validate);
      try {
        // Overwrites an existing file completely.
        File.WriteAllText(file, data);
      }
      catch (IOException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (UnauthorizedAccessException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (System.Security.SecurityException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (ArgumentException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
    }

    /// <summary>
    /// Returns a value indicationg whether the passed in string can be validated against the schemas stored in <c>SchemaInfos</c>.
    /// </summary>
    /// <param name="xml">The XML data to validate.</param>
    /// <returns>
    ///   <c>true</c> if value could be successfully validated; otherwise false. In case of an error, you also can use 
    ///    <c>ValidateXml</c> to disover the precise nature of the error.
    /// </returns>
    public bool TryValidateXml(string xml) {
      // A null xml is not rejected here; the StringReader constructor throws for it.
      return TryValidateXml(new StringReader(xml));
    }

    /// <summary>
    /// Returns a value indicationg whether the passed in string can be validated against the schemas stored in <c>SchemaInfos</c>.
    /// </summary>
    /// <param name="xml">The XML data to validate.</param>
    /// <returns>
    ///   <c>true</c> if value could be successfully validated; otherwise false. In case of an error, you also can use 
    ///    <c>ValidateXml</c> to disover the precise nature of the error.
    /// </returns>    
    public bool TryValidateXml(TextReader xml) {
      try {
        // The validator is created on first use so that a factory built without schemas never
        // touches SchemaInfos until validation is asked for.
        lock (_validatorLock) {
          if (_validator == null)
            _validator = new XmlSchemaValidator(SchemaInfos);
        }
        // Only schema validation errors give false; a malformed document raises XmlException,
        // which propagates out of this method.
        _validator.Validate(xml);

        return true;
      }
      catch (XmlSchemaValidationException) {
        return false;
      }
    }

    /// <summary>
    /// Validates the passed in XML data.
    /// </summary>
    /// <param name="xml">The XML data to validate.</param>
    /// <exception cref="EntityFactoryException">XML could not be validated.</exception>
    public void ValidateXml(string xml) {
      ValidateXml(new StringReader(xml));
    }

    /// <summary>
    /// Validates the passed in XML data.
    /// </summary>
    /// <param name="xml">The XML data to validate.</param>
    /// <exception cref="EntityFactoryException">XML could not be validated.</exception>
    public void ValidateXml(TextReader xml) {
      try {
        lock (_validatorLock) {
          if (_validator == null)
            _validator = new XmlSchemaValidator(SchemaInfos);
        }
        // Unlike TryValidateXml, this wraps both malformed XML and schema violations in
        // EntityFactoryException.
        _validator.Validate(xml);
      }
      catch (XmlException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
      catch (XmlSchemaValidationException ex) {
        throw new EntityFactoryException(ex.Message, ex);
      }
    }

    /// <summary>
    /// Validates the specified file.
    /// </summary>
    /// <param name="file">The file.</param>
    public void ValidateXmlFile(string file) {
      if (file == null) throw new ArgumentNullException("file");

      // FileStream exceptions such as a missing file are not wrapped; only XML and schema errors
      // become EntityFactoryException.
      using (var fileReader = new FileStream(file, FileMode.Open, FileAccess.Read)) {
        using (var streamReader = new StreamReader(fileReader)) {
          ValidateXml(streamReader);
        }
      }
    }
    #endregion +++++ Methods: Public ++++++++++++++++++++++++++++++++++

    #region +++++ Methods: Protected ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Creates a XML document that represents the passed in <c>TEntity</c>.
    /// </summary>
    /// <param name="data">The <c>TEntity</c> to handle.</param>
    /// <returns>A XML strinf document that represents the entity.</returns>
    protected virtual string Serialize(TEntity data) {
      // The serializer comes from XmlSerializerCreator rather than being constructed directly, and
      // every override of this method should do the same.
      XmlSerializer serializer = XmlSerializerCreator.Create<TEntity>();

      // The invariant culture keeps the writer's own formatting the same on every machine. A
      // StringWriter reports UTF-16, so the XML declaration will say encoding utf-16.
      using (var ms = new StringWriter(CultureInfo.InvariantCulture)) {
        serializer.Serialize(ms, data);
        return ms.ToString();
      }
    }

    /// <summary>
    /// Loads a valid entity from the passed in XML string.
    /// </summary>
    /// <param name="xml">The XML string that represents a valid entity.</param>
    /// <returns>The deserialized entity.</returns>
    protected virtual TEntity Deserialize(string xml) {
      XmlSerializer serializer = XmlSerializerCreator.Create<TEntity>();
      // The XmlReader is not disposed; that is harmless because it only wraps an in-memory string.
      return (TEntity)serializer.Deserialize(XmlReader.Create(new StringReader(xml)));
    }
    #endregion +++++ Methods: Protected ++++++++++++++++++++++++++++++++++

    #region +++++ Methods: Public Overrides ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Returns a <see cref="System.String"/> that represents the current <see cref="Norvatec.Nessy.Misc.Utils.EntityFactory&lt;TEntity&gt;"/>.
    /// </summary>
    /// <returns>A <see cref="System.String"/> that represents the current <see cref="Norvatec.Nessy.Misc.Utils.EntityFactory&lt;TEntity&gt;"/>.</returns>
    public override string ToString() {
      // Throws NullReferenceException when the factory was built with the parameterless
      // constructor and SchemaInfos was never set.
      return StringHelper.SafeFormat("{0} SchemaInfos associated.", SchemaInfos.Count);
    }
    #endregion +++++ Methods: Public Overrides ++++++++++++++++++++++++++++++++++
  }
}
