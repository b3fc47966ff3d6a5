namespace Dorreren.AppEditor.LogicEditor.CauseEffectMatrix
{
    partial class CauseEffectMatrixPO
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView _dataGridView_CauseEffectMatrix;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this._dataGridView_CauseEffectMatrix = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView_CauseEffectMatrix)).BeginInit();
            this.SuspendLayout();
            // 
            // _dataGridView_CauseEffectMatrix
            // 
            this._dataGridView_CauseEffectMatrix.AllowUserToAddRows = false;
            this._dataGridView_CauseEffectMatrix.AllowUserToDeleteRows = false;
            this._dataGridView_CauseEffectMatrix.AllowUserToResizeColumns = false;
            this._dataGridView_CauseEffectMatrix.AllowUserToResizeRows = false;
            this._dataGridView_CauseEffectMatrix.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this._dataGridView_CauseEffectMatrix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dataGridView_CauseEffectMatrix.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridView_CauseEffectMatrix.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._dataGridView_CauseEffectMatrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dataGridView_CauseEffectMatrix.DefaultCellStyle = dataGridViewCellStyle2;
            this._dataGridView_CauseEffectMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGridView_CauseEffectMatrix.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this._dataGridView_CauseEffectMatrix.GridColor = System.Drawing.SystemColors.Control;
            this._dataGridView_CauseEffectMatrix.Location = new System.Drawing.Point(0, 0);
            this._dataGridView_CauseEffectMatrix.Margin = new System.Windows.Forms.Padding(20);
            this._dataGridView_CauseEffectMatrix.MultiSelect = false;
            this._dataGridView_CauseEffectMatrix.Name = "_dataGridView_CauseEffectMatrix";
            this._dataGridView_CauseEffectMatrix.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridView_CauseEffectMatrix.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._dataGridView_CauseEffectMatrix.RowHeadersWidth = 260;
            this._dataGridView_CauseEffectMatrix.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this._dataGridView_CauseEffectMatrix.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._dataGridView_CauseEffectMatrix.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this._dataGridView_CauseEffectMatrix.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this._dataGridView_CauseEffectMatrix.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this._dataGridView_CauseEffectMatrix.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this._dataGridView_CauseEffectMatrix.RowTemplate.DividerHeight = 30;
            this._dataGridView_CauseEffectMatrix.RowTemplate.Height = 30;
            this._dataGridView_CauseEffectMatrix.RowTemplate.ReadOnly = true;
            this._dataGridView_CauseEffectMatrix.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._dataGridView_CauseEffectMatrix.ShowCellErrors = false;
            this._dataGridView_CauseEffectMatrix.ShowCellToolTips = false;
            this._dataGridView_CauseEffectMatrix.ShowEditingIcon = false;
            this._dataGridView_CauseEffectMatrix.ShowRowErrors = false;
            this._dataGridView_CauseEffectMatrix.Size = new System.Drawing.Size(394, 391);
            this._dataGridView_CauseEffectMatrix.TabIndex = 0;
            this._dataGridView_CauseEffectMatrix.VirtualMode = true;
            this._dataGridView_CauseEffectMatrix.Scroll += new System.Windows.Forms.ScrollEventHandler(this._dataGridView_CauseEffectMatrix_Scroll);
            this._dataGridView_CauseEffectMatrix.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this._dataGridView_CauseEffectMatrix_CellPainting);
            this._dataGridView_CauseEffectMatrix.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._dataGridView_CauseEffectMatrix_RowHeaderMouseClick);
            // 
            // CauseEffectMatrixPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._dataGridView_CauseEffectMatrix);
            this.Name = "CauseEffectMatrixPO";
            this.Size = new System.Drawing.Size(394, 391);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView_CauseEffectMatrix)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
