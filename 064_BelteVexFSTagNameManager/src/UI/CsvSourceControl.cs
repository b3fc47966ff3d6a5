// Missing from the first commit; written from its caller (TagNameManagerUI, pane "CSV source") and the ids of the
// part's resource helper (cb0ChooseCsvSource, cl0CsvSourceTitle, cl0CsvSeparator, cl0TnmCsvSourceFileMask,
// cl0TnmErrorInLoadCsvSource).
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using BelteVex.FSTagNameManager.Properties;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.UI
{
    /// <summary>
    /// The CSV source pane: the user loads a CSV file of names (split at the separator shown) and
    /// drags a name from the list onto a tag name box (DropTextBox).
    /// </summary>
    internal sealed class CsvSourceControl : UserControl
    {
        private readonly Label _lblTitle = new Label();
        private readonly Button _btnChoose = new Button();
        private readonly Label _lblSeparator = new Label();
        private readonly TextBox _txtSeparator = new TextBox();
        private readonly ListBox _lstNames = new ListBox();
        private readonly OpenFileDialog _dlgOpen = new OpenFileDialog();
        /// <summary>
        /// Disposed in Dispose together with the open dialog. Neither is in Controls, so the base
        /// class's disposal of child controls does not reach them.
        /// </summary>
        private readonly Dorreren.ResourceManagement.TextLocalizer _textLocalizer = new Dorreren.ResourceManagement.TextLocalizer();

        public CsvSourceControl()
        {
            _textLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            _lblTitle.SetBounds(3, 6, 300, 18);
            _textLocalizer.SetResourceId(_lblTitle, ResourceHelper.ResourceIds.cl0CsvSourceTitle);
            _btnChoose.SetBounds(3, 28, 150, 23);
            _textLocalizer.SetResourceId(_btnChoose, ResourceHelper.ResourceIds.cb0ChooseCsvSource);
            _btnChoose.Click += BtnChoose_Click;
            _lblSeparator.SetBounds(160, 32, 90, 18);
            _textLocalizer.SetResourceId(_lblSeparator, ResourceHelper.ResourceIds.cl0CsvSeparator);
            _txtSeparator.SetBounds(255, 29, 30, 20);
            // This is the same default as the fallback in LoadCsvSource, so an emptied box splits
            // like one holding ";".
            _txtSeparator.Text = ";";
            _lstNames.SetBounds(3, 56, 300, 200);
            _lstNames.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // With IntegralHeight off, the list may end partway through a row, so the four-side
            // anchor can size it exactly to the control.
            _lstNames.IntegralHeight = false;
            // A left press on an item starts a drag that a DropTextBox can take.
            _lstNames.MouseDown += LstNames_MouseDown;
            _dlgOpen.SetFilter(ResourceHelper.cl0TnmCsvSourceFileMask, "CSV Files|*.csv|All files|*.*");

            Controls.AddRange(new Control[] { _lblTitle, _btnChoose, _lblSeparator, _txtSeparator, _lstNames });
        }

        /// <summary>
        /// Fills the list with every non-empty field of the file, in file order.
        /// </summary>
        public void LoadCsvSource(string filePath)
        {
            // The separator is a whole string and may have several characters. An empty box falls
            // back to ";".
            string separator = string.IsNullOrEmpty(_txtSeparator.Text) ? ";" : _txtSeparator.Text;
            // Each line is split and each field is trimmed of whitespace and then of quotes at its
            // ends; empty fields are dropped. For example, the line "Anna"; Bob ;; gives Anna and
            // Bob. The whole file is read before the list is touched, so a read that throws leaves
            // the previous names shown.
            string[] names = File.ReadAllLines(filePath, Encoding.Default)
                .SelectMany(line => line.Split(new[] { separator }, StringSplitOptions.None))
                .Select(field => field.Trim().Trim('"'))
                .Where(field => field.Length > 0)
                .ToArray();

            // BeginUpdate and EndUpdate hold back repainting while the list is replaced.
            _lstNames.BeginUpdate();
            _lstNames.Items.Clear();
            _lstNames.Items.AddRange(names);
            _lstNames.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _dlgOpen.Dispose();
                _textLocalizer.Dispose();
            }

            base.Dispose(disposing);
        }

        private void BtnChoose_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the list as it was.
            if (_dlgOpen.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            try
            {
                LoadCsvSource(_dlgOpen.FileName);
            }
            catch (Exception ex)
            {
                // Any failure while reading is shown as the localized message followed by the
                // exception text, and the list keeps its previous names.
                MBox.Error(this, ResourceHelper.cl0TnmErrorInLoadCsvSource + "\n" + ex.Message, ex);
            }
        }

        private void LstNames_MouseDown(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives NoMatches below the last item, so presses on empty space start
            // no drag, and neither do presses with other buttons.
            int index = _lstNames.IndexFromPoint(e.Location);
            if (e.Button == MouseButtons.Left && index != ListBox.NoMatches)
            {
                // Copy is the effect DropTextBox grants to a text drop on an editable box, and a
                // dragged string is text data.
                _lstNames.DoDragDrop((string)_lstNames.Items[index], DragDropEffects.Copy);
            }
        }
    }
}
