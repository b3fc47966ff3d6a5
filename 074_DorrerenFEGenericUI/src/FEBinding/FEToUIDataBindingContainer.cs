/*
 * Keeps at most one binding per FE type, keyed by the IFEType instance with the dictionary's
 * default equality. It disposes any binding it replaces, and disposes all it holds when it is
 * itself disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.GenericUI.FEBinding
{
    public sealed class FEToUIDataBindingContainer : IDisposable
    {
        private readonly Dictionary<IFEType, FEToUIDataBinding> _bindings = new Dictionary<IFEType, FEToUIDataBinding>();

        public FEToUIDataBinding Bind<T>(IFEBasicType<T> feType, SetValueCallback setValueCallback = null,
            GetValueCallback getValueCallback = null)
        {
            var feToUIDataBinding = FEToUIDataBinder.BindToUIData(feType, setValueCallback, getValueCallback);
            // If Add throws, the new binding is disposed before the exception is rethrown, so its
            // subscription to the FE type is not left behind.
            try
            {
                Add(feToUIDataBinding);
                return feToUIDataBinding;
            }
            catch
            {
                feToUIDataBinding.Dispose();
                throw;
            }
        }

        public void Add(FEToUIDataBinding binding)
        {
            if (binding == null) throw new ArgumentNullException("binding");
            FEToUIDataBinding oldBinding;
            // A second binding for the same FE type replaces the first, and the old one is
            // disposed before the new one is stored.
            if (_bindings.TryGetValue(binding.FEType, out oldBinding))
            {
                oldBinding.Dispose();
                _bindings.Remove(binding.FEType);
            }

            _bindings.Add(binding.FEType, binding);
        }

        public FEToUIDataBinding this[IFEType feType]
        {
            get
            {
                FEToUIDataBinding binding;
                // Returns null when no binding exists for feType.
                _bindings.TryGetValue(feType, out binding);
                return binding;
            }
        }

        public void Dispose()
        {
            // Disposes every binding before clearing the dictionary, so none of them keeps its FE
            // type subscription.
            _bindings.ForEach(kvp => kvp.Value.Dispose());
            _bindings.Clear();
        }

        public override string ToString()
        {
            return string.Format("{0} bindings", _bindings.Count);
        }
    }
}
