/*
 * Acts as a UIData's value store by reading and writing the FE type's Value directly. It turns the
 * FE type's ValueChanged event into a parameterless ValueChanged, subscribing in the constructor
 * and unsubscribing in Dispose.
 */
using System;
using Dorreren.FE.Interfaces;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.GenericUI.FEBinding
{
    internal sealed class FETypeValueStore : IUIDataValueStore, IDisposable
    {
        public FETypeValueStore(IFEBasicType feType)
        {
            if (feType == null) throw new ArgumentNullException("feType");
            FEType = feType;
            FEType.ValueChanged += FEType_ValueChanged;

        }

        public IFEBasicType FEType { get; private set; }

        public void Dispose()
        {
            // A second or later call does nothing, because FEType is already null.
            if (FEType != null)
            {
                FEType.ValueChanged -= FEType_ValueChanged;
                FEType = null;
            }
        }

        public void SetValue(UIData uiData, object newValue)
        {
            // The uiData argument is not used. After Dispose, FEType is null and both accessors
            // throw ObjectDisposedException.
            var ft = FEType;
            if (ft == null) throw new ObjectDisposedException("The FETypeValueStore has already been disposed.");

            ft.Value = newValue;
        }

        public object GetValue(UIData uiData)
        {
            var ft = FEType;
            if (ft == null) throw new ObjectDisposedException("The FETypeValueStore has already been disposed.");

            return ft.Value;
        }

        public event Action ValueChanged;

        private void OnValueChanged()
        {
            // The handler is copied to a local so the null check and the call use the same
            // delegate.
            Action handler = ValueChanged;
            if (handler != null) handler();
        }

        private void FEType_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            OnValueChanged();
        }
    }
}
