using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;


namespace Norvatec.Nessy.Misc.Utils
{
    /// <summary>
    /// Helper class for validating Xml documents against XSD schema.
    /// </summary>
    public class XmlSchemaValidator
    {
        /// <summary>Create a new instance of the XmlSchemaValidator helper class.</summary>
        /// <param name="xmlSchema">XML schema data.</param>
        /// <param name="targetNamespace">Target Namespace.</param>
        public XmlSchemaValidator(string xmlSchema, string targetNamespace)
            : this(new StringReader(xmlSchema), targetNamespace)
        {
        }

        /// <summary>
        /// The settings are built once in a constructor and shared by every later Validate call, so
        /// each call checks against the same schema set.
        /// </summary>
        readonly XmlReaderSettings _settings = new XmlReaderSettings();

        /// <summary>Create a new instance of the XmlSchemaValidator helper class.</summary>
        /// <param name="xmlSchema">XML schema data.</param>
        /// <param name="targetNamespace">Target Namespace.</param>
        public XmlSchemaValidator(TextReader xmlSchema, string targetNamespace)
        {
            _settings.ValidationType = ValidationType.Schema;
            // The schema reader is disposed once the schema is added, which is why the schema must
            // be fully read within this block.
            using (XmlReader schemaReader = XmlReader.Create(xmlSchema))
            {
                _settings.Schemas.Add(targetNamespace, schemaReader);
            }
            // Warnings are reported as well, so with the handler below even a warning stops
            // validation with an exception.
            _settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            _settings.ValidationEventHandler += Settings_Validation;
        }

        /// <summary>Create a new instance of the XmlSchemaValidator helper class from a list of schemaInfos.</summary>
        /// <param name="schemaInfos"></param>
        public XmlSchemaValidator(IEnumerable<SchemaInfo> schemaInfos)
        {
            _settings.ValidationType = ValidationType.Schema;
            foreach (SchemaInfo schemaInfo in schemaInfos)
            {
                // Rewinding lets the same stream be added again, or after it was read elsewhere; a
                // stream that cannot seek would throw here.
                schemaInfo.Schema.Position = 0;
                _settings.Schemas.Add(schemaInfo.SchemaNamespace, XmlReader.Create(schemaInfo.Schema));
            }
            _settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            _settings.ValidationEventHandler += Settings_Validation;
        }

        /// <summary>Validates the passed xml data against the XSD schema.</summary>
        /// <param name="xml">Xml text reader instance.</param>
        /// <remarks>
        /// In case of invalid xml data, a XmlSchemaException will be thrown.
        /// </remarks>
        public void Validate(TextReader xml)
        {
            using (XmlReader reader = XmlReader.Create(xml, _settings))
            {
                // The reading itself does the validating, so the loop only drives the reader to
                // the end and the first problem throws out of it.
                while(reader.Read()) {}
            }
        }

        /// <summary>Validates the passed xml data against the XSD schema.</summary>
        /// <param name="xml">Xml data.</param>
        /// <remarks>
        /// In case of invalid xml data, a XmlSchemaException will be thrown.
        /// </remarks>
        public void Validate(string xml)
        {
            using (TextReader reader = new StringReader(xml))
            {
                Validate(reader);
            }
        }

        /// <summary>
        /// Every validation event throws, so Validate either finishes quietly or ends at the first
        /// error or warning.
        /// </summary>
        static void Settings_Validation(object sender, ValidationEventArgs e)
        {
            // The event's own exception is rethrown when there is one, keeping its type and
            // position details.
            if (e.Exception != null)
                throw e.Exception;

            // As the e.Message already contains the line and column, we do not put them extra.
            throw new XmlSchemaValidationException(e.Message);
        }
    }
}
