using System.ComponentModel;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
	/// <summary>
	/// This window shows the Xml representation of the DorrerenConfigStream data.
	/// </summary>
	public class DorrerenConfigStreamViewer : Form
	{
		#region Fields		

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private TextBox _textBoxDorrerenConfigStream;

		#endregion

		#region Constructors and destructor
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public DorrerenConfigStreamViewer() 
		{
			InitializeComponent();
		}

		#endregion
        
		#region Properties

        /// <summary>
        /// Sets the content of the Xml-representation of the DorrerenConfigStream.
        /// </summary>
		public string DorrerenConfigStream
		{
			// Write-only: the shown text cannot be read back through this property.
			set
			{
				// The box is read-only, so its content changes through this setter, not through
				// user edits.
				_textBoxDorrerenConfigStream.Text = value;
			}
        }

		#endregion

		#region Methods

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._textBoxDorrerenConfigStream = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _textBoxDorrerenConfigStream
            // 
            this._textBoxDorrerenConfigStream.BackColor = System.Drawing.Color.White;
            this._textBoxDorrerenConfigStream.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textBoxDorrerenConfigStream.Location = new System.Drawing.Point(0, 0);
            this._textBoxDorrerenConfigStream.MaxLength = 999999999;
            this._textBoxDorrerenConfigStream.Multiline = true;
            this._textBoxDorrerenConfigStream.Name = "_textBoxDorrerenConfigStream";
            this._textBoxDorrerenConfigStream.ReadOnly = true;
            this._textBoxDorrerenConfigStream.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._textBoxDorrerenConfigStream.Size = new System.Drawing.Size(494, 297);
            this._textBoxDorrerenConfigStream.TabIndex = 0;
            // 
            // DorrerenConfigStreamViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 297);
            this.Controls.Add(this._textBoxDorrerenConfigStream);
            this.Name = "DorrerenConfigStreamViewer";
            this.Text = "DorrerenConfigStreamViewer";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
