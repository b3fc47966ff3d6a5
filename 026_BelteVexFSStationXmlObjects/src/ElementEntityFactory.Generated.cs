// This code is generated. Do not modify this file!

namespace BelteVex.FSStation.XmlObjects
{
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using Norvatec.Nessy.Misc.Utils;

    /// <summary>
    /// Lazily created singleton that turns XBaseElement objects into XML strings and back. Its
    /// constructor gives it three schema infos: common, element and channel parameters.
    /// </summary>
    public class ElementEntityFactory : EntityFactory<XBaseElement>
    {
        private static ElementEntityFactory _instance;

        public static ElementEntityFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ElementEntityFactory();
                }

                return _instance;
            }
        }

        private ElementEntityFactory()
        {
            SchemaInfos = new[] { EntitySchemas.Common, EntitySchemas.Element, EntitySchemas.ChannelParameters };
        }

        /// <summary>
        /// A serializer is built for the runtime type of data rather than XBaseElement, so a
        /// subclass such as XFlexiLoopElement is written with its own root element. A null data
        /// throws at GetType.
        /// </summary>
        protected override string Serialize(XBaseElement data)
        {
            var serializer = XmlSerializerCreator.Create(data.GetType());
            using (var sw = new StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.Serialize(sw, data);
                return sw.ToString();
            }
        }

        protected override XBaseElement Deserialize(string xml)
        {
            // The candidates are tried in this order, and the first whose CanDeserialize accepts
            // the root element decides the result type. If two types ever share a root, the
            // earlier one wins.
            var serializers = new[]
            {
                XmlSerializerCreator.Create<XElement>(),
                XmlSerializerCreator.Create<XFlexiLoopElement>(),
                XmlSerializerCreator.Create<XFlexiLineElement>(),
                XmlSerializerCreator.Create<XSdlElement>(),
            };

            var reader = XmlReader.Create(new StringReader(xml));

            foreach (var s in serializers)
            {
                if (s.CanDeserialize(reader))
                {
                    return (XBaseElement)s.Deserialize(reader);
                }

            }

            // Reached when no candidate recognises the root element, so callers get null rather
            // than an exception.
            return null;
        }
    }
}
