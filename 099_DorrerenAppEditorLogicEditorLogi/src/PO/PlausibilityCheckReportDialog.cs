/*
 * A dialog that shows a plausibility-check report as HTML in an embedded browser control, with one
 * close button. The constructor first builds the controls. It then gives the localizer the shared
 * resource package, which it uses to look up the resource ids assigned to the close button and the
 * window title. The button's only handler copies that button's DialogResult to the form and closes
 * it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Dorreren.ResourceManagement;

using Dorreren.AppEditor.LogicEditor.LogicEditor.Properties;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;


namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
	internal sealed class PlausibilityCheckReportDialog : Form
	{
		#region Fields
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
        private Norvatec.Dorreren.Misc.UIControls.FSWebBrowser _webBrowser;
        private Dorreren.ResourceManagement.GenericLocalizer _textLocalizer;
        private Button _btnClose;
		#endregion

		#region Constructors and destructor

		public PlausibilityCheckReportDialog()
			: base()
		{
			InitializeComponent();

            // This must come after InitializeComponent, because that call creates _textLocalizer;
            // assigning it earlier would hit a null field.
            _textLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;
		}
		#endregion

        #region Properties 

        /// <summary>
        /// Gets/sets the HTML report which is displayed 
        /// as the HTML document.
        /// </summary>
        [DefaultValue(null)]
        [Category("Data")]
        [Description("The report that's displayed as a HTML-document.")]
        public string ReportHtml
        {
            get
            {
                // The report is not kept in the dialog itself: both the getter and the setter go
                // straight to the browser's DocumentText.
                return _webBrowser.DocumentText;
            }
            set
            {
                _webBrowser.DocumentText = value;
            }
        }

        #endregion

        #region Methods 

        private void AnyButton_Click(object sender, EventArgs e)
        {
            // The cast assumes only Buttons are wired to this handler. For _btnClose the result
            // becomes Cancel, as set in the designer code, before the form closes.
            Button button = (Button)sender;

            DialogResult = button.DialogResult;

            Close();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._webBrowser = new Norvatec.Dorreren.Misc.UIControls.FSWebBrowser();
            this._textLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this._webBrowser.Location = new System.Drawing.Point(12, 12);
            this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.Size = new System.Drawing.Size(718, 519);
            this._webBrowser.TabIndex = 0;
            // 
            // _btnClose
            // 
            this._btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnClose.Location = new System.Drawing.Point(655, 550);
            this._btnClose.Name = "_btnClose";
            this._textLocalizer.SetProperty(this._btnClose, "Text");
            this._textLocalizer.SetResourceId(this._btnClose, "cl0AppGenLeEditorCloseButton");
            this._btnClose.Size = new System.Drawing.Size(75, 23);
            this._btnClose.TabIndex = 1;
            this._btnClose.Text = "cl0AppGenLeEditorCloseButton";
            this._btnClose.UseVisualStyleBackColor = true;
            this._btnClose.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // PlausibilityCheckReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 576);
            this.Controls.Add(this._btnClose);
            this.Controls.Add(this._webBrowser);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "PlausibilityCheckReportDialog";
            this._textLocalizer.SetProperty(this, "Text");
            this._textLocalizer.SetResourceId(this, "cl0AppGenLePlausibilityCheckReport");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cl0AppGenLePlausibilityCheckReport";
            this.ResumeLayout(false);

        }

		#endregion
    }
}
