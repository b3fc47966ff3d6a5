using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.CheckBox
{
    public partial class ValueParamControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._numericControl = new Norvatec.Nessy.Misc.UIControls.NumericControl();
            this._chkValue = new Norvatec.Nessy.Misc.UIControls.CheckBox.DefaultCheckBox();
            this.SuspendLayout();
            // 
            // _numericControl
            // 
            this._numericControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._numericControl.Location = new System.Drawing.Point(206, 7);
            this._numericControl.Margin = new System.Windows.Forms.Padding(0);
            this._numericControl.MaxValue = ((long)(10000));
            this._numericControl.Name = "_numericControl";
            this._numericControl.Size = new System.Drawing.Size(100, 20);
            this._numericControl.TabIndex = 1;
            // 
            // _chkValue
            // 
            this._chkValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._chkValue.AutoEllipsis = true;
            this._chkValue.Checked = true;
            this._chkValue.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this._chkValue.Location = new System.Drawing.Point(3, 7);
            this._chkValue.Name = "_chkValue";
            this._chkValue.Size = new System.Drawing.Size(200, 27);
            this._chkValue.TabIndex = 4;
            this._chkValue.UseVisualStyleBackColor = false;
            this._chkValue.CheckStateChanged += new System.EventHandler(this.ChkValue_Click);
            this._chkValue.Click += new System.EventHandler(this.ChkValue_Click);
            this._chkValue.CheckedChanged += new System.EventHandler(this.ChkValue_Click);
            // 
            // ValueParamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._numericControl);
            this.Controls.Add(this._chkValue);
            this.Name = "ValueParamControl";
            this.Size = new System.Drawing.Size(310, 39);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ValueParamControl_Layout);
            this.ResumeLayout(false);
        }
        #endregion

        private DefaultCheckBox _chkValue;
        private NumericControl _numericControl;
    }
}
