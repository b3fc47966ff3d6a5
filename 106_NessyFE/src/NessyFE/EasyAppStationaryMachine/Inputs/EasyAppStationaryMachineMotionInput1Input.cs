using System.CodeDom.Compiler;
using System.Diagnostics;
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

namespace NessyFE.EasyAppStationaryMachine.Inputs
{
	/// <summary>
	/// Generated Function Element Input for easy app stationary machine
	///
	/// </summary>
	[System.ComponentModel.Category("Inputs")]
	[GeneratedCode("Vendorco.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class EasyAppStationaryMachineMotionInput1Input : NessyFETypes.DMonMotionTypes.GlbMotionType, IFEInput
	{
		private FEInputImpl _impl;

		/// <summary>
		/// Creates a new EasyAppStationaryMachineMotionInput1Input instance 
		/// </summary>
		[DebuggerStepThrough]
		public EasyAppStationaryMachineMotionInput1Input()
		{
		    Name = "MotionInput1";
		    Description = "Motion 1 input";
			TypeId = TypeIdValue;

			_impl = new FEInputImpl(this, false);
		}
		
        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }
        }
        
        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }
		
        public bool IsOptional
        {
            [DebuggerStepThrough]
            get { return _impl.IsOptional; }
        }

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
            EasyAppStationaryMachineMotionInput1Input obj = (EasyAppStationaryMachineMotionInput1Input)base.CloneCore();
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
