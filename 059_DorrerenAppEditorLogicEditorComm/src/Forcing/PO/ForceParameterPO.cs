/*
 * Asks the user how long forcing should last. The dialog shows an HTML info page built from a
 * resource template, plus a combo box that offers preset minute counts and also accepts typed
 * digits. _comboBoxMinutes_KeyPress and IsValueInRange keep typed text within 1 to 60 minutes.
 * ForcingTimeInMs converts the text to milliseconds, clamped to the same range. OK and Cancel
 * carry the matching DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Dorreren.ResourceManagement;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.Reporting.Infrastructure;
using Norvatec.Dorreren.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.Common.Forcing.PO
{
    public class ForceParameterPO : Form
    {
        #region Konstanten (private)
        /// <summary>
        /// Name under which ReportTemplate looks up the HTML template in the resource package.
        /// </summary>
        private const string ForcingInfoHtml = "Dorreren.AppEditor.LogicEditor.Common.Forcing.PO.ForcingInfo.html";

        private const int MaxMinutes = 60;
        private const int MinMinutes = 1;
        #endregion

        private TextLocalizer _textLocalizer;
        private Button buttonOk;
        private Button buttonCancel;
        private ComboBox _comboBoxMinutes;
        private Label label1;
        private FSWebBrowser _fsWebBrowser;

        public ForceParameterPO()
        {
            // InitializeComponent creates _textLocalizer, so its resource package can only be set
            // afterwards.
            InitializeComponent();

            _textLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            // Index 0 is the "1" item, so the dialog starts at one minute.
            this._comboBoxMinutes.SelectedIndex = 0;

            ReportHtml = GetHtmlInfoAsString();
        }

        [Description("The report that's displayed as a HTML-document.")]
        [Category("Data")]
        [DefaultValue(null)]
        public string ReportHtml
        {
            get { return _fsWebBrowser.DocumentText; }
            set
            {
                _fsWebBrowser.DocumentText = value;
            }
        }

        public long ForcingTimeInMs
        {
            get
            {
                try
                {
                    // Example: "5" gives 5 * 60 * 1000 = 300000 ms. Values outside 1 to 60 minutes
                    // are clamped, so "90" (5400000 ms) returns 3600000.
                    long forcingTimeInMs = Convert.ToInt64(this._comboBoxMinutes.Text); // minutes
                    forcingTimeInMs *= 60; // seconds
                    forcingTimeInMs *= 1000; // ms

                    if (forcingTimeInMs < 60000)
                    {
                        return 60000; // 1 minute
                    }

                    if (forcingTimeInMs > 3600000)
                    {
                        return 3600000; // 60 minutes
                    }

                    return forcingTimeInMs;
                }
                catch (Exception)
                {
                    // Empty or non-numeric text makes Convert.ToInt64 throw, and the property then
                    // falls back to one minute.
                    return 60000; // 1 minute
                }
            }
        }

        private static string GetHtmlInfoAsString()
        {
            // The picture is written to a temporary file, and its placeholder is filled only if a
            // file name comes back. The header and text come from localized resource strings.
            ReportTemplate reportFile = new ReportTemplate(ForcingInfoHtml, ResourceHelper.ResourcePackage);
            // picture
            using (System.Drawing.Bitmap bitmap = ImageResourceHelper.LogicEditorForcingInfoHtmlPic1)
            {
                string pictureFilename = ReportHelper.SaveTemporaryImage(bitmap);
                if (!String.IsNullOrEmpty(pictureFilename))
                {
                    reportFile.FillVariable("<!-- $Picture1$ -->", pictureFilename, false);
                }
            }
            // parameter
            reportFile.FillVariable("<!-- $Header1$ -->", ResourceHelper.cl0AppGenLeForcingInfoHtmlHeader1, false);
            reportFile.FillVariable("<!-- $Text1$ -->", ResourceHelper.cl0AppGenLeForcingInfoHtmlText1, false);

            return reportFile.ToString();
        }

        /// <summary>
        /// Filters keys in the minute box. Full-width characters are mapped to ASCII first, and
        /// Backspace always passes. Any other key is swallowed when the text already has 6
        /// characters, when the key is not 0-9, or when the text with the key appended falls
        /// outside 1 to 60 minutes. Example: with "6" in the box, "1" is refused because "61" is
        /// 3660000 ms; on an empty box, "0" is refused.
        /// </summary>
        private void _comboBoxMinutes_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyAscii = -1;
            if (CommonFunctions.GetAsciiAlphanumericFromFullWidthChar(e.KeyChar, ref keyAscii))
            {
                e.KeyChar = (char)keyAscii;
            }

            if (e.KeyChar.ToString() == ((char)System.Windows.Forms.Keys.Back).ToString())
            {
                e.Handled = false;
                return;
            }

            if (this._comboBoxMinutes.Text.Length >= 6)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
                return;
            }

            if (!IsValueInRange(this._comboBoxMinutes.Text + e.KeyChar.ToString()))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Uses the same arithmetic as ForcingTimeInMs, but out-of-range or unparsable text yields
        /// false instead of a clamped value, so KeyPress can refuse the key.
        /// </summary>
        private bool IsValueInRange(string value)
        {
            try
            {
                long forcingTimeInMs = Convert.ToInt64(value); // minutes
                forcingTimeInMs *= 60; // seconds
                forcingTimeInMs *= 1000; // ms

                if (forcingTimeInMs < 60000)
                {
                    return false; // 1 minute
                }

                if (forcingTimeInMs > 3600000)
                {
                    return false; // 60 minutes
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region IDisposable Overrides
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._textLocalizer = new Dorreren.ResourceManagement.TextLocalizer(this.components);
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this._comboBoxMinutes = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this._fsWebBrowser = new Norvatec.Dorreren.Misc.UIControls.FSWebBrowser();
            this.SuspendLayout();
            //
            // buttonOk
            //
            this.buttonOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(245, 351);
            this.buttonOk.Name = "buttonOk";
            this._textLocalizer.SetResourceId(this.buttonOk, "cl0AppGenLeEditorOkButton");
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            //
            // buttonCancel
            //
            this.buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(338, 351);
            this.buttonCancel.Name = "buttonCancel";
            this._textLocalizer.SetResourceId(this.buttonCancel, "cl0AppGenLeEditorCancelButton");
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // _comboBoxMinutes
            //
            this._comboBoxMinutes.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._comboBoxMinutes.FormattingEnabled = true;
            this._comboBoxMinutes.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "10",
            "15",
            "30",
            "60"});
            this._comboBoxMinutes.Location = new System.Drawing.Point(245, 310);
            this._comboBoxMinutes.Name = "_comboBoxMinutes";
            this._comboBoxMinutes.Size = new System.Drawing.Size(168, 21);
            this._comboBoxMinutes.TabIndex = 2;
            this._comboBoxMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._comboBoxMinutes_KeyPress);
            //
            // label1
            //
            this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(12, 313);
            this.label1.Name = "label1";
            this._textLocalizer.SetResourceId(this.label1, "cl0AppGenLeEditorAreaForceModeDeviceForceModeTime");
            this.label1.Size = new System.Drawing.Size(216, 34);
            this.label1.TabIndex = 3;
            this.label1.Text = "cl0AppGenLeEditorAreaForceModeDeviceForceModeTime";
            //
            // _fsWebBrowser
            //
            this._fsWebBrowser.AllowNavigation = false;
            this._fsWebBrowser.AllowWebBrowserDrop = false;
            this._fsWebBrowser.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this._fsWebBrowser.CausesValidation = false;
            this._fsWebBrowser.Location = new System.Drawing.Point(12, 12);
            this._fsWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._fsWebBrowser.Name = "_fsWebBrowser";
            this._fsWebBrowser.Size = new System.Drawing.Size(401, 279);
            this._fsWebBrowser.TabIndex = 4;
            this._fsWebBrowser.Url = new System.Uri("", System.UriKind.Relative);
            //
            // ForceParameterPO
            //
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(425, 386);
            this.Controls.Add(this._fsWebBrowser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._comboBoxMinutes);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForceParameterPO";
            this._textLocalizer.SetResourceId(this, "cl0AppGenLeForceParamterDialogTitle");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cl0AppGenLeForceParamterDialogTitle";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
