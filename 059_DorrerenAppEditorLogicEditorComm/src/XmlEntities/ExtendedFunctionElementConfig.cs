// Written from its callers (059 IDorrerenExtendedFunctionElementConfigLoader, 099 ExtendedFunctionElementConfigLoaderProvider):
// the lost XML entity that the station hands in to set parameters of function elements by name.
namespace Dorreren.AppEditor.LogicEditor.XmlEntities
{
    public class ExtendedFunctionElementConfig
    {
        public ExtendedFunctionElementConfigFunctionElement[] FunctionElement { get; set; }
    }

    public class ExtendedFunctionElementConfigFunctionElement
    {
        public string FunctionElementName { get; set; }

        public ExtendedFunctionElementConfigFunctionElementParameter[] Parameter { get; set; }
    }

    public class ExtendedFunctionElementConfigFunctionElementParameter
    {
        public string ParameterName { get; set; }

        public byte[] ParameterData { get; set; }
    }
}
