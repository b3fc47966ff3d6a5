/*
 * Links one FE type to one UIData. The constructor wraps the type in an FETypeValueStore and
 * installs that store on the UIData, and Dispose unhooks the store from the type's change event.
 */
using System;
using Dorreren.FE.Interfaces;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.GenericUI.FEBinding
{

    public sealed class FEToUIDataBinding : IDisposable
    {
        private readonly FETypeValueStore _valueStore;

        public FEToUIDataBinding(IFEBasicType feType, UIData uiData)
        {
            if (feType == null) throw new ArgumentNullException("feType");

            UIData = uiData;
            _valueStore = new FETypeValueStore(feType);

            UIData.InternalSetValueStore(_valueStore);
        }


        public void Dispose()
        {
            _valueStore.Dispose();
        }

        public IFEBasicType FEType
        {
            // Returns null after Dispose, because the store clears its FEType.
            get { return _valueStore.FEType; }
        }

        public UIData UIData { get; private set; }

        public override string ToString()
        {
            return string.Format("[{0}] <=> [{1}]", FEType, UIData);
        }
    }
}
