namespace Norvatec.Nessy.Misc.UIControls.NetworkAdapterInterface {
    partial class NetworkAdapterStatus {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this._lblNetwokAdapterIpAddress = new System.Windows.Forms.Label();
			this._lblNetwokAdapterMacAddress = new
				System.Windows.Forms.Label();
			this._lblNetwokAdapterTitleIpAddress = new
				System.Windows.Forms.Label();
			this._lblNetwokAdapterTitleMacAddress = new
				System.Windows.Forms.Label();
			this._cbNetworkAdapterInterfaces = new
				System.Windows.Forms.ComboBox();
			this._pbImage = new System.Windows.Forms.PictureBox();
			this._textLocalizer = new global::Dorreren.ResourceManagement.TextLocalizer(this.components);
			this._image = new Norvatec.Nessy.Misc.Resources.ImageResourceHelper(this.components);
			((System.ComponentModel.ISupportInitialize)(this._pbImage)).BeginInit();
			this.SuspendLayout();
			// 
			// _lblNetwokAdapterIpAddress
			// 
			this._lblNetwokAdapterIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this._lblNetwokAdapterIpAddress.AutoEllipsis = true;
			this._lblNetwokAdapterIpAddress.Location = new System.Drawing.Point(180, 66);
			this._lblNetwokAdapterIpAddress.Name = "_lblNetwokAdapterIpAddress";
			this._lblNetwokAdapterIpAddress.Size = new System.Drawing.Size(370, 13);
			this._lblNetwokAdapterIpAddress.TabIndex = 12;
			// 
			// _lblNetwokAdapterMacAddress
			// 
			this._lblNetwokAdapterMacAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this._lblNetwokAdapterMacAddress.AutoEllipsis = true;
			this._lblNetwokAdapterMacAddress.Location = new System.Drawing.Point(180, 44);
			this._lblNetwokAdapterMacAddress.Name = "_lblNetwokAdapterMacAddress";
			this._lblNetwokAdapterMacAddress.Size = new System.Drawing.Size(373, 13);
			this._lblNetwokAdapterMacAddress.TabIndex = 13;
			// 
			// _lblNetwokAdapterTitleIpAddress
			// 
			this._lblNetwokAdapterTitleIpAddress.AutoEllipsis = true;
			this._lblNetwokAdapterTitleIpAddress.Location = new System.Drawing.Point(10, 66);
			this._lblNetwokAdapterTitleIpAddress.Name = "_lblNetwokAdapterTitleIpAddress";
			this._textLocalizer.SetResourceId(this._lblNetwokAdapterTitleIpAddress, "cl0NetworkAdapterTitleLocalIpAddress");
			this._lblNetwokAdapterTitleIpAddress.Size = new System.Drawing.Size(147, 13);
			this._lblNetwokAdapterTitleIpAddress.TabIndex = 10;
			this._lblNetwokAdapterTitleIpAddress.Text =
				"cl0NetworkAdapterTitleLocalIpAddress";
			// 
			// _lblNetwokAdapterTitleMacAddress
			// 
			this._lblNetwokAdapterTitleMacAddress.AutoEllipsis = true;
			this._lblNetwokAdapterTitleMacAddress.Location = new System.Drawing.Point(10, 44);
			this._lblNetwokAdapterTitleMacAddress.Name = "_lblNetwokAdapterTitleMacAddress";
			this._textLocalizer.SetResourceId(this._lblNetwokAdapterTitleMacAddress, "cl0NetworkAdapterTitleMacAddress");
			this._lblNetwokAdapterTitleMacAddress.Size = new System.Drawing.Size(147, 13);
			this._lblNetwokAdapterTitleMacAddress.TabIndex = 9;
			this._lblNetwokAdapterTitleMacAddress.Text =
				"cl0NetworkAdapterTitleMacAddress";
			// 
			// _cbNetworkAdapterInterfaces
			// 
			this._cbNetworkAdapterInterfaces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this._cbNetworkAdapterInterfaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._cbNetworkAdapterInterfaces.FormattingEnabled = true;
			this._cbNetworkAdapterInterfaces.Location = new System.Drawing.Point(43, 14);
			this._cbNetworkAdapterInterfaces.Name = "_cbNetworkAdapterInterfaces";
			this._cbNetworkAdapterInterfaces.Size = new System.Drawing.Size(510, 21);
			this._cbNetworkAdapterInterfaces.TabIndex = 14;
			this._cbNetworkAdapterInterfaces.SelectedIndexChanged +=
				new System.EventHandler(this.CBNetworkAdapterInterfaces_SelectedIndexChanged);
			// 
			// _pbImage
			// 
			this._pbImage.Location = new System.Drawing.Point(13, 14);
			this._pbImage.Name = "_pbImage";
			this._pbImage.Size = new System.Drawing.Size(24, 24);
			this._pbImage.TabIndex = 15;
			this._pbImage.TabStop = false;
			// 
			// NetworkAdapterStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._pbImage);
			this.Controls.Add(this._cbNetworkAdapterInterfaces);
			this.Controls.Add(this._lblNetwokAdapterIpAddress);
			this.Controls.Add(this._lblNetwokAdapterMacAddress);
			this.Controls.Add(this._lblNetwokAdapterTitleIpAddress);
			this.Controls.Add(this._lblNetwokAdapterTitleMacAddress);
			this.Name = "NetworkAdapterStatus";
			this.Size = new System.Drawing.Size(567, 101);
			this.Load += new System.EventHandler(this.NetworkAdapterStatus_Load);
			((System.ComponentModel.ISupportInitialize)(this._pbImage)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _lblNetwokAdapterIpAddress;
        private System.Windows.Forms.Label _lblNetwokAdapterMacAddress;
        private System.Windows.Forms.Label _lblNetwokAdapterTitleIpAddress;
        private System.Windows.Forms.Label _lblNetwokAdapterTitleMacAddress;
        private System.Windows.Forms.ComboBox _cbNetworkAdapterInterfaces;
        private System.Windows.Forms.PictureBox _pbImage;
        private Norvatec.Nessy.Misc.Resources.ImageResourceHelper _image;
        private global::Dorreren.ResourceManagement.TextLocalizer _textLocalizer;
    }
}
