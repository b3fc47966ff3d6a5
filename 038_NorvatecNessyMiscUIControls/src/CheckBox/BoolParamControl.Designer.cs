using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.CheckBox 
{
    partial class BoolParamControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._btnDisable = new System.Windows.Forms.CheckBox();
            this._btnEnable = new System.Windows.Forms.CheckBox();
            this._pnl = new System.Windows.Forms.TableLayoutPanel();
            this._chkValue = new Norvatec.Nessy.Misc.UIControls.CheckBox.DefaultCheckBox();
            this._pnlContent = new System.Windows.Forms.Panel();
            this._lblText = new System.Windows.Forms.Label();
            this._pnl.SuspendLayout();
            this._pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnDisable
            // 
            this._btnDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnDisable.Appearance = System.Windows.Forms.Appearance.Button;
            this._btnDisable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._btnDisable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._btnDisable.Location = new System.Drawing.Point(213, 0);
            this._btnDisable.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this._btnDisable.MaximumSize = new System.Drawing.Size(34, 34);
            this._btnDisable.Name = "_btnDisable";
            this._btnDisable.Size = new System.Drawing.Size(34, 34);
            this._btnDisable.TabIndex = 1;
            this._btnDisable.UseVisualStyleBackColor = true;
            this._btnDisable.Click += new System.EventHandler(this.BtnDisable_Click);
            // 
            // _btnEnable
            // 
            this._btnEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this._btnEnable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._btnEnable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._btnEnable.Location = new System.Drawing.Point(264, 0);
            this._btnEnable.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this._btnEnable.MaximumSize = new System.Drawing.Size(34, 34);
            this._btnEnable.Name = "_btnEnable";
            this._btnEnable.Size = new System.Drawing.Size(34, 34);
            this._btnEnable.TabIndex = 2;
            this._btnEnable.UseVisualStyleBackColor = true;
            this._btnEnable.Click += new System.EventHandler(this.BtnEnable_Click);
            // 
            // _pnl
            // 
            this._pnl.AutoSize = true;
            this._pnl.ColumnCount = 3;
            this._pnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._pnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._pnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this._pnl.Controls.Add(this._pnlContent, 0, 0);
            this._pnl.Controls.Add(this._btnEnable, 2, 0);
            this._pnl.Controls.Add(this._btnDisable, 1, 0);
            this._pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnl.Location = new System.Drawing.Point(0, 0);
            this._pnl.Margin = new System.Windows.Forms.Padding(2);
            this._pnl.Name = "_pnl";
            this._pnl.RowCount = 1;
            this._pnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._pnl.Size = new System.Drawing.Size(303, 35);
            this._pnl.TabIndex = 3;
            // 
            // _chkValue
            // 
            this._chkValue.AutoEllipsis = true;
            this._chkValue.Checked = true;
            this._chkValue.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this._chkValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chkValue.Location = new System.Drawing.Point(0, 0);
            this._chkValue.Name = "_chkValue";
            this._chkValue.Size = new System.Drawing.Size(210, 35);
            this._chkValue.TabIndex = 0;
            this._chkValue.UseVisualStyleBackColor = false;
            this._chkValue.Click += new System.EventHandler(this.ChkValue_Click);
            //
            // _pnlContent
            // 
            this._pnlContent.Controls.Add(this._chkValue);
            this._pnlContent.Controls.Add(this._lblText);
            this._pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlContent.Location = new System.Drawing.Point(0, 0);
            this._pnlContent.Margin = new System.Windows.Forms.Padding(0);
            this._pnlContent.Name = "_pnlContent";
            this._pnlContent.Size = new System.Drawing.Size(210, 35);
            this._pnlContent.TabIndex = 3;
            // 
            // _lblText
            // 
            this._lblText.AutoEllipsis = true;
            this._lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblText.Location = new System.Drawing.Point(0, 0);
            this._lblText.Name = "_lblText";
            this._lblText.Size = new System.Drawing.Size(210, 35);
            this._lblText.TabIndex = 1;
            this._lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblText.Visible = false;
            
            // 
            // BoolParamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnl);
            this.Name = "BoolParamControl";
            this.Size = new System.Drawing.Size(303, 35);
            this._pnl.ResumeLayout(false);
            this._pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DefaultCheckBox _chkValue;
        private System.Windows.Forms.CheckBox _btnEnable;
        private System.Windows.Forms.CheckBox _btnDisable;
        private TableLayoutPanel _pnl;
        private Panel _pnlContent;
        private Label _lblText;
    }
}
