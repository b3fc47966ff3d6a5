namespace Dorreren.FE.StreamViewer.PO
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using Dorreren.FE.StreamViewer.BL;

    /// <summary>
    /// panel that represents the data buffer and provides functionality for double buffering
    /// </summary>
    public class DbPanel : Panel
    {
        /// <summary>
        /// Off-screen buffer; painting goes here first and is then copied to the screen in one step
        /// to avoid flicker.
        /// </summary>
        private readonly DbGraphics _memGraphics;

        /// <summary>
        /// creates a new double bufferd panel
        /// </summary>
        public DbPanel()
        {
            InitializeComponent();
            _memGraphics = new DbGraphics();
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
        }

        /// <summary>
        /// gets/sets the draw items that will be drawn to the panel
        /// </summary>
        public List<DrawItemClass> DrawItems { get; set; }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // DbPanel
            // 
            ControlAdded += new ControlEventHandler(DbPanelControlAdded);
            Resize += new System.EventHandler(DbPanelResize);
            ResumeLayout(false);
            Paint += new PaintEventHandler(DbPanelPaint);
        }

        private void DbPanelPaint(object sender, PaintEventArgs e)
        {
            // Nothing is painted until a buffer exists, which happens only after a resize or an
            // added child control.
            if (_memGraphics.CanDoubleBuffer())
            {
                _memGraphics.g.Clear(Color.White);
                // DrawItems must be set before the first paint with a buffer; a null list throws
                // here.
                foreach (var drawItem in DrawItems)
                {
                    using (var fontBrush = new SolidBrush(drawItem.FontColor))
                    {
                        _memGraphics.g.DrawString(drawItem.Text, drawItem.Font, fontBrush, drawItem.Location.X, drawItem.Location.Y);
                    }
                }
                
                // Copies the finished buffer to the screen in one step.
                _memGraphics.Render(e.Graphics);
            }
        }

        private void DbPanelResize(object sender, System.EventArgs e)
        {
            // The buffer must match the new client size, so it is rebuilt on every resize before
            // repainting.
            _memGraphics.CreateDoubleBuffer(CreateGraphics(), ClientRectangle.Width, ClientRectangle.Height);

            //re-render the panel, when size has been changed
            Invalidate();
        }
        
        private void DbPanelControlAdded(object sender, ControlEventArgs e)
        {
            _memGraphics.CreateDoubleBuffer(CreateGraphics(), ClientRectangle.Width, ClientRectangle.Height);
        }

        /// <summary>
        /// Skipped on purpose: the buffered paint clears to white, and a background pass would
        /// cause flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // no background painting
        }

        /// <summary>
        /// A mouse click takes focus, so the panel can receive arrow keys afterwards.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // ensure focus
            Focus();

            base.OnMouseDown(e);
        }

	    /// <summary>
	    /// Arrow keys are claimed as input keys; otherwise Windows Forms uses them to move focus
	    /// away from the panel.
	    /// </summary>
	    protected override bool IsInputKey(Keys keyData)
	    {
            // handle up/down keys
            if((keyData == Keys.Up) || (keyData == Keys.Down))
            {
                return true;
            }

            if((keyData == Keys.Left) || (keyData == Keys.Right))
            {
                return true;
            }

		    return base.IsInputKey(keyData);
	    }

	    /// <summary>
	    /// Repaints on focus change so the focus rectangle appears or disappears.
	    /// </summary>
	    protected override void OnEnter(System.EventArgs e)
        {
            // check focus users for focus
            Invalidate();

            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            // check focus users for focus
            Invalidate();

            base.OnLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // draw focus rect in general you would need more code here
            // to check if none of the control itself is focused (e.g. tab on focus in case of a container control)
            if(Focused)
            {
                Rectangle rectangle = ClientRectangle;
                // Drawn 2 pixels inside the edge so it stays within the client area.
                rectangle.Inflate(-2, -2);
                System.Windows.Forms.ControlPaint.DrawFocusRectangle(pe.Graphics, rectangle);
            }
        }
    }
}
