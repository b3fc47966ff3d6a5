/*
 * Identifies a group of recorder values by an ID, an image, and a localizable title and subtitle.
 */
using FSInterfaces.V1.Misc;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IDataRecorderGroup
    {
        DataRecorderValueID ID { get; }

        IImageAccess Image { get; }
        Localizable<string> Title { get; }
        Localizable<string> SubTitle { get; }
    }
}
