/*
 * Turns the state of the check boxes, the radio buttons and the rate box into one command string
 * and hands it out through WriteMessage. Every change handler, and ShowCommand, calls
 * BuildCommandHexString, which rebuilds the whole string from the current control values each
 * time. The designer sets the initial values before it wires the handlers, so constructing the
 * control raises nothing. A WriteMessage handler must be attached before the first change or
 * ShowCommand call.
 */
using System;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class ConfigureInputControl : UserControl, IIOProvider
    {
        public ConfigureInputControl() 
        { 
            InitializeComponent(); 
        }

        public void ShowCommand()
        {
            BuildCommandHexString();
        }

        public event WriteMessageEventHandler WriteMessage;

        /// <summary>
        /// The string is Commands.E1, then one flag per set, then the rate. Each set starts as
        /// not-sent and becomes sent only if its box is checked.
        /// </summary>
        private void BuildCommandHexString()
        {
            string set1                     = Commands.DATASETNOTSEND;
            string set2                     = Commands.DATASETNOTSEND;
            string set3                     = Commands.DATASETNOTSEND;
            string set4                     = Commands.DATASETNOTSEND;
            // The rate box allows 40 to 65535, so four hex digits always suffice: 1500 becomes
            // 05DC and 65535 becomes FFFF.
            string updateRate               = String.Format("{0:X4}", (uint)_nbUpdateRate.Value);

            // modify data sets
            if (_cbSet1.Checked) 
            { 
                set1 = Commands.DATASETSEND; 
            }
            if (_cbSet2.Checked) 
            { 
                set2 = Commands.DATASETSEND; 
            }
            if (_cbSet3.Checked) 
            { 
                set3 = Commands.DATASETSEND; 
            }
            if(_cbSet4.Checked) 
            { 
                set4 = Commands.DATASETSEND; 
            }

            // modify UpdateRate
            if (_rbUpdateCos.Checked)
            {
                // In COS-only mode the not-sent marker replaces the rate field, whatever value the
                // rate box holds.
                updateRate = Commands.DATASETNOTSEND;
            }

            var cmd = Commands.E1 + 
                      set1 + 
                      set2 + 
                      set3 + 
                      set4 +
                      updateRate;

            WriteMessage(cmd);
        }

        private void _cbSet1_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _cbSet2_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _cbSet3_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _cbSet4_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _nbUpdateRate_ValueChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _nbUpdateRate_KeyUp(object sender, KeyEventArgs e)
        {
            BuildCommandHexString();
        }

        /// <summary>
        /// Only this radio button has a handler. Choosing the other button unchecks this one, so
        /// that path also lands here, enables the rate box and rebuilds the string.
        /// </summary>
        private void _rbUpdateCos_CheckedChanged(object sender, EventArgs e)
        {
            if (_rbUpdateCos.Checked)
            {
                _nbUpdateRate.Enabled = false;
            }
            else
            {
                _nbUpdateRate.Enabled = true;
            }

            BuildCommandHexString();
        }
    }
}
