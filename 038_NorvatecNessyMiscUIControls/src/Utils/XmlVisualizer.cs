/*
 * Form that shows XML in a read-only text box; the pretty-print button rewrites that text through
 * the Xml property.
 */
using System;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls.Utils
{
    public partial class XmlVisualizer : Form
    {
        public XmlVisualizer()
        {
            InitializeComponent();
        }

        public string Xml
        {
            get { return _txtXml.Text; }
            set { _txtXml.Text = value; }
        }

        private void BtnPrettyPrint_Click(object sender, EventArgs e)
        {
            PrettyPrintXml();
        }

        public void PrettyPrintXml()
        {
            try
            {
                // If formatting throws, Xml keeps its old text and the exception message is shown
                // instead.
                Xml = Xml.PrettyPrintXml();

            }
            catch (Exception ex)
            {
                MBox.Error(this, ex.Message, ex);
            }
        }
    }
}
