namespace Dorreren.AppEditor.LogicEditor.FunctionBlockGroup.PO {
    partial class GroupedFunctionBlockEditingTree {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar _ultraExplorerBarOutputs;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar _ultraExplorerBarInputs;
        private System.Windows.Forms.Panel _panelInfoText;
        private Infragistics.Win.Misc.UltraLabel _ultraLabelHeadLine;
        private Infragistics.Win.Misc.UltraLabel _ultraLabelInfoText;
        
        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this._ultraExplorerBarOutputs = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this._ultraExplorerBarInputs = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this._panelInfoText = new System.Windows.Forms.Panel();
            this._ultraLabelInfoText = new Infragistics.Win.Misc.UltraLabel();
            this._ultraLabelHeadLine = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBarOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBarInputs)).BeginInit();
            this._panelInfoText.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ultraExplorerBarOutputs
            // 
            this._ultraExplorerBarOutputs.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBarOutputs.Appearance = appearance17;
            this._ultraExplorerBarOutputs.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarOutputs.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarOutputs.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.White;
            this._ultraExplorerBarOutputs.GroupSettings.AppearancesLarge.HeaderAppearance = appearance18;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBarOutputs.GroupSettings.AppearancesSmall.Appearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.White;
            this._ultraExplorerBarOutputs.GroupSettings.AppearancesSmall.HeaderAppearance = appearance20;
            this._ultraExplorerBarOutputs.GroupSettings.BorderStyleItemArea = Infragistics.Win.UIElementBorderStyle.None;
            this._ultraExplorerBarOutputs.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarOutputs.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.System;
            appearance21.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance21.BorderColor = System.Drawing.Color.White;
            appearance21.BorderColor2 = System.Drawing.Color.White;
            appearance21.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBarOutputs.ItemSettings.AppearancesSmall.ActiveAppearance = appearance21;
            appearance22.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance22.BorderColor = System.Drawing.Color.White;
            appearance22.BorderColor2 = System.Drawing.Color.White;
            appearance22.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBarOutputs.ItemSettings.AppearancesSmall.Appearance = appearance22;
            appearance23.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance23.BorderColor = System.Drawing.Color.White;
            appearance23.BorderColor2 = System.Drawing.Color.White;
            appearance23.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBarOutputs.ItemSettings.AppearancesSmall.CheckedAppearance = appearance23;
            appearance24.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance24.BorderColor = System.Drawing.Color.White;
            appearance24.BorderColor2 = System.Drawing.Color.White;
            appearance24.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBarOutputs.ItemSettings.AppearancesSmall.EditAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance25.BorderColor = System.Drawing.Color.White;
            appearance25.BorderColor2 = System.Drawing.Color.White;
            appearance25.BorderColor3DBase = System.Drawing.Color.White;
            appearance25.FontData.UnderlineAsString = "False";
            this._ultraExplorerBarOutputs.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance25;
            this._ultraExplorerBarOutputs.Location = new System.Drawing.Point(0, 330);
            this._ultraExplorerBarOutputs.Margins.Bottom = 1;
            this._ultraExplorerBarOutputs.Margins.Left = 1;
            this._ultraExplorerBarOutputs.Margins.Right = 1;
            this._ultraExplorerBarOutputs.Margins.Top = 1;
            this._ultraExplorerBarOutputs.Name = "_ultraExplorerBarOutputs";
            this._ultraExplorerBarOutputs.ShowDefaultContextMenu = false;
            this._ultraExplorerBarOutputs.Size = new System.Drawing.Size(288, 224);
            this._ultraExplorerBarOutputs.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
            this._ultraExplorerBarOutputs.TabIndex = 0;
            this._ultraExplorerBarOutputs.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._ultraExplorerBarOutputs.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this._ultraExplorerBarOutputs.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarOutputs.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Outlook;
            this._ultraExplorerBarOutputs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._ultraExplorerBarOutputs_MouseDoubleClick);
            this._ultraExplorerBarOutputs.ItemExitedEditMode += new Infragistics.Win.UltraWinExplorerBar.ItemExitedEditModeEventHandler(this.ItemExitedEditMode);
            this._ultraExplorerBarOutputs.ItemDragging += new Infragistics.Win.UltraWinExplorerBar.ItemDraggingEventHandler(this.StartItemDragging);
            this._ultraExplorerBarOutputs.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.UltraExplorerBarGroupCollapsing);
            this._ultraExplorerBarOutputs.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.DragDropGiveFeedback);
            // 
            // _ultraExplorerBarInputs
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.White;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBarInputs.Appearance = appearance26;
            this._ultraExplorerBarInputs.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarInputs.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarInputs.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.Color.White;
            this._ultraExplorerBarInputs.GroupSettings.AppearancesLarge.HeaderAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBarInputs.GroupSettings.AppearancesSmall.Appearance = appearance28;
            this._ultraExplorerBarInputs.GroupSettings.BorderStyleItemArea = Infragistics.Win.UIElementBorderStyle.None;
            this._ultraExplorerBarInputs.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarInputs.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.System;
            appearance29.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance29.BorderColor = System.Drawing.Color.White;
            appearance29.BorderColor2 = System.Drawing.Color.White;
            appearance29.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBarInputs.ItemSettings.AppearancesSmall.ActiveAppearance = appearance29;
            appearance30.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.BorderColor2 = System.Drawing.Color.White;
            appearance30.BorderColor3DBase = System.Drawing.Color.White;
            appearance30.FontData.BoldAsString = "False";
            this._ultraExplorerBarInputs.ItemSettings.AppearancesSmall.Appearance = appearance30;
            appearance31.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance31.BorderColor = System.Drawing.Color.White;
            appearance31.BorderColor2 = System.Drawing.Color.White;
            appearance31.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBarInputs.ItemSettings.AppearancesSmall.CheckedAppearance = appearance31;
            appearance32.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance32.BorderColor = System.Drawing.Color.White;
            appearance32.BorderColor2 = System.Drawing.Color.White;
            appearance32.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBarInputs.ItemSettings.AppearancesSmall.EditAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance33.BorderColor = System.Drawing.Color.White;
            appearance33.BorderColor2 = System.Drawing.Color.White;
            appearance33.BorderColor3DBase = System.Drawing.Color.White;
            appearance33.FontData.UnderlineAsString = "False";
            this._ultraExplorerBarInputs.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance33;
            this._ultraExplorerBarInputs.Location = new System.Drawing.Point(0, 100);
            this._ultraExplorerBarInputs.Margins.Bottom = 1;
            this._ultraExplorerBarInputs.Margins.Left = 1;
            this._ultraExplorerBarInputs.Margins.Right = 1;
            this._ultraExplorerBarInputs.Margins.Top = 1;
            this._ultraExplorerBarInputs.Name = "_ultraExplorerBarInputs";
            this._ultraExplorerBarInputs.ShowDefaultContextMenu = false;
            this._ultraExplorerBarInputs.Size = new System.Drawing.Size(288, 230);
            this._ultraExplorerBarInputs.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
            this._ultraExplorerBarInputs.TabIndex = 1;
            this._ultraExplorerBarInputs.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._ultraExplorerBarInputs.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this._ultraExplorerBarInputs.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBarInputs.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Outlook;
            this._ultraExplorerBarInputs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._ultraExplorerBarInputs_MouseDoubleClick);
            this._ultraExplorerBarInputs.ItemExitedEditMode += new Infragistics.Win.UltraWinExplorerBar.ItemExitedEditModeEventHandler(this.ItemExitedEditMode);
            this._ultraExplorerBarInputs.ItemDragging += new Infragistics.Win.UltraWinExplorerBar.ItemDraggingEventHandler(this.StartItemDragging);
            this._ultraExplorerBarInputs.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.UltraExplorerBarGroupCollapsing);
            this._ultraExplorerBarInputs.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.DragDropGiveFeedback);
            // 
            // _panelInfoText
            // 
            this._panelInfoText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panelInfoText.BackColor = System.Drawing.Color.White;
            this._panelInfoText.Controls.Add(this._ultraLabelInfoText);
            this._panelInfoText.Controls.Add(this._ultraLabelHeadLine);
            this._panelInfoText.Location = new System.Drawing.Point(0, 0);
            this._panelInfoText.Name = "_panelInfoText";
            this._panelInfoText.Size = new System.Drawing.Size(288, 100);
            this._panelInfoText.TabIndex = 2;
            // 
            // _ultraLabelInfoText
            // 
            this._ultraLabelInfoText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ultraLabelInfoText.Font = new System.Drawing.Font("Arial", 8.25F);
            this._ultraLabelInfoText.Location = new System.Drawing.Point(12, 23);
            this._ultraLabelInfoText.Name = "_ultraLabelInfoText";
            this._ultraLabelInfoText.Size = new System.Drawing.Size(261, 74);
            this._ultraLabelInfoText.TabIndex = 1;
            this._ultraLabelInfoText.Text = "ultraLabelInfoText";
            // 
            // _ultraLabelHeadLine
            // 
            this._ultraLabelHeadLine.AutoSize = true;
            this._ultraLabelHeadLine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this._ultraLabelHeadLine.Location = new System.Drawing.Point(12, 3);
            this._ultraLabelHeadLine.Name = "_ultraLabelHeadLine";
            this._ultraLabelHeadLine.Size = new System.Drawing.Size(129, 17);
            this._ultraLabelHeadLine.TabIndex = 0;
            this._ultraLabelHeadLine.Text = "ultraLabelHeadLine";
            // 
            // GroupedFunctionBlockEditingTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._panelInfoText);
            this.Controls.Add(this._ultraExplorerBarInputs);
            this.Controls.Add(this._ultraExplorerBarOutputs);
            this.Name = "GroupedFunctionBlockEditingTree";
            this.Size = new System.Drawing.Size(294, 727);
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBarOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBarInputs)).EndInit();
            this._panelInfoText.ResumeLayout(false);
            this._panelInfoText.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
