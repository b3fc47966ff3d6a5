using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using NessyFE.EasyApps.Annotations;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using NessyFE.EasyApps;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyAppStationaryMachine.Outputs
{
	/// <summary>
	/// Generated Function Element Output for easy app stationary machine
	///
	/// </summary>
	[System.ComponentModel.Category("Outputs")]
	[GeneratedCode("Vendorco.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class EasyAppStationaryMachineOut1Output : NessyFETypes.CoreTypes.GlbBoolType, IFEOutput
	{
		private FEOutputImpl _impl;

		/// <summary>
		/// Creates a new EasyAppStationaryMachineOut1Output instance 
		/// </summary>
		[DebuggerStepThrough]
		public EasyAppStationaryMachineOut1Output()
		{
		    Name = "Out1";
		    Description = "Output 1";
			TypeId = TypeIdValue;
			
			DefaultValue = false;
			Value = false;
						
			_impl = new FEOutputImpl(this);
		}

        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return _impl.UIParams; }
        }

        #region IFEOutput Members
        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
		/// <summary>
		/// Gets a list of all FEOnlineValues This output contains
		/// </summary>
        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        #endregion
        #region IFETypedObject Members
        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }
        
        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        
		[DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        #endregion

        protected override object CloneCore()
        {
            EasyAppStationaryMachineOut1Output obj = (EasyAppStationaryMachineOut1Output)base.CloneCore();
            obj._impl = _impl.Clone(obj);
            return obj;
        }
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
	}
}
