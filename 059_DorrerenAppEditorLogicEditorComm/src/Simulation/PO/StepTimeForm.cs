/*
 * Builds a fixed-size WinForms dialog in code: a numeric box docked at the top, and OK and Cancel
 * buttons in a panel at the bottom. Each button carries its own DialogResult, so clicking it
 * closes a modal dialog with that result. The caller shows the dialog, checks the result, and then
 * reads the value through GetStepTimeLength.
 */
using System;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    /// <summary>
    /// Asks for the step time (in ms) of one simulated cycle before the simulation is entered in step mode
    /// (written from its caller, SequenceGeneratorControl.EnterSimulation).
    /// </summary>
    internal sealed class StepTimeForm : Form
    {
        /// <summary>
        /// Range 1 to uint.MaxValue keeps every entered value within what the uint cast below can
        /// hold, and rules out a zero step time.
        /// </summary>
        private readonly NumericUpDown _stepTime = new NumericUpDown { Minimum = 1, Maximum = uint.MaxValue, Dock = DockStyle.Top };

        public StepTimeForm(uint stepTime)
        {
            Text = ResourceHelper.cl0AppGenLeSimulationToolbarTooltipStepTime;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(220, 60);
            // Values below Minimum make NumericUpDown throw, so a passed zero becomes 1 here.
            _stepTime.Value = Math.Max(stepTime, 1);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Left };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.AddRange(new Control[] { buttons, _stepTime });
            // Enter presses OK and Escape presses Cancel, so the keyboard closes the dialog with
            // the matching result.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public uint GetStepTimeLength()
        {
            // Only meaningful after the dialog closed with OK; on Cancel it still returns the
            // box's value.
            return (uint)_stepTime.Value;
        }
    }
}
