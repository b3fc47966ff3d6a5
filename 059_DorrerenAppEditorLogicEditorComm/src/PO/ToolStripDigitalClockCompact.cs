using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.Common.PO
{
    /// <summary>
    /// Represents a class that hosts a <see cref="DigitalClockCompact"/> control in a <see cref="ToolStrip"/>.
    /// </summary>
    internal class ToolStripDigitalClockCompact : ToolStripControlHost
    {
        /// <summary>
        /// Returns the hosted clock.
        /// </summary>
        public DigitalClockCompact Clock
        {
            get
            {
                // This cast holds because the constructor always hosts a DigitalClockCompact.
                return (DigitalClockCompact) Control;
            }
        }

        /// <summary>
        /// Gets / sets the padding of the toolstrip item control.
        /// </summary>
        [Description("Gets / sets the padding of the toolstrip item control.")]
        [Category("Layout")]
        public Padding ControlPadding
        {
            get { return Control.Padding; }
            set { Control.Padding = value; }
        }

        /// <summary>
        /// Gets / sets the size of the toolstrip item.
        /// </summary>
        [Description("Gets / sets the size of the toolstrip item.")]
        [Category("Layout")]
        public Size ControlSize
        {
            // Maps to MinimumSize, so the hosted control can still grow larger than this.
            get { return Control.MinimumSize; }
            set { Control.MinimumSize = value; }
        }

        /// <summary>
        /// Sets the time that's displayed by the control.
        /// </summary>
        [Description("Sets the time that's displayed by the control.")]
        [Category("Data")]
        public DateTime Time
        {
            get
            {
                return Clock.Time;
            }
            set
            {
                Clock.Time = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the type <see cref="ToolStripDigitalClockCompact"/>.
        /// </summary>
        public ToolStripDigitalClockCompact() : base(new DigitalClockCompact())
        {
        }

        /// <summary>
        /// Returns the string representation for this object.
        /// </summary>
        public override string ToString()
        {
            // Gives the hosted clock's text rather than the host item's.
            return Control.ToString();
        }
    }
}
