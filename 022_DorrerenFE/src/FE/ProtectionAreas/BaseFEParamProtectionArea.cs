/*
 * Base for protection areas bound to one FE parameter. The constructor rejects a null parameter,
 * Kind is fixed to Parameter, and the explicit interface members expose that parameter and forward
 * IsPAFor to the protected abstract override each subclass supplies.
 */
using System;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public abstract class BaseFEParamProtectionArea : BaseFEProtectionArea, IFEParamProtectionArea
    {
        private readonly IFEParameter _param;

        public BaseFEParamProtectionArea(string name, IFEParameter param)
            : base(name)
        {
            if (param == null) throw new ArgumentNullException(nameof(param));
            _param = param;
        }

        public override FEProtectionAreaKind Kind => FEProtectionAreaKind.Parameter;

        IFEParameter IFEParamProtectionArea.Param => _param;

        bool IFEParamBaseProtectionArea.IsPAFor(IFEType ti)
        {
            return IsPAFor(ti);
        }

        protected abstract bool IsPAFor(IFEType ti);
    }
}
