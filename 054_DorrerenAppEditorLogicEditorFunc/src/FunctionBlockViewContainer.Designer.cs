using LogicEditorResources = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockConfigurator
{
    partial class FunctionBlockViewContainer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panelFunctionBlockConfig;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;
        private System.Windows.Forms.CheckBox _cbExpertModus;
        private System.Windows.Forms.Button _btUnlockLogic;
        private System.Windows.Forms.Button buttonAdoptAll;
        private System.Windows.Forms.CheckBox _cbHideSuggestions;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelFunctionBlockConfig = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._btUnlockLogic = new System.Windows.Forms.Button();
            this._cbExpertModus = new System.Windows.Forms.CheckBox();
            this.buttonAdoptAll = new System.Windows.Forms.Button();
            this._cbHideSuggestions = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // panelFunctionBlockConfig
            // 
            this.panelFunctionBlockConfig.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelFunctionBlockConfig.BackColor = System.Drawing.SystemColors.Control;
            this.panelFunctionBlockConfig.Location = new System.Drawing.Point(0, 0);
            this.panelFunctionBlockConfig.Name = "panelFunctionBlockConfig";
            this.panelFunctionBlockConfig.Size = new System.Drawing.Size(707, 324);
            this.panelFunctionBlockConfig.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(504, 330);
            this.buttonOk.Name = "buttonOk";
            this._genericLocalizer.SetProperty(this.buttonOk, "Text");
            this._genericLocalizer.SetResourceId(this.buttonOk, "cl0AppGenLeEditorOkButton");
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "cl0AppGenLeEasyAppOkButton";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(595, 330);
            this.buttonCancel.Name = "buttonCancel";
            this._genericLocalizer.SetProperty(this.buttonCancel, "Text");
            this._genericLocalizer.SetResourceId(this.buttonCancel, "cl0AppGenLeEditorCancelButton");
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "cl0AppGenLeEasyAppCancelButton";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // _btUnlockLogic
            // 
            this._btUnlockLogic.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btUnlockLogic.Location = new System.Drawing.Point(270, 330);
            this._btUnlockLogic.Name = "_btUnlockLogic";
            this._genericLocalizer.SetProperty(this._btUnlockLogic, "Text");
            this._genericLocalizer.SetResourceId(this._btUnlockLogic, "cl0AppGenLeEasyAppUnlockLogicButton");
            this._btUnlockLogic.Size = new System.Drawing.Size(108, 23);
            this._btUnlockLogic.TabIndex = 4;
            this._btUnlockLogic.Text = "cl0AppGenLeEasyAppUnlockLogicButton";
            this._btUnlockLogic.UseVisualStyleBackColor = true;
            this._btUnlockLogic.Visible = false;
            this._btUnlockLogic.Click += new System.EventHandler(this.BtUnlockLogicClick);
            System.Windows.Forms.ToolTip unlockLogicToolTip = new System.Windows.Forms.ToolTip();
            unlockLogicToolTip.SetToolTip(this._btUnlockLogic, LogicEditorResources.ResourceHelper.ResourcePackage.GetString("cl0AppGenLeEasyAppUnlockLogicButtonToolTip"));
            // 
            // _cbExpertModus
            // 
            this._cbExpertModus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._cbExpertModus.AutoSize = true;
            this._cbExpertModus.Location = new System.Drawing.Point(13, 335);
            this._cbExpertModus.Name = "_cbExpertModus";
            this._genericLocalizer.SetProperty(this._cbExpertModus, "Text");
            this._genericLocalizer.SetResourceId(this._cbExpertModus, "cl0AppGenLeEasyAppExpertModeCheckBox");
            this._cbExpertModus.Size = new System.Drawing.Size(239, 17);
            this._cbExpertModus.TabIndex = 3;
            this._cbExpertModus.Text = "cl0AppGenLeEasyAppExpertModeCheckBox";
            this._cbExpertModus.UseVisualStyleBackColor = true;
            this._cbExpertModus.Visible = false;
            this._cbExpertModus.CheckedChanged += new System.EventHandler(this.CbExpertModusCheckedChanged);
            System.Windows.Forms.ToolTip expertModeToolTip = new System.Windows.Forms.ToolTip();
            expertModeToolTip.SetToolTip(this._cbExpertModus, LogicEditorResources.ResourceHelper.ResourcePackage.GetString("cl0AppGenLeEasyAppExpertModeCheckBoxToolTip"));
            // 
            // buttonAdoptAll
            // 
            this.buttonAdoptAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAdoptAll.Location = new System.Drawing.Point(395, 330);
            this.buttonAdoptAll.Name = "buttonAdoptAll";
            this._genericLocalizer.SetProperty(this.buttonAdoptAll, "Text");
            this._genericLocalizer.SetResourceId(this.buttonAdoptAll, "cl0AppGenLeEasyAppAdoptAllValuesButton");
            this.buttonAdoptAll.Size = new System.Drawing.Size(93, 23);
            this.buttonAdoptAll.TabIndex = 5;
            this.buttonAdoptAll.Text = "cl0AppGenLeEasyAppAdoptAllValuesButton";
            this.buttonAdoptAll.UseVisualStyleBackColor = true;
            this.buttonAdoptAll.Visible = false;
            this.buttonAdoptAll.Click += new System.EventHandler(this.BtnAdoptAllValuesClick);
            System.Windows.Forms.ToolTip adoptAllToolTip = new System.Windows.Forms.ToolTip();
            adoptAllToolTip.SetToolTip(this.buttonAdoptAll, LogicEditorResources.ResourceHelper.ResourcePackage.GetString("cl0AppGenLeEasyAppAdoptAllValuesButtonToolTip"));
            // 
            // _cbHideSuggestions
            // 
            this._cbHideSuggestions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._cbHideSuggestions.AutoSize = true;
            this._cbHideSuggestions.Location = new System.Drawing.Point(104, 334);
            this._cbHideSuggestions.Name = "_cbHideSuggestions";
            this._genericLocalizer.SetProperty(this._cbHideSuggestions, "Text");
            this._genericLocalizer.SetResourceId(this._cbHideSuggestions, "cl0AppGenLeEasyAppHideSuggestionsCheckBox");
            this._cbHideSuggestions.Size = new System.Drawing.Size(262, 17);
            this._cbHideSuggestions.TabIndex = 7;
            this._cbHideSuggestions.Text = "cl0AppGenLeEasyAppHideSuggestionsCheckBox";
            this._cbHideSuggestions.UseVisualStyleBackColor = true;
            this._cbHideSuggestions.Visible = false;
            this._cbHideSuggestions.Click += new System.EventHandler(this.HideSuggestChanged);
            System.Windows.Forms.ToolTip hideSuggestionsToolTip = new System.Windows.Forms.ToolTip();
            hideSuggestionsToolTip.SetToolTip(this._cbHideSuggestions, LogicEditorResources.ResourceHelper.ResourcePackage.GetString("cl0AppGenLeEasyAppHideSuggestionsCheckBoxToolTip"));
            // 
            // FunctionBlockViewContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 356);
            this.Controls.Add(this._cbHideSuggestions);
            this.Controls.Add(this.buttonAdoptAll);
            this.Controls.Add(this._btUnlockLogic);
            this.Controls.Add(this._cbExpertModus);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panelFunctionBlockConfig);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(380, 383);
            this.Name = "FunctionBlockViewContainer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FunctionBlockViewContainer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
