/*
 * A panel that previews a copy of a function block group and puts a 38x38 button over the group's
 * icon. Setting FunctionBlockGroupForSummary stores the given group as the original, draws a clone
 * of it, and adds or removes the button. Clicking the button hands the original to an
 * ICustomFunctionBlockListProvider taken from WorkItem. It then copies the original's name and
 * user comment onto the clone and refreshes the button image. If WorkItem is not set, the button
 * does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockGroup.PO
{
    /// <summary>
    /// Custom control provides summary of function block group, allow user to change icon of group
    /// </summary>
    public class GroupedFunctionBlockSummary : Panel
    {
        private Button _btChangeFbGroupVisualStyle = null;
        /// <summary>
        /// The group as passed to the setter; the click handler changes this one, not the clone.
        /// </summary>
        private IFunctionBlockGroup _originalFbGroup = null;
        /// <summary>
        /// Clone of the original that OnPaint draws; null when no group is set.
        /// </summary>
        private IFunctionBlockGroup _functionBlockGroupForSummary = null;
        private Microsoft.Practices.CompositeUI.WorkItem _workItem = null;
        /// <summary>
        /// Constructs GroupedFunctionBlockSummary with empty group.
        /// </summary>
        public GroupedFunctionBlockSummary()
        {
            InitializeComponent();
            // The button is built once here but only put in Controls while a group is set.
            _btChangeFbGroupVisualStyle = new Button();
            _btChangeFbGroupVisualStyle.Size = new System.Drawing.Size(38,38);
            _btChangeFbGroupVisualStyle.BackColor = GlobalConfiguration.EditorAreaSettings.FunctionBlockGroupBackgroundColor;
            _btChangeFbGroupVisualStyle.Click += new EventHandler(_btChangeFbGroupVisualStyle_Click);
        }

        private void _btChangeFbGroupVisualStyle_Click(object sender, EventArgs e)
        {
            if (_workItem != null)
            {
                // If the work item has no such provider registered, the click has no effect.
                ICustomFunctionBlockListProvider provider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();
                if (provider != null)
                {
                    // The provider works on the original group, so the clone still holds the old
                    // name and comment until the next two lines copy them over.
                    provider.RenameCustomFunctionBlock(_originalFbGroup, CustomFbRenameMode.GroupCopy);
                    _functionBlockGroupForSummary.Description.FunctionBlockInfo.Name = _originalFbGroup.Description.FunctionBlockInfo.Name;
                    _functionBlockGroupForSummary.UserComment = _originalFbGroup.UserComment;
                    _functionBlockGroupForSummary.SaveTempConfiguration(null);
                    _originalFbGroup.IconIndex = _originalFbGroup.IconIndex;
                    // The new image comes from the original, which the provider may have given a
                    // new icon.
                    _btChangeFbGroupVisualStyle.Image = _originalFbGroup.Description.FunctionBlockInfo.Icon;
                    // Passing false repaints only the panel, which redraws the clone and moves the
                    // button, not the child controls.
                    this.Invalidate(false);
                }
            }
        }
        
        /// <summary>
        /// Returns the clone of the group shown in the summary, or sets the group and shows a clone of it
        /// </summary>
        public IFunctionBlockGroup FunctionBlockGroupForSummary
        {
            get { return _functionBlockGroupForSummary; }
            set { 
                // Setting null clears both groups and takes the button off the panel.
                _originalFbGroup = value;
                _functionBlockGroupForSummary = null;
                if (_originalFbGroup != null)
                {
                    _functionBlockGroupForSummary = value.Clone() as IFunctionBlockGroup;
                    _btChangeFbGroupVisualStyle.Image = _functionBlockGroupForSummary.Description.FunctionBlockInfo.Icon;
                    _functionBlockGroupForSummary.ChangeableVisualItems = true;
                    // The check keeps repeated assignments from adding the same button twice.
                    if (!this.Controls.Contains(_btChangeFbGroupVisualStyle))
                    {
                        this.Controls.Add(_btChangeFbGroupVisualStyle);
                    }
                }
                else
                {
                    if (this.Controls.Contains(_btChangeFbGroupVisualStyle))
                    {
                        this.Controls.Remove(_btChangeFbGroupVisualStyle);
                    }
                }
            }
        }

        /// <summary>
        /// Getter,Setter for WorkItem
        /// </summary>
        public Microsoft.Practices.CompositeUI.WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }
        
        /// <summary>
        /// Event handler for control paint
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_functionBlockGroupForSummary != null)
            {
                IDrawCommon drawCommon = _functionBlockGroupForSummary;
                IDrawable drawable = _functionBlockGroupForSummary as IDrawable;
                if (drawCommon != null)
                {
                    // Height only grows, never shrinks: a 200 px tall group in a 180 px panel
                    // makes it 230 px, leaving a 30 px margin.
                    if (drawCommon.BoundingRectangle.Height + 30 > this.Height)
                    {
                        this.Height = drawCommon.BoundingRectangle.Height + 30;
                    }
                    drawable.PreviewDraw = true;
                    // Centers the group and puts it 10 px from the top; a 100 px wide group in a
                    // 250 px panel sits at x = 75.
                    drawCommon.Position = new Point((this.Width / 2) - (drawCommon.BoundingRectangle.Width / 2), 10);
                    drawable.Draw(e.Graphics, false, false);
                    // Puts the button 3 px above and left of the icon, so it follows the icon on
                    // every repaint.
                    _btChangeFbGroupVisualStyle.Location = new Point(drawCommon.IconRectangle.X - 3, drawCommon.IconRectangle.Y - 3);
                }
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// required field
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets a white background and a starting size of 250x180, whose height OnPaint may raise.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GroupedFunctionBlockSummary
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(250, 180);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
