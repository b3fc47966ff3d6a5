using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    /// <summary>
    /// Interface for an individual UI data.
    /// This interface is the foundation of being able to bind UI controls to
    /// arbitrary data blobs.
    /// It supports: 
    /// * Specifying a UI label for the control
    /// * Errors/warnings from the source of the data blob that can be 
    ///   displayed in the UI
    /// * Read-Only, Hidden states for the UI element
    /// If your Tag[] only consists of the following elements, or effectively only
    /// has the notion of a Label + Value, then the IUIData is a suitable wrapper.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface IUIData : INotifyPropertyChanged
    {
        object Label //The label/name of the data... what in C# we would call the "Property Name"
        {
            get;
        }
        object Value
        {
            get;
            set;
        }
        object DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// Settable so the owner can clear it after saving or reset it when Value returns to
        /// DefaultValue.
        /// </summary>
        bool IsDirty
        {
            get;
            set;
        }
        IUIDataErrorCollection Errors
        {
            get;
        }
        IUIDataErrorCollection Warnings
        {
            get;
        }
        bool IsReadOnly
        {
            get;
        }
        bool IsVisible
        {
            get;
        }
        /// <summary>
        /// Used when showing Value as text; an empty or null format leaves the value's own text as
        /// it is.
        /// </summary>
        string FormatString
        {
            get;
        }

        /// <summary>
        /// Extra payload carried alongside the value; unlike Value it plays no part in the dirty or
        /// default state shown by this interface.
        /// </summary>
        object Data
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A collection of errors from the source of your UIData.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface IUIDataErrorCollection : IEnumerable<UIDataError>, INotifyCollectionChanged, INotifyPropertyChanged, IMarshallableObject
    {
        /// <summary>
        /// Reflects the contents of the collection, so bindings should watch both the collection
        /// changes and this property's change notice.
        /// </summary>
        bool IsValid
        {
            get;
        }
    }

    /// <summary>
    /// Callbacks intended to be used by UI/service code for UIData
    /// </summary>
    /// <param name="data">Structured blob of callback data</param>
    public delegate void SetValueCallback(SetValue data);

    /// <summary>
    /// A delegate to enable marshalling UIData properties and calls onto 
    /// a main thread/dispatcher thread.
    /// </summary>
    public delegate void Marshaller(Action actionToMarshall);
}
