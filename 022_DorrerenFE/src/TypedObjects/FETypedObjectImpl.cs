/*
 * Serves as the base for implementation objects that sit behind an outer typed object. It stores
 * the owning FE and the object's offset, and it meets IFEType, ICloneable and
 * INotifyPropertyChanged only in form. Every member of those interfaces is implemented explicitly
 * and fails with a debug assertion and NotImplementedException. Name, value, serialization and
 * change events must therefore be used through the outer object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.TypedObjects
{
    /// <summary>
    /// This is the implementation class for the IFETypedObject interface.
    /// </summary>
    public class FETypedObjectImpl : IFETypedObject, IFEType, ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// Subclasses provide typed Clone overloads that take the cloned outer object to bind to;
        /// this untyped path has no outer object to bind, so it fails.
        /// </summary>
        object ICloneable.Clone()
        {
            Debug.Fail("Clone() is not implemented. The outer class must create a new implementation object for the cloned outer object.");
            throw new NotImplementedException();
        }

        /// <summary>
        /// In debug builds Debug.Fail shows an assertion first; in release builds that call is
        /// compiled out and only the exception remains.
        /// </summary>
        string IFEType.Name { get { Debug.Fail("Name is not implemented. The outer class has its own Name property (the one of the base FEType object)."); throw new NotImplementedException(); } }
        string IFEType.Description { get { Debug.Fail("Description is not implemented. The outer class has its own Description property (the one of the base FEType object)."); throw new NotImplementedException(); } }
        FETypeId IFEType.TypeId { get { Debug.Fail("TypeId is not implemented. The outer class has its own TypeId property (the one of the base FEType object)."); throw new NotImplementedException(); } }
        string IFEType.FormattedValue { get { Debug.Fail("FormattedValue is not implemented. The outer class has its own FormattedValue property (the one of the base FEType object)."); throw new NotImplementedException(); } }
        bool IFEType.IsCompatibleType(IFEType other) { Debug.Fail("IsCompatibleType() is not implemented. The outer class has its own IsCompatibleType() function (the one of the base FEType object)."); throw new NotImplementedException(); }

        void IFEType.SetToDefault() { Debug.Fail("SetToDefault() is not implemented. The outer class has its own SetToDefault() function (the one of the base FEType object)."); throw new NotImplementedException(); }
        void IFEType.ChangeDefaultValueSoThatItEqualsCurrentValue() { Debug.Fail("ChangeDefaultValueSoThatItEqualsCurrentValue() is not implemented. The outer class has its own ChangeDefaultValueSoThatItEqualsCurrentValue() function (the one of the base FEType object)."); throw new NotImplementedException(); }
        /// <summary>
        /// Stream and text serialization also throw here, so code that holds only this object
        /// cannot persist a value through IFEType.
        /// </summary>
        void IFEType.ReadFrom(NessyStreamReader reader) { Debug.Fail("ReadFrom() is not implemented. The outer class has its own ReadFrom() function (the one of the base FEType object)."); throw new NotImplementedException(); }
        void IFEType.WriteTo(NessyStreamWriter writer) { Debug.Fail("WriteTo() is not implemented. The outer class has its own WriteTo() function (the one of the base FEType object)."); throw new NotImplementedException(); }

        /// <summary>
        /// Even subscribing throws, so handlers must be attached to the outer object; reaching this
        /// object through an IFEType cast fails at the += itself.
        /// </summary>
        event EventHandler<ValueChangedEventArgs> IFEType.ValueChanged { add { Debug.Fail("ValueChanged is not implemented. The outer class has its own ValueChanged event (the one of the base FEType object)."); throw new NotImplementedException(); } remove { Debug.Fail("ValueChanged is not implemented. The outer class has its own ValueChanged event (the one of the base FEType object)."); throw new NotImplementedException(); } }
        string IFEType.SerializeAsText(bool withMinMaxValues) { Debug.Fail("SerializeAsText() is not implemented. The outer class has its own SerializeAsText() function (the one of the base FEType object)."); throw new NotImplementedException(); }
        void IFEType.DeserializeFromText(string value, bool withMinMaxValues) { Debug.Fail("DeserializeFromText() is not implemented. The outer class has its own DeserializeFromText() function (the one of the base FEType object)."); throw new NotImplementedException(); }


        /// <summary>
        /// Set together with Offset only through InternalSetFE; the subclasses' Clone methods reset
        /// it to null while keeping the offset.
        /// </summary>
        public IFEBase FE { get; private set; }
        public int Offset { get; private set; }

        /// <summary>
        /// No checks are made: fe may be null and offset is stored as given, which is how the Clone
        /// methods detach a copy.
        /// </summary>
        public void InternalSetFE(IFEBase fe, int offset)
        {
            this.FE = fe;
            this.Offset = offset;
        }

        /// <summary>
        /// A subscriber going through INotifyPropertyChanged gets the exception at subscription
        /// time, so property notifications have to come from the outer object.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { Debug.Fail("PropertyChanged is not implemented. The outer class has its own PropertyChanged event (the one of the base FEType object)."); throw new NotImplementedException(); }
            remove { Debug.Fail("PropertyChanged is not implemented. The outer class has its own PropertyChanged event (the one of the base FEType object)."); throw new NotImplementedException(); }
        }
    }
}
