/*
 * A fixed-size WinForms dialog with three rows: a header row with an icon and a read-only title, a
 * text box for the editable title, and OK and Cancel buttons. The three properties are its only
 * way in and out: PiTitle and IconImage fill the header, and UserEnteredPiTitle holds the edited
 * text. Enter and Escape close it with OK or Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ProcessImage
{
    /// <summary>
    /// The lost dialog that renames a process image bit, in its plainest form (written from ProcessImageProvider.RenameBit):
    /// the bit's icon and fixed name, and a box for the user's tag name.
    /// </summary>
    internal sealed class RenamePiBitPO : Form
    {
        private readonly PictureBox _icon = new PictureBox { Dock = DockStyle.Left, Width = 24, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Label _piTitle = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox _userTitle = new TextBox { Dock = DockStyle.Top };

        public RenamePiBitPO()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(300, 80);
            var title = new Panel { Dock = DockStyle.Top, Height = 24 };
            // Docking runs from the last-added control back to the first, so the icon takes the
            // left 24 pixels and the Fill label takes what is left.
            title.Controls.AddRange(new Control[] { _piTitle, _icon });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Left };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            // Here too the last-added control docks first: the title panel takes the top 24
            // pixels, the buttons the bottom 28, and the text box docks Top under the title.
            // Reordering this array moves the rows.
            Controls.AddRange(new Control[] { _userTitle, buttons, title });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string UserEnteredPiTitle
        {
            get { return _userTitle.Text; }
            set { _userTitle.Text = value; }
        }

        public string PiTitle
        {
            get { return _piTitle.Text; }
            // One value serves as both the header label and the window caption.
            set { _piTitle.Text = Text = value; }
        }

        public Image IconImage
        {
            get { return _icon.Image; }
            set { _icon.Image = value; }
        }
    }
}
