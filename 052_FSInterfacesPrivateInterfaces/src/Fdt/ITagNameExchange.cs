using System.Collections.Generic;
using FSInterfaces.V1.Station.Fdt;

namespace FSInterfaces.PrivateInterfaces.Fdt
{
    /// <summary>
    /// Gets the changed tag names keyed by DTM address.
    /// </summary>
    public delegate void TagNamesChangedCallback(IDictionary<DtmAddress, string> newTagNames);

    public interface ITagNameExchange
    {
        /// <summary>
        /// Called when the tag name of a module or element at the specified <see cref="DtmAddress"/> is requested.
        /// </summary>
        string GetTagName(DtmAddress dtmAddress);

        /// <summary>
        /// Called when the tag name was changed by Fdt.
        /// </summary>
        void SetTagName(DtmAddress dtmAddress, string tagName);

        /// <summary>
        /// Event to indicate that the Tag names changed from DTM side so that new tag names should be queried.
        /// </summary>
        event TagNamesChangedCallback TagNamesChanged;
    }
}
