/*
 * Extends bill-of-material info with an editable tag name, title and type code, plus property
 * change notification.
 */
using FSInterfaces.V1.Element;
using System.ComponentModel;

namespace FSInterfaces.V1_6_1.Element
{
    public interface IBomInfo2 : IBomInfo, INotifyPropertyChanged
    {
        string TagName { get; set; }
        string Title { get; set; }
        string TypeCode { get; set; }
    }
}
