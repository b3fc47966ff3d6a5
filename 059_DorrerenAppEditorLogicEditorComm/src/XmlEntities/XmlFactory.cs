// Written from its callers (099 LogicEditorConfigurationProvider, ResourceUsageValidator, CustomFunctionBlockListProvider,
// ExtendedFunctionElementConfigLoaderProvider; 080 host): the lost string <-> entity helper of the XML entities.
using System;
using System.IO;
using System.Xml.Serialization;

namespace Dorreren.AppEditor.LogicEditor.XmlEntities
{
    public static class XmlFactory
    {
        /// <summary>
        /// The shadow list of a saved logic. A damaged logic XML throws (InvalidOperationException with the parser's
        /// message), so a load stops before anything is built.
        /// </summary>
        public static FunctionElementShadowListType GetFeShadowList(string logicConfiguration)
        {
            return Deserialize<LogicConfiguration>(logicConfiguration).FeShadowList;
        }

        /// <summary>
        /// The saved logic, or null when the text is no logic.
        /// </summary>
        public static LogicConfiguration GetFeConfiguration(string logicConfiguration)
        {
            return TryDeserialize<LogicConfiguration>(logicConfiguration);
        }

        /// <summary>
        /// An icon file of the custom function blocks, or null when the text is no icon.
        /// </summary>
        public static CustomFunctionBlockIcon GetCustomFunctionBlockIcon(string xml)
        {
            return TryDeserialize<CustomFunctionBlockIcon>(xml);
        }

        /// <summary>
        /// Parameters for function elements by name, or null when the text is no such configuration.
        /// </summary>
        public static ExtendedFunctionElementConfig GetFunctionElementExtendedConfig(string xml)
        {
            return TryDeserialize<ExtendedFunctionElementConfig>(xml);
        }

        public static string GetFunctionElementExtendedConfigAsString(ExtendedFunctionElementConfig config)
        {
            return Serialize(config);
        }

        private static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        private static T TryDeserialize<T>(string xml) where T : class
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            try
            {
                return Deserialize<T>(xml);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private static string Serialize<T>(T entity)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, entity);
                return writer.ToString();
            }
        }
    }
}
