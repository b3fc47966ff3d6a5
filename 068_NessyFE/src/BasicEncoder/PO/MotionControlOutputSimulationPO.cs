/*
 * Hosts three draggable gauge needles that act as a simulated motion output for absolute position,
 * relative position and speed. Each needle starts at the output's current value. When a needle
 * moves, its handler writes the rounded value back into the shared output object and then invokes
 * the update callback. Each needle is found through a property that walks the gauge's first gauge,
 * scale and marker.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using NessyFE.BasicEncoder.Outputs;
using System;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGauge;

namespace NessyFE.BasicEncoder.PO
{
    public partial class MotionControlOutputSimulationPO : UserControl
    {
        private readonly SimulationUpdateProcessDataEvent _changedEvents;
        private readonly BEMotionOutput _motionOutput;

        
        public MotionControlOutputSimulationPO(BEMotionOutput motionOutput, SimulationUpdateProcessDataEvent changedEvents)
        {
            InitializeComponent();

            _motionOutput = motionOutput;
            _changedEvents = changedEvents;

            // The fields are assigned before these needle writes, so both the output and the
            // callback already exist if a handler runs.
            AbsPosNeedle.Value = _motionOutput.AbsPos.Value;
            RelPosNeedle.Value = _motionOutput.RelPos.Value;
            SpeedNeedle.Value = _motionOutput.Speed.Value;
            
        }

        #region _ultraGauge_AbsolutePosition

        private void _ultraGauge_AbsolutePosition_MarkerValueChanged(object sender, MarkerEventArgs e)
        {
            // Returns before any write or callback while no output is attached.
            if(_motionOutput == null) { return;}
            
            // The needle's double goes through text and float, and the cast truncates toward zero,
            // so 1234.7 becomes 1234 and -5.9 becomes -5.
            _motionOutput.AbsPos.Value = (Int32)float.Parse(this.AbsPosNeedle.Value.ToString());
            _changedEvents();
        }

        private RadialGaugeNeedle AbsPosNeedle
        {
            get
            {
                // The designer adds exactly one gauge, scale and needle here, so index 0 at each
                // level reaches that needle.
                return (this._ultraGauge_AbsolutePosition.Gauges[0] as RadialGauge).Scales[0].Markers[0] as RadialGaugeNeedle;
            }
        }

        #endregion

        #region _ultraGauge_RelPos

        private void _ultraGauge_RelPos_MarkerValueChanged(object sender, MarkerEventArgs e)
        {
            if(_motionOutput == null) { return;}
            
            _motionOutput.RelPos.Value = (Int32)float.Parse(this.RelPosNeedle.Value.ToString());
            _changedEvents();
        }

        private RadialGaugeNeedle RelPosNeedle
        {
            get
            {
                return (this._ultraGauge_RelPos.Gauges[0] as RadialGauge).Scales[0].Markers[0] as RadialGaugeNeedle;
            }
        }

        #endregion

        #region _ultraGauge_Speed

        private void _ultraGauge_Speed_MarkerValueChanged(object sender, MarkerEventArgs e)
        {
            if(_motionOutput == null) { return;}
            
            // Speed is narrowed to Int16, and the designer limits this axis to -32767 through
            // 32767, which fits that type.
            _motionOutput.Speed.Value = (Int16)float.Parse(this.SpeedNeedle.Value.ToString());
            _changedEvents();
        }

        private RadialGaugeNeedle SpeedNeedle
        {
            get
            {
                return (this._ultraGauge_Speed.Gauges[0] as RadialGauge).Scales[0].Markers[0] as RadialGaugeNeedle;
            }
        }

        #endregion
    }
}
