namespace BelteVex.FSTagNameManager.UI
{
    partial class InfoArea
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._pbImage = new System.Windows.Forms.PictureBox();
            this._lblMessage = new System.Windows.Forms.Label();
            this._textLocalizer = new Dorreren.ResourceManagement.TextLocalizer(this.components);
            this._images = new BelteVex.FSTagNameManager.Properties.ImageResourceHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // _pbImage
            // 
            this._pbImage.Location = new System.Drawing.Point(25, 24);
            this._pbImage.Name = "_pbImage";
            this._pbImage.Size = new System.Drawing.Size(48, 48);
            this._pbImage.TabIndex = 0;
            this._pbImage.TabStop = false;
            // 
            // _lblMessage
            // 
            this._lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lblMessage.Location = new System.Drawing.Point(79, 37);
            this._lblMessage.Name = "_lblMessage";
            this._textLocalizer.SetResourceId(this._lblMessage, "cl0InfoForTree");
            this._lblMessage.Size = new System.Drawing.Size(659, 290);
            this._lblMessage.TabIndex = 1;
            this._lblMessage.Text = "cl0InfoForTree";
            // 
            // InfoArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this._lblMessage);
            this.Controls.Add(this._pbImage);
            this.Name = "InfoArea";
            this.Size = new System.Drawing.Size(754, 343);
            ((System.ComponentModel.ISupportInitialize)(this._pbImage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox _pbImage;
        private System.Windows.Forms.Label _lblMessage;
        private Dorreren.ResourceManagement.TextLocalizer _textLocalizer;
        private BelteVex.FSTagNameManager.Properties.ImageResourceHelper _images;
    }
}
