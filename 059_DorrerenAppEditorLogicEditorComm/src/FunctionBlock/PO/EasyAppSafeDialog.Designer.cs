namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO
{
    partial class EasyAppSafeDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button _button_Cancel;
        private System.Windows.Forms.Button _button_Ok;
        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown _numeric_Version;
        private System.Windows.Forms.NumericUpDown _numeric_ID;
        private System.Windows.Forms.TextBox _tb_resultingGuid;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this._button_Cancel = new System.Windows.Forms.Button();
            this._button_Ok = new System.Windows.Forms.Button();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._numeric_Version = new System.Windows.Forms.NumericUpDown();
            this._numeric_ID = new System.Windows.Forms.NumericUpDown();
            this._tb_resultingGuid = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this._numeric_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numeric_ID)).BeginInit();
            this.SuspendLayout();
            // 
            // _button_Cancel
            // 
            this._button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._button_Cancel.Location = new System.Drawing.Point(241, 167);
            this._button_Cancel.Name = "_button_Cancel";
            this._genericLocalizer.SetProperty(this._button_Cancel, "Text");
            this._genericLocalizer.SetResourceId(this._button_Cancel, "cl0AppGenLeEditorCancelButton");
            this._button_Cancel.Size = new System.Drawing.Size(82, 23);
            this._button_Cancel.TabIndex = 9;
            this._button_Cancel.Text = "cl0AppGenLeEditorCancelButton";
            this._button_Cancel.UseVisualStyleBackColor = true;
            // 
            // _button_Ok
            // 
            this._button_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._button_Ok.Location = new System.Drawing.Point(122, 167);
            this._button_Ok.Name = "_button_Ok";
            this._genericLocalizer.SetProperty(this._button_Ok, "Text");
            this._genericLocalizer.SetResourceId(this._button_Ok, "cl0AppGenLeEditorOkButton");
            this._button_Ok.Size = new System.Drawing.Size(84, 23);
            this._button_Ok.TabIndex = 8;
            this._button_Ok.Text = "cl0AppGenLeEditorOkButton";
            this._button_Ok.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Easy App ID:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Easy App Version:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Easy App Guid:";
            // 
            // _numeric_Version
            // 
            this._numeric_Version.Location = new System.Drawing.Point(122, 65);
            this._numeric_Version.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._numeric_Version.Name = "_numeric_Version";
            this._numeric_Version.Size = new System.Drawing.Size(69, 20);
            this._numeric_Version.TabIndex = 14;
            this._numeric_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._numeric_Version.ValueChanged += new System.EventHandler(this.NumericUpDownValueChanged);
            // 
            // _numeric_ID
            // 
            this._numeric_ID.Location = new System.Drawing.Point(122, 29);
            this._numeric_ID.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._numeric_ID.Name = "_numeric_ID";
            this._numeric_ID.Size = new System.Drawing.Size(69, 20);
            this._numeric_ID.TabIndex = 15;
            this._numeric_ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._numeric_ID.ValueChanged += new System.EventHandler(this.NumericUpDownValueChanged);
            // 
            // _tb_resultingGuid
            // 
            this._tb_resultingGuid.Location = new System.Drawing.Point(122, 107);
            this._tb_resultingGuid.Name = "_tb_resultingGuid";
            this._tb_resultingGuid.ReadOnly = true;
            this._tb_resultingGuid.Size = new System.Drawing.Size(220, 20);
            this._tb_resultingGuid.TabIndex = 16;
            this._tb_resultingGuid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EasyAppSafeDialog
            // 
            this.AcceptButton = this._button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._button_Cancel;
            this.ClientSize = new System.Drawing.Size(354, 202);
            this.Controls.Add(this._tb_resultingGuid);
            this.Controls.Add(this._numeric_ID);
            this.Controls.Add(this._numeric_Version);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._button_Cancel);
            this.Controls.Add(this._button_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EasyAppSafeDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EasyAppSafeDialog";
            ((System.ComponentModel.ISupportInitialize)(this._numeric_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numeric_ID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
