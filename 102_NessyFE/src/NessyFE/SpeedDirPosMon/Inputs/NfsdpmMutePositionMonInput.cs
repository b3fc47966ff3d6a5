using NessyFE.SpeedDirPosMon.Inputs;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.SpeedDirPosMon.Inputs
{
    /// <summary>
    /// Disables the monitoring of the 'Position Monitor' functionalities.
    /// visibleName Mute At Current Position
    /// helpDescription ==-- 
    /// This input disables the working principle of the 'Position Monitor' function block by setting the current position as reference position.
    /// As a consequence the monitored position (e.g. after a steering pulse) is not skipped anymore.
    /// ===
    /// ==--
    /// As an example, considering a monitored profile from 0cm to 1000cm (0 to 10m, start detection 500cm to 1000cm, skip detection from -250cm to 250cm):  
    /// 0) By setting this input once, the profile is adapted to follow the current position at the time this option is applied.
    /// e.g. Position = 200cm => Profile from 200cm to 1200cm 
    /// 1) As long this input is enabled the Position Monitor behaves as "usual"
    /// 2) The initial location of the vehicle changes e.g. to new Position = 600cm => Profile from 600cm to 1600cm.
    /// ===
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfsdpmMutePositionMonInput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput
    {
        private Dorreren.FE.TypedObjects.FEInputImpl _impl;

        /// <summary>
        /// Constructor.
        /// </summary>
        public NfsdpmMutePositionMonInput()
        {
            Name = "MutePositionMon";
            // visibleName or text: Mute At Current Position
            Description = "Disables the monitoring of the 'Position Monitor' functionalities.";
            // helpDescription or text: ==-- 
            //                               This input disables the working principle of the 'Position Monitor' function block by setting the current position as reference position.
            //                               As a consequence the monitored position (e.g. after a steering pulse) is not skipped anymore.
            //                               ===
            // helpDescription or text: ==--
            //                               As an example, considering a monitored profile from 0cm to 1000cm (0 to 10m, start detection 500cm to 1000cm, skip detection from -250cm to 250cm):
            //                               0) By setting this input once, the profile is adapted to follow the current position at the time this option is applied.
            //                               e.g. Position = 200cm => Profile from 200cm to 1200cm 
            //                               1) As long this input is enabled the Position Monitor behaves as "usual"
            //                               2) The initial location of the vehicle changes e.g. to new Position = 600cm => Profile from 600cm to 1600cm.
            //                               ===
            TypeId = TypeIdValue;
            DefaultValue = (byte)0;
            Value = (byte)0;
            _impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
        }

        /// <summary>
        /// The number of the function element that is the source of this input.
        /// </summary>
        public short SourceFunctionElementNumber
        { [DebuggerStepThrough] get { return _impl.SourceFunctionElementNumber; } [DebuggerStepThrough] set { _impl.SourceFunctionElementNumber = value; } }
        /// <summary>
        /// The offset with respect to the function element that is the source of this input.
        /// </summary>
        public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
        { [DebuggerStepThrough] get { return _impl.SourceFunctionElementOffset; } [DebuggerStepThrough] set { _impl.SourceFunctionElementOffset = value; } }
        /// <summary>
        /// Indication that this instance is optional.
        /// </summary>
        public bool IsOptional
        { [DebuggerStepThrough] get { return _impl.IsOptional; } }
        /// <summary>
        /// The FE object holding this variable.
        /// </summary>
        public Dorreren.FE.Interfaces.IFEBase FE
        { [DebuggerStepThrough] get { return _impl.FE; } }
        /// <summary>
        /// Absolute address of this instance in the FE memory layout.
        /// </summary>
        public int Offset
        { [DebuggerStepThrough] get { return _impl.Offset; } }

        /// <summary>
        /// For internal use only:
        /// Sets the FE object holding this variable as well as the offset.
        /// </summary>
        [DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        /// <summary>
        /// For internal use only:
        /// Called when Clone() is called.
        /// </summary>
        protected override object CloneCore()
        {
            NfsdpmMutePositionMonInput ret = (NfsdpmMutePositionMonInput)base.CloneCore();
            ret._impl = _impl.Clone(ret);
            return ret;
        }

        /// <summary>
        /// Gets the text describing the instance.
        /// </summary>
        [DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
