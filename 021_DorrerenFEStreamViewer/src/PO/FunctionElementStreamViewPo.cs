/*
 * Shows a byte array as a wrapping grid of small hex text cells drawn by a DbPanel, with two kinds
 * of highlighting and Ctrl+C copying. Setting DrawStream rebuilds one cell per byte, setting
 * MarkBytes or MarkByteRange recolors the existing cells, and a resize reflows them. All three
 * setters end with Invalidate(true) so the panel repaints. The panel draws the same list object
 * this control fills, so cells are cleared and re-added in place rather than handed over as a new
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Dorreren.FE.StreamViewer.Provider;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.StreamViewer.PO
{
    [SmartPart]
    public class FunctionElementStreamViewPo : UserControl
    {
        readonly List<DrawItemClass> _drawItemClasses = new List<DrawItemClass>();
        byte[] _drawStream;
        const int Xstartpos = 5;
        const int Ystartpos = 5;
        IList<MarkByte> _markBytes;
        MarkByte _markByte;
        readonly Font _regularFont = new Font("Arial", 8);
        readonly Font _boldFont = new Font("Arial", 8, FontStyle.Bold);
        IContainer components;
        DbPanel _panel_NessyStream;

        public FunctionElementStreamViewPo()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the panel and sets its DrawItems to
            // null; from here on the panel shares this list.
            _panel_NessyStream.DrawItems = _drawItemClasses;
        }

        public byte[] DrawStream
        {
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                _drawStream = value;
                BuildUp();
                Invalidate(true);
            }
        }

        public IList<MarkByte> MarkBytes
        {
            set
            {
                _markBytes = value;
                UpdateMarkUp();
                Invalidate(true);
            }
        }

        public MarkByte MarkByteRange
        {
            set
            {
                _markByte = value;
                UpdateMarkUp();
                Invalidate(true);
            }
        }

        private bool IsHighlightedDark(int offset)
        {
            if (_markBytes == null)
                return false;
            foreach (MarkByte markByte in _markBytes)
            {
                // Mark offsets are shifted by two relative to BytePos: ByteOffset 3 with
                // ByteLength 2 marks cells 5 and 6.
                if (offset >= (markByte.ByteOffset + 2) && offset < (markByte.ByteOffset + 2 + markByte.ByteLength))
                    return true;
            }
            return false;
        }

        private bool IsHighlightedLight(int offset)
        {
            if (_markByte == null)
                return false;
            if (offset >= (_markByte.ByteOffset + 2) && offset < (_markByte.ByteOffset + 2 + _markByte.ByteLength))
                return true;
            return false;
        }

        private void BuildUp()
        {
            _drawItemClasses.Clear();
            // An empty array leaves the cell list cleared, so nothing is drawn; the current marks
            // are reapplied to the new cells before layout.
            if (_drawStream != null && _drawStream.Length > 0)
            {
                int pos = 0;
                foreach (byte data in _drawStream)
                {
                    DrawItemClass drawItemClass = new DrawItemClass(StringHelper.SafeFormat("{0:X2}", data)) { BytePos = pos };
                    _drawItemClasses.Add(drawItemClass);
                    pos++;
                }
                UpdateMarkUp();
                UpdatePositions();
            }
        }

        private void UpdatePositions()
        {
            int xpos = Xstartpos;
            int ypos = Ystartpos;
            // The panel is never made shorter than the control's height minus twice the top
            // margin, for example 96 - 10 = 86 at the designer size.
            int minHeight = Height-(2*Ystartpos);
            foreach (DrawItemClass drawItemClass in _drawItemClasses)
            {
                drawItemClass.Size = new SizeF(16, 14);
                drawItemClass.Location = new Point(xpos, ypos);
                xpos = xpos + (int)drawItemClass.Size.Width + 2;
                // Cells are 16 by 14 with a 2 pixel gap, so x advances by 18, and a row wraps once
                // the next cell plus 10 would pass the panel width. At width 448 this gives 24
                // cells per row: after the 24th cell x is 437, and 437 + 16 + 10 = 463 > 448.
                if (xpos + (int)drawItemClass.Size.Width + (2*Xstartpos) > _panel_NessyStream.Width)
                {
                    ypos = ypos + (int)drawItemClass.Size.Height + 2;
                    xpos = Xstartpos;
                    if (ypos + (int)drawItemClass.Size.Height + 2 > minHeight)
                        minHeight = ypos + (int)drawItemClass.Size.Height + 2;
                }
            }
            _panel_NessyStream.Height = minHeight;
        }

        private void UpdateMarkUp()
        {
            foreach (DrawItemClass drawItemClass in _drawItemClasses)
            {
                Color c = Color.Black;
                // Bold and regular cells share one of two fonts owned by this control.
                Font f = _regularFont;
                // Blue bold is checked second and overrides green when a byte falls in both
                // ranges.
                if(IsHighlightedLight(drawItemClass.BytePos))
                    c = Color.Green;
                if (IsHighlightedDark(drawItemClass.BytePos))
                {
                    f = _boldFont;
                    c = Color.Blue;
                }
                drawItemClass.Font = f;
                drawItemClass.FontColor = c;
                
            }
        }

        private void FunctionElementStreamViewPoResize(object sender, EventArgs e)
        {
            UpdatePositions();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.C))
            {
                // Copy shortcut hit!
                StringBuilder copyText = new StringBuilder();

                foreach (DrawItemClass drawItemClass in _drawItemClasses)
                {
                    if (copyText.Length > 0)
                        copyText.Append(" ");
                    copyText.Append(drawItemClass.Text);
                }

                if (copyText.Length > 0)
                    Clipboard.SetText(copyText.ToString());
                // Returns true even when there are no cells, so Ctrl+C is consumed and is not
                // passed to the base handling.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The two shared fonts belong to this control and are released here along with the
            // designer components.
            if (disposing)
            {
                _regularFont.Dispose();
                _boldFont.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _panel_NessyStream = new DbPanel();
            SuspendLayout();
            // 
            // _panel_NessyStream
            // 
            _panel_NessyStream.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            _panel_NessyStream.DrawItems = null;
            _panel_NessyStream.Location = new Point(3, 3);
            _panel_NessyStream.Name = "_panel_NessyStream";
            _panel_NessyStream.Size = new Size(448, 58);
            _panel_NessyStream.TabIndex = 0;
            // 
            // FunctionElementStreamViewPo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(_panel_NessyStream);
            Name = "FunctionElementStreamViewPo";
            Size = new Size(454, 96);
            Resize += FunctionElementStreamViewPoResize;
            ResumeLayout(false);
        }
    }
}
