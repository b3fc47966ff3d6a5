// 
//   _   _                       _____ _____ 
//  | \ | |                     |  ___| ____|
//  |  \| | ___  ___ ___  _   _| |_  | |__  
//  | . ` |/ _ \/ __/ __|| | | |  _| |  __| 
//  | |\  |  __/\__ \__ \| |_| | |   | |___ 
//  \_| \_/\___||___/___/ \__, \_|   \____/ 
//                         __/ |            
//                        |___/             
namespace NessyFE.SbusLocalInputs.Outputs
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Common;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    /// <summary>
    /// Generated Output class
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Outputs")]
    public class NfsliFromExtPdo12Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
    {
        #region Constructors & Methods
        
        /// <summary>
        /// Standard construction of this output class
        /// </summary>
        public NfsliFromExtPdo12Output() : base()
        {
            this.Name = "FromExtPdo12";
            this.Description = "Input value of physical local input configured by the inputs configuration parameter";
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;

            this._impl = new FEOutputImpl(this);
        }

        /// <summary>
        /// Clone (deep-copy) the IFEType
        /// </summary>
        /// <returns>cloned instance</returns>
        protected override System.Object CloneCore()
        {
            var result = (NfsliFromExtPdo12Output)base.CloneCore();
            result._impl = this._impl.Clone(result);
            return result;
        }
        
        /// <summary>
        /// Returns a string that represents the IFEType object instance.
        /// </summary>
        /// <returns>IFEType string description</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }    

        #endregion

        #region IFEOutput Interface
        
        /// <summary>
        /// Additional UI parameters
        /// </summary>
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.UIParams; }
        }
            
        /// <summary>
        /// Assignment of UI parameters
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
          
        /// <summary>
        /// Get all delayed output values, due to delays
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }

        /// <summary>
        /// Gets the parent FE
        /// </summary>
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).FE; }
        }

        /// <summary>
        /// Gets the offset in module
        /// </summary>
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).Offset; }
        }
     
        /// <summary>
        /// Sets the FE and the offset
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }
        
        #endregion
        #region ReadOnly Members
        private FEOutputImpl _impl;

        #endregion; End of ReadOnly Members
    } // End of class NfsliFromExtPdo12Output 
} // End of NfsliFromExtPdo12Output.cs 
