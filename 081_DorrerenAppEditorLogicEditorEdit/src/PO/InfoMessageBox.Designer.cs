namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    using System.Windows.Forms;
    using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

	/// <summary>
	/// Information dialog with an option to not show it again.
	/// </summary>
	public class InfoMessageBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        #region Member

        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.PictureBox _infoIcon;
        private System.Windows.Forms.Label _labelInfoText;
        private CheckBox _checkBoxShowItAgain;

	    #endregion

	    private InfoMessageBox(string message)
		{
			InitializeComponent();

            // Set ResourcePackage, that the translation works
            _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            _labelInfoText.Text = message;
            _infoIcon.Image = ImageResourceHelper.AppGen_InfoMessageLimitedFe.Clone() as System.Drawing.Image;

            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

        public bool ShowItAgain => !this._checkBoxShowItAgain.Checked;

        public static void ShowForMaxFEUsabilityReached(uint maxUsableInConfig, string feName)
        {
            InfoMessageBox.ShowForMaxFEUsabilityReached(Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(ResourceHelper.cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText, maxUsableInConfig, feName));
        }

        public static void ShowForMaxFEUsabilityReached(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            if (GlobalConfiguration.EditorAreaSettings.ShowMessageBoxIfFeUsabilityIsMaxed)
            {
                using (InfoMessageBox messageForm = new InfoMessageBox(message))
                {
                    messageForm.Text = ResourceHelper.cl_AppGen_UsabilityOfInsertableFeReachedDialogTitle;
                    messageForm.ShowDialog();

                    GlobalConfiguration.EditorAreaSettings.ShowMessageBoxIfFeUsabilityIsMaxed = messageForm.ShowItAgain;
                }
            }
        }


        public static void ShowForResourceUsageExceeded(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            if (GlobalConfiguration.EditorAreaSettings.ShowMessageBoxIfResourceUsageIsExceeded)
            {
                using (InfoMessageBox messageForm = new InfoMessageBox(message))
                {
                    messageForm.Text = ResourceHelper.cl_AppGen_UsabilityOfInsertableFeReachedDialogTitle;
                    messageForm.ShowDialog();
                    GlobalConfiguration.EditorAreaSettings.ShowMessageBoxIfResourceUsageIsExceeded = messageForm.ShowItAgain;
                }
            }
        }

        public void SetAlternativeText(string alternativeText)
        {
            this._labelInfoText.Text = alternativeText;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( this.components != null )
				{
                    this.components.Dispose();
				}
			}

		    if (_infoIcon.Image != null)
		    {
		        System.Drawing.Image image = this._infoIcon.Image;

		        this._infoIcon.Image = null;
                image.Dispose();
		    }

		    base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this.buttonOK = new System.Windows.Forms.Button();
            this._infoIcon = new System.Windows.Forms.PictureBox();
            this._labelInfoText = new System.Windows.Forms.Label();
            this._checkBoxShowItAgain = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._infoIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(342, 122);
            this.buttonOK.Name = "buttonOK";
            this._genericLocalizer.SetProperty(this.buttonOK, "Text");
            this._genericLocalizer.SetResourceId(this.buttonOK, "cl0AppGenLeEditorOkButton");
            this.buttonOK.Size = new System.Drawing.Size(92, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "Ok";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // _infoIcon
            // 
            this._infoIcon.Location = new System.Drawing.Point(12, 12);
            this._infoIcon.Name = "_infoIcon";
            this._infoIcon.Size = new System.Drawing.Size(32, 32);
            this._infoIcon.TabIndex = 2;
            this._infoIcon.TabStop = false;
            // 
            // _labelInfoText
            // 
            this._labelInfoText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._labelInfoText.AutoEllipsis = true;
            this._labelInfoText.Location = new System.Drawing.Point(59, 12);
            this._labelInfoText.Name = "_labelInfoText";
            this._labelInfoText.Size = new System.Drawing.Size(358, 88);
            this._labelInfoText.TabIndex = 3;
            this._labelInfoText.Text = "cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText";
            // 
            // _checkBoxShowItAgain
            // 
            this._checkBoxShowItAgain.AutoSize = true;
            this._checkBoxShowItAgain.Location = new System.Drawing.Point(12, 126);
            this._checkBoxShowItAgain.Name = "_checkBoxShowItAgain";
            this._genericLocalizer.SetProperty(this._checkBoxShowItAgain, "Text");
            this._genericLocalizer.SetResourceId(this._checkBoxShowItAgain, "cl_AppGen_DoNotShowAgain");
            this._checkBoxShowItAgain.Size = new System.Drawing.Size(170, 17);
            this._checkBoxShowItAgain.TabIndex = 4;
            this._checkBoxShowItAgain.Text = "cl_AppGen_DoNotShowAgain";
            this._checkBoxShowItAgain.UseVisualStyleBackColor = true;
            // 
            // InfoMessageBox
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 157);
            this.Controls.Add(this._checkBoxShowItAgain);
            this.Controls.Add(this._labelInfoText);
            this.Controls.Add(this._infoIcon);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Information";
            ((System.ComponentModel.ISupportInitialize)(this._infoIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
