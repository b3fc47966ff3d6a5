/*
 * Hosts a SpeedGauge in a tool strip and passes the selection, the displayed values, the layout
 * and the designer's initialization calls on to that control. Nothing is stored here; each member
 * reads or writes the hosted gauge through the SpeedGauge accessor.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    internal class ToolStripSpeedGauge : ToolStripControlHost, ISupportInitialize
    {
        public ToolStripSpeedGauge()
            : base(new SpeedGauge())
        {
        }

        [Description("The value that's currently selected.")]
        [Category("Data")]
        [DefaultValue(0)]
        public int SelectedValue
        {
            get { return this.SpeedGauge.SelectedValue; }
            set { this.SpeedGauge.SelectedValue = value; }
        }

        [Description("The values that the gauge displays.")]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<int> Values
        {
            get { return this.SpeedGauge.Values; }
        }

        [Description("Gets / sets the padding of the toolstrip item control.")]
        [Category("Layout")]
        public Padding ControlPadding
        {
            get { return this.Control.Padding; }
            set { this.Control.Padding = value; }
        }

        [Description("Gets / sets the size of the toolstrip item.")]
        [Category("Layout")]
        public Size ControlSize
        {
            // This maps to MinimumSize, not Size, so the hosted gauge can still grow larger than
            // this value.
            get { return this.Control.MinimumSize; }
            set { this.Control.MinimumSize = value; }
        }

        public SpeedGauge SpeedGauge
        {
            get
            {
                return this.Control as SpeedGauge;
            }
        }

        public override string ToString()
        {
            return this.Control.ToString();
        }

        #region ISupportInitialize Members

        /// <summary>
        /// Designer code calls BeginInit before it sets properties and EndInit after. Both calls
        /// only pass through to the gauge.
        /// </summary>
        public void BeginInit()
        {
            this.SpeedGauge.BeginInit();
        }

        public void EndInit()
        {
            this.SpeedGauge.EndInit();
        }

        #endregion
    }
}
