#region Using Directives

using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;

#endregion

namespace Dorreren.AppEditor.LogicEditor.InOutSelector.PO
{
    partial class InOutSelectorUltraExplorerBarPO
    {
        #region private members
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar _ultraExplorerBar;
        private System.Windows.Forms.ContextMenuStrip _contextMenuStripJumpAddress;

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            this._ultraExplorerBar = new UltraExplorerBar();
            this._contextMenuStripJumpAddress = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBar)).BeginInit();
            this.SuspendLayout();
            // 
            // _ultraExplorerBar
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBar.Appearance = appearance1;
            this._ultraExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ultraExplorerBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ultraExplorerBar.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBar.GroupSettings.AppearancesLarge.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this._ultraExplorerBar.GroupSettings.AppearancesLarge.HeaderAppearance = appearance3;
            appearance4.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBar.GroupSettings.AppearancesSmall.Appearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.White;
            this._ultraExplorerBar.GroupSettings.AppearancesSmall.HeaderAppearance = appearance5;
            this._ultraExplorerBar.GroupSettings.BorderStyleItemArea = Infragistics.Win.UIElementBorderStyle.None;
            this._ultraExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.Standard;
            this._ultraExplorerBar.GroupSpacing = 5;
            appearance6.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBar.ItemSettings.AppearancesSmall.ActiveAppearance = appearance6;
            appearance7.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            appearance7.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBar.ItemSettings.AppearancesSmall.Appearance = appearance7;
            appearance8.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            appearance8.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBar.ItemSettings.AppearancesSmall.CheckedAppearance = appearance8;
            appearance9.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            appearance9.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBar.ItemSettings.AppearancesSmall.EditAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            appearance10.BorderColor3DBase = System.Drawing.Color.White;
            appearance10.FontData.UnderlineAsString = "False";
            this._ultraExplorerBar.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance10;
            this._ultraExplorerBar.Location = new System.Drawing.Point(0, 0);
            this._ultraExplorerBar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this._ultraExplorerBar.Margins.Bottom = 1;
            this._ultraExplorerBar.Margins.Left = 1;
            this._ultraExplorerBar.Margins.Right = 1;
            this._ultraExplorerBar.Margins.Top = 1;
            this._ultraExplorerBar.Name = "_ultraExplorerBar";
            this._ultraExplorerBar.ShowDefaultContextMenu = false;
            this._ultraExplorerBar.Size = new System.Drawing.Size(334, 335);
            this._ultraExplorerBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
            this._ultraExplorerBar.TabIndex = 0;
           this._ultraExplorerBar.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._ultraExplorerBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
            this._ultraExplorerBar.ItemDragging += new ItemDraggingEventHandler(this._ultraExplorerBar_ItemDragging);
            this._ultraExplorerBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this._ultraExplorerBar_MouseUp);
            this._ultraExplorerBar.GroupExpanding += new Infragistics.Win.UltraWinExplorerBar.GroupExpandingEventHandler(this._ultraExplorerBar_GroupExpanding);
            // 
            // _contextMenuStripJumpAddress
            // 
            this._contextMenuStripJumpAddress.Name = "_contextMenuStripJumpAddress";
            this._contextMenuStripJumpAddress.Size = new System.Drawing.Size(61, 4);
            // 
            // InOutSelectorUltraExplorerBarPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._ultraExplorerBar);
            this.Name = "InOutSelectorUltraExplorerBarPO";
            this.Size = new System.Drawing.Size(334, 335);
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }

}
