/*
 * Lets a DigitalClock control sit in a ToolStrip. The host builds the clock in its constructor,
 * and its properties pass padding, size and displayed time straight through to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.Common.PO
{
    /// <summary>
    /// Hosts a digital clock control in a tool strip.
    /// </summary>
    internal class ToolStripDigitalClock : ToolStripControlHost
    {
        /// <summary>
        /// The cast holds because the constructor passes a DigitalClock to the base.
        /// </summary>
        public DigitalClock Clock => (DigitalClock)Control;

        [Description("Gets / sets the padding of the toolstrip item control.")]
        [Category("Layout")]
        public Padding ControlPadding
        {
            get { return Control.Padding; }
            set { Control.Padding = value; }
        }

        [Description("Gets / sets the size of the toolstrip item.")]
        [Category("Layout")]
        public Size ControlSize
        {
            // ControlSize maps to the control's MinimumSize, so the clock can grow beyond it but
            // not shrink below it.
            get { return Control.MinimumSize; }
            set { Control.MinimumSize = value; }
        }

        [Description("Sets the time that's displayed by the control.")]
        [Category("Data")]
        public DateTime Time
        {
            get { return Clock.Time; }
            set { this.Clock.Time = value; }
        }

        public ToolStripDigitalClock()
            : base(new DigitalClock())
        {
        }

        public override string ToString()
        {
            return Control.ToString();
        }
    }
}
