namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO {
    partial class IconSelectorPO {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                _ultraListView_IconSelector.ItemDoubleClick -= UltraListViewIconSelectorItemDoubleClick;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this._ultraListView_IconSelector = new Infragistics.Win.UltraWinListView.UltraListView();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._button_Ok = new System.Windows.Forms.Button();
            this._button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._ultraListView_IconSelector)).BeginInit();
            this.SuspendLayout();
            // 
            // _ultraListView_IconSelector
            // 
            this._ultraListView_IconSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BorderColor = System.Drawing.Color.Black;
            this._ultraListView_IconSelector.ItemSettings.ActiveAppearance = appearance7;
            this._ultraListView_IconSelector.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ultraListView_IconSelector.ItemSettings.HideSelection = false;
            appearance8.BorderColor = System.Drawing.Color.Black;
            this._ultraListView_IconSelector.ItemSettings.SelectedAppearance = appearance8;
            this._ultraListView_IconSelector.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this._ultraListView_IconSelector.Location = new System.Drawing.Point(-1, 0);
            this._ultraListView_IconSelector.Name = "_ultraListView_IconSelector";
            this._ultraListView_IconSelector.Size = new System.Drawing.Size(388, 323);
            this._ultraListView_IconSelector.TabIndex = 0;
            this._ultraListView_IconSelector.Text = "_ultraListView_IconSelector";
            this._ultraListView_IconSelector.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Tile;
            this._ultraListView_IconSelector.ViewSettingsDetails.AllowColumnMoving = false;
            this._ultraListView_IconSelector.ViewSettingsDetails.AllowColumnSizing = false;
            this._ultraListView_IconSelector.ViewSettingsDetails.AllowColumnSorting = false;
            this._ultraListView_IconSelector.ViewSettingsIcons.ImageSize = new System.Drawing.Size(32, 32);
            this._ultraListView_IconSelector.ViewSettingsIcons.ItemSize = new System.Drawing.Size(32, 32);
            this._ultraListView_IconSelector.ViewSettingsIcons.Spacing = new System.Drawing.Size(10, 10);
            this._ultraListView_IconSelector.ViewSettingsThumbnails.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // _button_Ok
            // 
            this._button_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._button_Ok.Location = new System.Drawing.Point(162, 338);
            this._button_Ok.Name = "_button_Ok";
            this._genericLocalizer.SetProperty(this._button_Ok, "Text");
            this._genericLocalizer.SetResourceId(this._button_Ok, "cl0AppGenLeEditorOkButton");
            this._button_Ok.Size = new System.Drawing.Size(94, 23);
            this._button_Ok.TabIndex = 1;
            this._button_Ok.Text = "cl0AppGenLeEditorOkButton";
            this._button_Ok.UseVisualStyleBackColor = true;
            // 
            // _button_Cancel
            // 
            this._button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._button_Cancel.Location = new System.Drawing.Point(280, 338);
            this._button_Cancel.Name = "_button_Cancel";
            this._genericLocalizer.SetProperty(this._button_Cancel, "Text");
            this._genericLocalizer.SetResourceId(this._button_Cancel, "cl0AppGenLeEditorCancelButton");
            this._button_Cancel.Size = new System.Drawing.Size(93, 23);
            this._button_Cancel.TabIndex = 2;
            this._button_Cancel.Text = "cl0AppGenLeEditorCancelButton";
            this._button_Cancel.UseVisualStyleBackColor = true;
            // 
            // IconSelectorPO
            // 
            this.AcceptButton = this._button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._button_Cancel;
            this.ClientSize = new System.Drawing.Size(385, 373);
            this.Controls.Add(this._button_Cancel);
            this.Controls.Add(this._button_Ok);
            this.Controls.Add(this._ultraListView_IconSelector);
            this.MinimumSize = new System.Drawing.Size(150, 150);
            this.Name = "IconSelectorPO";
            this._genericLocalizer.SetProperty(this, "Text");
            this._genericLocalizer.SetResourceId(this, "cl0AppGenLeIconSelectorDialogTitle");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cl0AppGenLeIconSelectorDialogTitle";
            ((System.ComponentModel.ISupportInitialize)(this._ultraListView_IconSelector)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public Infragistics.Win.UltraWinListView.UltraListView _ultraListView_IconSelector;
        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;
        private System.Windows.Forms.Button _button_Ok;
        private System.Windows.Forms.Button _button_Cancel;
    }
}
