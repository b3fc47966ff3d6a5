using System;
using System.Collections.Generic;
using FSInterfaces.V1.Element;

namespace FSInterfaces.V1_4_0.Element
{
    /// <summary>
    /// Elements that exist only for a while (e.g. while a FlexiLink station is added) and are not part of the element catalog.
    /// </summary>
    public interface ITemporaryElementsProvider
    {
        IList<IElement> Elements { get; }
        event EventHandler ElementsChanged;
        void Add(ICollection<IElement> elements);
        bool IsTemporaryElement(IElement element);
    }
}
