/*
 * Shows a fixed-size dialog with a masked password box, OK and Cancel buttons, and a label and
 * title registered for localization. The buttons set DialogResult to OK or Cancel, and Enter and
 * Escape trigger them through AcceptButton and CancelButton. The caller reads the typed text
 * through EnteredPassword.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.ResourceManagement;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.Common.PO
{
    //======================================================================================
    #region PasswordDialog

    /// <summary>
    /// This class implements the dialog box which is used for password entry.
    /// </summary>
    public class PasswordDialog : Form
    {
        #region Constructors and Destructors

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        public PasswordDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the localizer instance is only created
            // there; assigning earlier would hit a null field.
            _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Public property which will be used to read the password entered by the
        /// user.
        /// </summary>
        public string EnteredPassword
        {
            // Returns the raw typed text, which is empty if nothing was entered and at most 64
            // characters because of the box's MaxLength.
            get { return this._textBox_Password.Text; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Fields

        private IContainer components;
        private GenericLocalizer _genericLocalizer;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach the box directly,
        /// not only through EnteredPassword.
        /// </summary>
        internal TextBox _textBox_Password;
        private Label _label_Password;
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this._textBox_Password = new System.Windows.Forms.TextBox();
            this._label_Password = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(161, 74);
            this.buttonOK.Name = "buttonOK";

            this._genericLocalizer.SetProperty(this.buttonOK, "Text");
            this._genericLocalizer.SetResourceId(this.buttonOK, "cl0AppGenLeEditorOkButton");

            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "cl0AppGenLeEditorOkButton";
            this.buttonOK.UseVisualStyleBackColor = true;
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(261, 74);
            this.buttonCancel.Name = "buttonCancel";

            this._genericLocalizer.SetProperty(this.buttonCancel, "Text");
            this._genericLocalizer.SetResourceId(this.buttonCancel, "cl0AppGenLeEditorCancelButton");

            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "cl0AppGenLeEditorCancelButton";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            //_textBox_Password
            //
            this._textBox_Password.Location = new System.Drawing.Point(161, 28);
            this._textBox_Password.MaxLength = 64;
            this._textBox_Password.Name = "_textBox_Password";
            this._textBox_Password.Size = new System.Drawing.Size(175, 20);
            this._textBox_Password.TabIndex = 0;
            this._textBox_Password.UseSystemPasswordChar = true;
            //
            //_label_Password
            //
            this._label_Password.AutoEllipsis = true;
            this._label_Password.Location = new System.Drawing.Point(12, 31);
            this._label_Password.Name = "_label_Password";

            this._genericLocalizer.SetProperty(this._label_Password, "Text");
            this._genericLocalizer.SetResourceId(this._label_Password, "cl0AppGenLeGroupFunctionBlockPassword");

            this._label_Password.Size = new System.Drawing.Size(143, 17);
            this._label_Password.TabIndex = 2;
            this._label_Password.Text = "cl0AppGenLeGroupFunctionBlockPassword";
            //
            //PasswordDialog
            //
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(348, 109);
            this.Controls.Add(this._label_Password);
            this.Controls.Add(this._textBox_Password);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordDialog";

            this._genericLocalizer.SetProperty(this, "Text");
            this._genericLocalizer.SetResourceId(this, "cl0AppGenLeGroupFunctionBlockPasswordDialogTitle");

            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cl0AppGenLeGroupFunctionBlockPasswordDialogTitle";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    #endregion
}
