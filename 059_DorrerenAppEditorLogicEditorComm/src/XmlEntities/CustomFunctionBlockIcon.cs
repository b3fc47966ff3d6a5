// Written from its callers (059 GroupedFunctionBlockSettings, 099 CustomFunctionBlockListProvider): the lost XML
// entities of the saved logic hold this icon entry of a custom function block (fbicon\customized\*).
namespace Dorreren.AppEditor.LogicEditor.XmlEntities
{
    /// <summary>
    /// One icon a custom function block can show; the lists are ordered by SortValue.
    /// </summary>
    public class CustomFunctionBlockIcon
    {
        public uint IconID { get; set; }

        public int SortValue { get; set; }

        public ImageT Image { get; set; }
    }

    /// <summary>
    /// An image stored as the bytes of its file.
    /// </summary>
    public class ImageT
    {
        public byte[] Value { get; set; }
    }
}
