// Missing from the first commit; written from their callers (EditorViewPagePO, EditorAreaModule): the small dialogs
// that ask for the name of a page, a group pin or a jump address, or let the user pick a jump address, in their
// plainest working form (one input, OK and Cancel).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    /// <summary>
    /// A dialog with one input control above OK and Cancel.
    /// </summary>
    internal class NameDialog : Form
    {
        protected NameDialog(string title, Control input)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(300, 62);
            input.Dock = DockStyle.Top;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Left };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.AddRange(new Control[] { buttons, input });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>
    /// Asks for the label of a new source jump address.
    /// </summary>
    internal class CreateJumpAddressPO : NameDialog
    {
        private readonly TextBox _label;

        public CreateJumpAddressPO() : this(new TextBox())
        {
        }

        private CreateJumpAddressPO(TextBox label) : base(ResourceHelper.cl0AppGenLeEditorCreateJumpAddressDialogTitle, label)
        {
            _label = label;
        }

        public string GetJumpAddressLabel()
        {
            return _label.Text.Trim();
        }
    }

    /// <summary>
    /// Lets the user pick the source jump address a destination refers to.
    /// </summary>
    internal class SelectJumpAddressPO : NameDialog
    {
        private readonly ComboBox _labels;

        public SelectJumpAddressPO() : this(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        private SelectJumpAddressPO(ComboBox labels) : base(ResourceHelper.cl0AppGenLeEditorSelectJumpAddressDialogTitle, labels)
        {
            _labels = labels;
        }

        public void SetItemsList(IList<string> labels)
        {
            _labels.Items.Clear();
            foreach (string label in labels)
                _labels.Items.Add(label);
            if (_labels.Items.Count > 0)
                _labels.SelectedIndex = 0;
        }

        public string GetJumpAddressLabel()
        {
            return _labels.SelectedItem as string ?? string.Empty;
        }
    }

    /// <summary>
    /// Asks for a new name, prefilled with the current one.
    /// </summary>
    internal class RenameDialog : NameDialog
    {
        private readonly TextBox _name;

        protected RenameDialog(string title) : this(title, new TextBox())
        {
        }

        private RenameDialog(string title, TextBox name) : base(title, name)
        {
            _name = name;
        }

        public string UserEnteredPageTitle
        {
            get { return _name.Text.Trim(); }
            set { _name.Text = value; }
        }
    }

    /// <summary>
    /// Asks for the new name of a page.
    /// </summary>
    internal class RenamePagePO : RenameDialog
    {
        public RenamePagePO() : base(ResourceHelper.cl0AppGenLeRenamePageDialogTitle)
        {
        }
    }

    /// <summary>
    /// Asks for the new name of a group's input or output or of a jump address.
    /// </summary>
    internal class ChangeInOutNamePO : RenameDialog
    {
        public enum RenameMode
        {
            GroupedFbInOut,
            JumpAddress
        }

        public ChangeInOutNamePO(RenameMode mode)
            : base(mode == RenameMode.JumpAddress ? ResourceHelper.cl0AppGenLeSetNewJumpAddressTagNameDialogTitle : ResourceHelper.cl0AppGenLeSetNewInOutNameDialogTitle)
        {
        }
    }
}
