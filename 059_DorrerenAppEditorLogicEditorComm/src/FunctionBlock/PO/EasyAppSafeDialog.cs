/*
 * A dialog where the user picks an ID and a version, each from 0 to 255, and sees a Guid built
 * from them. The Guid is recomputed on construction and on every value change, and CalculatedGuid
 * returns the latest one.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO
{
    public partial class EasyAppSafeDialog : System.Windows.Forms.Form
    {
        private System.Guid _guid;

        public EasyAppSafeDialog()
        {
            this.InitializeComponent();
            this._genericLocalizer.ResourcePackage = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.ResourcePackage;


            this.CalculateGuid();
        }

        private void NumericUpDownValueChanged(object sender, System.EventArgs e)
        {
            this.CalculateGuid();
        }

        /// <summary>
        /// The Guid constructor reads the first four bytes as a little-endian integer, so ID 3 with
        /// version 1 gives text starting with "00000103".
        /// </summary>
        private void CalculateGuid()
        {
            byte[] bytes = new byte[16];
            bytes[15] = 128;
            bytes[0] = (byte)this._numeric_ID.Value;
            bytes[1] = (byte)this._numeric_Version.Value;
            this._guid = new System.Guid(bytes);

            this._tb_resultingGuid.Text = this._guid.ToString();
        }

        public System.Guid CalculatedGuid { get { return this._guid; } }
    }
}
