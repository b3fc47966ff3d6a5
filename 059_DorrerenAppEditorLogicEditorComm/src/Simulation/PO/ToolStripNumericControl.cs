/*
 * Puts a NumericControl into a tool strip by hosting it as the base control and exposing its
 * range, value and step settings as properties that read and write straight through to it. Nothing
 * is stored here; every property goes through the NumericControl accessor, so the hosted control
 * holds all the values.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    internal class ToolStripNumericControl : ToolStripControlHost
    {
        public ToolStripNumericControl()
            : base(new NumericControl())
        {
            // This runs after the base constructor has stored the new control, so the accessor
            // already returns it here.
            this.NumericControl.DisplayModifications = false;
        }

        [Description("Gets / sets the maximum value of the NumericUpDown-control.")]
        [Category("Data")]
        public long MaxValue
        {
            get { return this.NumericControl.MaxValue; }
            set { this.NumericControl.MaxValue = value; }
        }

        [Description("Gets / sets the minimum value of the NumericUpDown-control.")]
        [Category("Data")]
        public long MinValue
        {
            get { return this.NumericControl.MinValue; }
            set { this.NumericControl.MinValue = value; }
        }

        [Description("Gets / sets the value of the NumericUpDown-control.")]
        [Category("Data")]
        public long Value
        {
            get { return this.NumericControl.Value; }
            set { this.NumericControl.Value = value; }
        }

        [Description("Gets / sets the intervall that the user can change the value of the NumericControl-control.")]
        [Category("Data")]
        public long ValueIntervall
        {
            get { return this.NumericControl.ValueIntervall; }
            set { this.NumericControl.ValueIntervall = value; }
        }

        public NumericControl NumericControl
        {
            get
            {
                // The `as` cast gives null only if the hosted control is not a NumericControl, and
                // the constructor always supplies one.
                return this.Control as NumericControl;
            }
        }

        public override string ToString()
        {
            return this.Control.ToString();
        }
    }
}
