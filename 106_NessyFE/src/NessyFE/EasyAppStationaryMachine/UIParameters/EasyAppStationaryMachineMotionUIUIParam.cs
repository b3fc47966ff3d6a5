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

namespace NessyFE.EasyAppStationaryMachine.UIParameters
{
	/// <summary>
	/// Generated Function Element UI Parameter for easy app stationary machine
	///
	/// </summary>
	[System.ComponentModel.Category("UI Parameters")]
	[GeneratedCode("Vendorco.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class EasyAppStationaryMachineMotionUIUIParam : NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType, IFEUIParameter
	{
		
		private FEUIParameterImpl _impl;
		
		/// <summary>
		/// Creates a new EasyAppStationaryMachineMotionUIUIParam instance 
		/// </summary>
		[DebuggerStepThrough]
		public EasyAppStationaryMachineMotionUIUIParam()
		{
		    Name = "MotionUI";
		    Description = "UI_MotionParam";
            TypeId = TypeIdValue;

			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }
        
        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        #region IFEUIParameter Members

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }
        #endregion
        #region IFETypedObject Members
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
        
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
        
        #endregion
        #region IFEType Members
        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }
        
        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }
 
        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType)_impl.BufferedValue; }
        }
        #endregion

        #region IFETypedObject Members
         [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        #endregion

        protected override object CloneCore()
        {
            EasyAppStationaryMachineMotionUIUIParam obj = (EasyAppStationaryMachineMotionUIUIParam)base.CloneCore();
            obj._impl = _impl.Clone(obj);
            return obj;
        }
        #region Constant element descriptions
        public readonly static IEnumerable<string> ContainingOutputNamesList = new string[]
        {
        }
;
        #endregion

	}
}
