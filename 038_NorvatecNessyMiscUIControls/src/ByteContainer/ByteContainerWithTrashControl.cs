/*
 * Hosts a ByteContainerControl, either a default one or one passed in, in the wide right column of
 * a two-column table, with a trash picture box in the narrow left column. The trash accepts drags
 * whose data exposes ITrashDropData. During drag-over it asks that object whether it may be
 * trashed, and on drop it tells the object it was trashed.
 */
using System.Drawing;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Resources;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
	/// <summary>
	/// The UI control for <see cref="ByteContainerDrawable"/>s with a trash can
	/// </summary>
	public class ByteContainerWithTrashControl : UserControl
	{

		#region Constructors

		/// <summary>
		/// Creates a new instance of this control
		/// </summary>
		public ByteContainerWithTrashControl() : this(new ByteContainerControl())
		{ 
		}

		private readonly ByteContainerControl _ctrlByteContainer;

		/// <summary>
		/// Creates a new instance of this control
		/// </summary>
		public ByteContainerWithTrashControl(ByteContainerControl byteContainer)
		{
			if (byteContainer == null) throw new System.ArgumentNullException("byteContainer");
			// Must run before the byte container is added, because it creates _pnlMain, _pbTrash
			// and _images used below.
			InitializeComponent();

			this.SuspendLayout();
			this._ctrlByteContainer = byteContainer;
			this._ctrlByteContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ctrlByteContainer.Name = "_ctrlByteContainer";
			this._ctrlByteContainer.TabIndex = 2;
      // Column 1 is the 100% column, so the container fills the width not taken by the auto-sized
      // trash column.
      this._pnlMain.Controls.Add(this._ctrlByteContainer, 1, 0);
      this.ResumeLayout();

      this._pbTrash.Image = _images.CachedTrash;
			this._pbTrash.AllowDrop = true;
		}


    #endregion

    #region Properties

    /// <summary>
    /// Returns the byte container.
    /// </summary>
    public ByteContainerControl ByteContainer
		{
			get { return _ctrlByteContainer; }
		}

		#endregion

		#region Methods

		private void PbTrash_DragDrop(object sender, DragEventArgs e)
		{
			var trashDropData  = e.Data.GetData(typeof(ITrashDropData)) as ITrashDropData;
			if (trashDropData != null)
			{
				trashDropData .SetDroppedToTrash();
			}
		}

		/// <summary>
		/// Showing None when the data lacks ITrashDropData or refuses makes the drop-over-trash
		/// action unavailable.
		/// </summary>
		private void PbTrash_DragOver(object sender, DragEventArgs e)
		{
			var trashDropData  = e.Data.GetData(typeof(ITrashDropData)) as ITrashDropData;
			if (trashDropData != null && trashDropData.CanDropToTrash())
			{
				e.Effect = DragDropEffects.Move;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

    #endregion



    #region Components

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel _pnlMain;
    private System.Windows.Forms.PictureBox _pbTrash;
    private ImageResourceHelper _images;

    /// <summary>
    /// Disposing components also disposes _images, which was created with that container.
    /// </summary>
    protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      this._pnlMain = new System.Windows.Forms.TableLayoutPanel();
      this._pbTrash = new System.Windows.Forms.PictureBox();
      this._images = new ImageResourceHelper(this.components);
      this._pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._pbTrash)).BeginInit();
      this.SuspendLayout();
      // 
      // _pnlMain
      // 
      this._pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(207)))));
      this._pnlMain.ColumnCount = 2;
      this._pnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this._pnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._pnlMain.Controls.Add(this._pbTrash, 0, 0);
      this._pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this._pnlMain.Location = new System.Drawing.Point(0, 0);
      this._pnlMain.Name = "_pnlMain";
      this._pnlMain.RowCount = 1;
      this._pnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this._pnlMain.Size = new System.Drawing.Size(745, 475);
      this._pnlMain.TabIndex = 10;
      // 
      // _pbTrash
      // 
      this._pbTrash.Anchor = (System.Windows.Forms.AnchorStyles.Bottom);
      this._pbTrash.Location = new System.Drawing.Point(3, 440);
      this._pbTrash.Name = "_pbTrash";
      this._pbTrash.Size = new System.Drawing.Size(32, 32);
      this._pbTrash.TabIndex = 1;
      this._pbTrash.TabStop = false;
      this._pbTrash.DragOver += new System.Windows.Forms.DragEventHandler(this.PbTrash_DragOver);
      this._pbTrash.DragDrop += new System.Windows.Forms.DragEventHandler(this.PbTrash_DragDrop);
      // 
      // ByteContainerWithTrashControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._pnlMain);
      this.Name = "ByteContainerWithTrashControl";
      this.Size = new System.Drawing.Size(745, 475);
      this._pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._pbTrash)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
