using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.CauseEffectMatrix
{
    partial class CauseEffectMatrixControlPanelPO
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;
		private Infragistics.Win.UltraWinTree.UltraTree _ultraTree_InOut;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.UltraWinTree.Override _ultraTree_InOut_Override = new Infragistics.Win.UltraWinTree.Override();
			this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
			this._ultraTree_InOut = new Infragistics.Win.UltraWinTree.UltraTree();
			((System.ComponentModel.ISupportInitialize)(this._ultraTree_InOut)).BeginInit();
			this.SuspendLayout();
			// 
			// _ultraTree_InOut
			// 
			this._ultraTree_InOut.AllowAutoDragScrolling = false;
			this._ultraTree_InOut.AllowKeyboardSearch = false;
			this._ultraTree_InOut.ColumnSettings.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.No;
			ultraTreeColumnSet1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.No;
			this._ultraTree_InOut.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this._ultraTree_InOut.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ultraTree_InOut.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._ultraTree_InOut.Location = new System.Drawing.Point(0, 0);
			this._ultraTree_InOut.Name = "_ultraTree_InOut";
			this._ultraTree_InOut.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
			this._ultraTree_InOut.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
			_ultraTree_InOut_Override.NodeSpacingAfter = 5;
			this._ultraTree_InOut.Override = _ultraTree_InOut_Override;
			this._ultraTree_InOut.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.Vertical;
			this._ultraTree_InOut.Size = new System.Drawing.Size(251, 361);
			this._ultraTree_InOut.TabIndex = 2;
			this._ultraTree_InOut.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
			this._ultraTree_InOut.UseAppStyling = false;
			this._ultraTree_InOut.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._ultraTree_InOut.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
			this._ultraTree_InOut.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this._ultraTree_InOut_AfterCheck);
			// 
			// CauseEffectMatrixControlPanelPO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.Controls.Add(this._ultraTree_InOut);
			this.Name = "CauseEffectMatrixControlPanelPO";
			this.Size = new System.Drawing.Size(251, 361);
			((System.ComponentModel.ISupportInitialize)(this._ultraTree_InOut)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
