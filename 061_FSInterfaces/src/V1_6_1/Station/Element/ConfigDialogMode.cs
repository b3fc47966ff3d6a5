/*
 * Enumerates config dialog modes: normal, read-only, and read-only with only the tag name
 * editable.
 */
namespace FSInterfaces.V1_6_1.Station.Element
{
    public enum ConfigDialogMode
    {
        Normal,
        ReadOnly,
        ReadOnlyButTagNameEditable
    }
}
