/*
 * Shows a list of FEs as buttons beside an FEExplorerUI. Init rebuilds the list, and clicking a
 * button hands that button's FE to the explorer as its selected FE. After the rebuild, the minimum
 * size is set from the preferred size so the lowest button stays reachable.
 */
namespace Dorreren.FE.FEExplorer
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Helper;
    using Dorreren.FE.Interfaces;
    using System;

    public sealed class MultipleFEExplorerUI : UserControl
    {
        private FEExplorerUI _feExplorer;
        private FlowLayoutPanel _pnlFEs;
        private Label _lblTitle;

        private IContainer components = null;


        public MultipleFEExplorerUI()
        {
            InitializeComponent();
        }

        public void Init(IEnumerable<IFEBase> fes)
        {
            // Both layouts are suspended so adding many buttons does not re-layout after each one.
            SuspendLayout();
            _pnlFEs.SuspendLayout();

            // Old buttons are removed first, so calling Init again replaces the list.
            _pnlFEs.Controls.Clear();
            CreateFEButtons(fes);

            _pnlFEs.ResumeLayout();
            // This must follow CreateFEButtons, because GetPreferredSize reads the new buttons'
            // bottoms.
            MinimumSize = GetPreferredSize(Size.Empty);
            ResumeLayout();
        }

        private void CreateFEButtons(IEnumerable<IFEBase> fes)
        {
            var seqNo = 0;
            foreach (var fe in fes)
            {
                // Tag carries the FE for BtnFE_Click. Colors alternate: seqNo 0 is white, 1 light
                // gray.
                var newButton = new Button
                                {
                                    Text = fe.Name,
                                    Tag = fe,
                                    BackColor = seqNo % 2 == 0 ? Color.White : Color.LightGray,
                                    Width = _pnlFEs.Width - 4,
                                    Height = 60,
                                    FlatStyle = FlatStyle.Flat
                                };
                newButton.Click += BtnFE_Click;
                seqNo += 1;
                _pnlFEs.Controls.Add(newButton);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var maxBottom = 0;
            foreach (Control ctrl in _pnlFEs.Controls)
            {
                maxBottom = Math.Max(maxBottom, ctrl.Bottom);
            }
            // Example: Height 700, panel 660 and lowest bottom 900 give 40 + 900 = 940. Width is
            // fixed at 800, and height is at least 600.
            var desiredHeight = Math.Max(0, Height - _pnlFEs.Height) + maxBottom;
            return new Size(800, Math.Max(600, desiredHeight));
        }



        private void BtnFE_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // Tag holds the IFEBase set in CreateFEButtons.
            _feExplorer.SelectedFE = btn.Tag;
        }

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
            this._feExplorer = new Dorreren.FE.FEExplorer.FEExplorerUI();
            this._pnlFEs = new System.Windows.Forms.FlowLayoutPanel();
            this._lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _feExplorer
            // 
            this._feExplorer.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this._feExplorer.Location = new System.Drawing.Point(271, 12);
            this._feExplorer.MinimumSize = new System.Drawing.Size(450, 470);
            this._feExplorer.Name = "_feExplorer";
            this._feExplorer.SelectedFE = null;
            this._feExplorer.Size = new System.Drawing.Size(526, 676);
            this._feExplorer.TabIndex = 0;
            // 
            // _pnlFEs
            // 
            this._pnlFEs.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left);
            this._pnlFEs.Location = new System.Drawing.Point(12, 28);
            this._pnlFEs.Name = "_pnlFEs";
            this._pnlFEs.Size = new System.Drawing.Size(253, 660);
            this._pnlFEs.TabIndex = 1;
            // 
            // _lblTitle
            // 
            this._lblTitle.AutoSize = true;
            this._lblTitle.Location = new System.Drawing.Point(13, 12);
            this._lblTitle.Name = "_lblTitle";
            this._lblTitle.Size = new System.Drawing.Size(74, 13);
            this._lblTitle.TabIndex = 2;
            this._lblTitle.Text = "Config stream:";
            // 
            // MultipleFEExplorerUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lblTitle);
            this.Controls.Add(this._pnlFEs);
            this.Controls.Add(this._feExplorer);
            this.Name = "MultipleFEExplorerUI";
            this.Size = new System.Drawing.Size(809, 700);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
