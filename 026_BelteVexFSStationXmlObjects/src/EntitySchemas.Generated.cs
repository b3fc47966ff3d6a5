// This code is generated. Do not modify this file!

namespace BelteVex.FSStation.XmlObjects
{
    using System.Reflection;
    using Norvatec.Nessy.Misc.Utils;

    /// <summary>
    /// Each property builds a new SchemaInfo on every access. It pairs the name of an embedded .xsd
    /// resource with the target namespace that schema defines.
    /// </summary>
    public static class EntitySchemas
    {
        /// <summary>
        /// GetExecutingAssembly resolves to this assembly, so each .xsd must be embedded here under
        /// exactly this resource name.
        /// </summary>
        public static SchemaInfo Common
            => new SchemaInfo(
                Assembly.GetExecutingAssembly(),
                "BelteVex.FSStation.XmlObjects.Common.xsd",
                "http://www.vendor.example/sytevo/1.0/common");

        /// <summary>
        /// This namespace must equal the XmlType namespace on XMode and XSwitchableTestOutputValue,
        /// or their elements will not match this schema.
        /// </summary>
        public static SchemaInfo ChannelParameters
            => new SchemaInfo(
                Assembly.GetExecutingAssembly(),
                "BelteVex.FSStation.XmlObjects.ChannelParameters.xsd",
                "http://www.vendor.example/sytevo/1.0/channelParameters");

        public static SchemaInfo Element
            => new SchemaInfo(
                Assembly.GetExecutingAssembly(),
                "BelteVex.FSStation.XmlObjects.Element.xsd",
                "http://www.vendor.example/sytevo/1.0/elements");

        public static SchemaInfo NorvatecElementModifiableInfo
            => new SchemaInfo(
                Assembly.GetExecutingAssembly(),
                "BelteVex.FSStation.XmlObjects.NorvatecElementModifiableInfo.xsd",
                "http://www.vendor.example/sytevo/1.0/norvatecElementModifiableInfo");

        /// <summary>
        /// The namespace string itself ends in ".xsd", and the XImExPlaceholder type declares the
        /// same value.
        /// </summary>
        public static SchemaInfo ImportExport
            => new SchemaInfo(
                Assembly.GetExecutingAssembly(),
                "BelteVex.FSStation.XmlObjects.ImportExportFileSchema.xsd",
                "http://www.vendor.example/sytevo/1.0/ImportExportFileSchema.xsd");
    }
}
