/*
 * Builds a command hex string from four check boxes and raises WriteMessage with it. Ticking or
 * clearing any box rebuilds and raises it again, and so does ShowCommand.
 */
using System;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class ReadInputControl : UserControl, IIOProvider
    {
        public ReadInputControl()
        {
            InitializeComponent();
        }

        public void ShowCommand()
        {
            BuildCommandHexString();
        }

        /// <summary>
        /// The message is Commands.F1 followed by one field per set, in order Set1 to Set4. A
        /// ticked box gives "0001" and a cleared one Commands.DATASETNOTSEND, so with only Set2
        /// ticked the string is F1, DATASETNOTSEND, "0001", DATASETNOTSEND, DATASETNOTSEND.
        /// </summary>
        private void BuildCommandHexString()
        {
            var set1 = Commands.DATASETNOTSEND;
            var set2 = Commands.DATASETNOTSEND;
            var set3 = Commands.DATASETNOTSEND;
            var set4 = Commands.DATASETNOTSEND;

            if (_cbSet1.Checked) { set1 = "0001"; }
            if (_cbSet2.Checked) { set2 = "0001"; }
            if (_cbSet3.Checked) { set3 = "0001"; }
            if (_cbSet4.Checked) { set4 = "0001"; }

            var message = Commands.F1 + set1 + set2 + set3 + set4;

            WriteMessage(message);
        }

        public event WriteMessageEventHandler WriteMessage;

        private void _cbSet1_CheckedChanged(object sender, EventArgs e) { BuildCommandHexString(); }

        private void _cbSet2_CheckedChanged(object sender, EventArgs e) { BuildCommandHexString(); }

        private void _cbSet3_CheckedChanged(object sender, EventArgs e) { BuildCommandHexString(); }

        private void _cbSet4_CheckedChanged(object sender, EventArgs e) { BuildCommandHexString(); }
    }
}
