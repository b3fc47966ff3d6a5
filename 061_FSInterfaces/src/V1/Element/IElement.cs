using System.Collections.Generic;
using FSInterfaces.V1.TagName;

namespace FSInterfaces.V1.Element
{
    /// <summary>
    /// An element (sensor, switch, actuator...) that is connected to the station's modules by its sub elements.
    /// </summary>
    public interface IElement : ICategorizedObject, IObjectWithBomInfo
    {
        int TypeId { get; }
        int ConnectId { get; }
        bool IsCustomElement { get; }
        int? SortValue { get; }
        IElementUIInfo UIInfo { get; }
        IElementTagName TagName { get; }
        IList<ISubElement> SubElements { get; }
    }
}
