/*
 * A WinForms control that links an in/out parameter's connection point to a test pattern value
 * chosen in a combo box. BuildUp fills the box with a removal entry at index 0, then with the
 * names supplied by the injected dispatcher. It records each combo index against its key in
 * _posIdList and preselects the current link. Choosing an entry writes its key to the parameter's
 * TestPatternLinkId; index 0 clears the link. BuildUp needs TestPatternDispatcher to be injected
 * first, or only the removal entry appears.
 */
using System; 
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.DispatcherUI
{
    public class TestPaternDispatcherUi : UserControl
    {
        private IConnectionPoint _connectionPoint;
        private System.ComponentModel.IContainer components;
        private Label _label_OverrideWith;
        private ComboBox _comboBox_OverrideWith;

        [ServiceDependency]
        public WorkItem CabWorkItem { get; set; }

        [ServiceDependency]
        public ITestPatternDispatcher TestPatternDispatcher { get; set; }

        /// <summary>
        /// Maps a combo box index to the key of the pattern value shown there; index 0 is never
        /// stored.
        /// </summary>
        private Dictionary<int, int> _posIdList = new Dictionary<int, int>();
        
        public TestPaternDispatcherUi()
        {
            InitializeComponent(); 
        }

        public void BuildUp(IConnectionPoint connectionPoint)
        {
            // Added before the checks, so it is present even when BuildUp links nothing.
            _comboBox_OverrideWith.Items.Add("remove template connection");

            var param = connectionPoint as IInOutParamter;
            // If any check fails, _connectionPoint stays null and the selection handler returns
            // without effect.
            if (TestPatternDispatcher != null && connectionPoint != null && param != null)
            {
                _connectionPoint = connectionPoint;
                int? selectedIndex = null;
                foreach (var posValueName in TestPatternDispatcher.GetPatternValueNameList(((IInOutParamter)connectionPoint).Type, true))
                {
                    var comboBoxIndex = _comboBox_OverrideWith.Items.Add(posValueName.Value);
                    _posIdList.Add(comboBoxIndex, posValueName.Key);
                    if (param.TestPatternLinkId.HasValue && posValueName.Key.Equals(param.TestPatternLinkId.Value))
                        selectedIndex = comboBoxIndex;
                }
                // Setting SelectedIndex raises SelectedIndexChanged. _connectionPoint is already
                // set by then, so the handler writes the same key back.
                if (selectedIndex.HasValue)
                    _comboBox_OverrideWith.SelectedIndex = selectedIndex.Value;
            }
        }

        private void ComboBoxOverrideWithSelectedIndexChanged(object sender, EventArgs e)
        {
            var param  = _connectionPoint as IInOutParamter;
            if (param == null)
            {
                return;
            }

            // Cleared first, so index 0, no selection (-1), or an index without a stored key all
            // leave the link null.
            param.TestPatternLinkId = null;
            if (_comboBox_OverrideWith.SelectedIndex > 0)
            {
                int posId;
                if (_posIdList.TryGetValue(_comboBox_OverrideWith.SelectedIndex, out posId))
                {
                    param.TestPatternLinkId = posId;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _label_OverrideWith = new Label();
            _comboBox_OverrideWith = new ComboBox();
            this.SuspendLayout();
            _label_OverrideWith.AutoSize = true;
            _label_OverrideWith.Location = new System.Drawing.Point(3, 19);
            _label_OverrideWith.Name = "_label_OverrideWith";
            _label_OverrideWith.Size = new System.Drawing.Size(69, 13);
            _label_OverrideWith.TabIndex = 0;
            _label_OverrideWith.Text = "Override with";
            _comboBox_OverrideWith.FormattingEnabled = true;
            _comboBox_OverrideWith.Location = new System.Drawing.Point(78, 16);
            _comboBox_OverrideWith.Name = "_comboBox_OverrideWith";
            _comboBox_OverrideWith.Size = new System.Drawing.Size(267, 21);
            _comboBox_OverrideWith.TabIndex = 1;
            _comboBox_OverrideWith.SelectedIndexChanged += ComboBoxOverrideWithSelectedIndexChanged;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(_comboBox_OverrideWith);
            this.Controls.Add(_label_OverrideWith);
            this.Name = "SimulationTemplateDispatcherUI";
            this.Size = new System.Drawing.Size(348, 64);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
