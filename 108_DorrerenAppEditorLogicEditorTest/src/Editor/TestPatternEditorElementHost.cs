/*
 * A WinForms form that hosts the WPF TestPatternEditor in an ElementHost and connects it to the
 * test pattern provider and four data controls: stimuli, output, reference and diagspace. The
 * editor's buttons act on the selected tab: save writes that tab's file type or the log, and load
 * reads stimuli (optionally with reference) or reference. Compare and log saving work only when
 * the provider also implements ITestPatternLog. Selecting a grid cell below the header rows shows
 * an edit control for that cell. The view stays empty until UpdateTestPatternEditorTreeView is
 * called, and Closed removes the handlers the constructor added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.Editor;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems;
using Dorreren.AppEditor.LogicEditor.TestPattern.Editor.ViewModels;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Editor
{
    internal sealed class TestPatternEditorElementHost : Form
    {
        private readonly IConfiguredFunctionBlockListProvider _blockListProvider;
        private readonly ITestPatternProvider _testPatternProvider;
        private readonly TestPatternDataControl _stimuliDataTable;
        private readonly TestPatternDataControl _outputDataTable;
		private readonly TestPatternDataControl _referenceDataTable;
		private readonly TestPatternDataControl _diagspaceDataTable;
        private TestPatternEditorVM _testPatternEditorVM;
        private System.ComponentModel.IContainer components;
        private ElementHost _elementHost1;
        private TestPatternEditor _testPatternEditor;
        
        public TestPatternEditorElementHost(
        ITestPatternProvider testPatternProvider,
            TestPatternDataControl stimuliDataTable,
            TestPatternDataControl outputDataTable,
			TestPatternDataControl referenceDataTable,
			TestPatternDataControl diagspaceDataTable
        )
        {
            _blockListProvider = testPatternProvider.BlockListProvider;
            _testPatternProvider = testPatternProvider;
            _stimuliDataTable = stimuliDataTable;
            _outputDataTable = outputDataTable;
			_referenceDataTable = referenceDataTable;
			_diagspaceDataTable = diagspaceDataTable;

            // The view model receives null as its log when the provider does not implement
            // ITestPatternLog.
            _testPatternEditorVM = new TestPatternEditorVM(_testPatternProvider as ITestPatternLog);
            
            // Both objects must exist before InitializeComponent, which sets _testPatternEditor as
            // the host's Child.
            _elementHost1 = new ElementHost();
            _testPatternEditor = new TestPatternEditor(_testPatternEditorVM);

            InitializeComponent();

            _testPatternEditor._btSaveTestPattern.Click += BtSaveTestPatternClick;
            _testPatternEditor._btLoadTestPattern.Click += BtLoadTestPatternClick;
            _testPatternEditor._btCompare.Click += BtCompareClick;
            _testPatternEditor.GridSelectionChanged += TestPatternEditorGridSelectionChanged;
            this.Closed += OnClosed;
        }

        private void OnClosed(object sender, EventArgs e)
        {
            _testPatternEditor.GridSelectionChanged -= TestPatternEditorGridSelectionChanged;
            _testPatternEditor._btCompare.Click -= BtCompareClick;
            _testPatternEditor._btLoadTestPattern.Click -= BtLoadTestPatternClick;
            _testPatternEditor._btSaveTestPattern.Click -= BtSaveTestPatternClick;

            // Handlers are removed and the view model released when the form closes, not when it
            // is disposed.
            _testPatternEditorVM = null;
        }

        private void TestPatternEditorGridSelectionChanged(object sender, RoutedEventArgs e)
        {
            var args = e as TestPatternGridEventArgs;

            // The panel is cleared before the early returns, so a selection that fails any check
            // leaves it empty.
            _testPatternEditor._paramConfig.Children.Clear();

            if (args == null)
            {
                return;
            }
            
            // Rows below RowHeaderCount are header rows and get no edit control.
            if (args.Row < TestPatternExtensions.RowHeaderCount)
            {
                return;
            }

            int? editType = null;
            DataTable dataTable = null;

            // Diagspace has no branch here, so selections in that grid leave editType null and
            // show nothing.
            if (args.PatternFileTypes == TestPatternFileTypes.Stimuli)
            {
                editType = _stimuliDataTable.GetEditTypeIdforColumn(args.Column);
                dataTable = _stimuliDataTable.TestPatternData;
            }
            else if (args.PatternFileTypes == TestPatternFileTypes.Rererence)
            {
				editType = _referenceDataTable.GetEditTypeIdforColumn (args.Column);
				dataTable = _referenceDataTable.TestPatternData;
            }
            else if (args.PatternFileTypes == TestPatternFileTypes.Output)
            {
                editType = _outputDataTable.GetEditTypeIdforColumn(args.Column);
                dataTable = _outputDataTable.TestPatternData;
            }
            
            // Only the row index is checked against the table; the column comes from the event as
            // is.
            if (editType.HasValue && dataTable != null && dataTable.Rows.Count > args.Row)
            {
                // Looks up the control object for the column's edit type id among the provider's
                // function block descriptions.
                var control =_testPatternProvider.FunctionElementDescriptions.GetOutputTypeObjectFromFe(editType.Value);
                // The cell's current text. An empty cell keeps the control's own value, because it
                // is only assigned when non-empty.
                var data = dataTable.Rows[args.Row].ItemArray[args.Column].ToString();
                try
                {   
                    if (!data.Equals(string.Empty))
                        control.Value = data;
                    // The binding object is created from the table, column and row of the selected
                    // cell.
                    control.BindingObject = new BindingDataTableObject(dataTable, args.Column, args.Row);
                
                    _testPatternEditor._paramConfig.Children.Add(control.ConfigControl);
                }
                catch
                {

                }
            }
            
        }   
          
        private void BtSaveTestPatternClick(object sender, RoutedEventArgs e)
        {
            // A null selection casts to null and matches no branch, so nothing is saved.
            var selectedTabItem = (TabItem) _testPatternEditor._tabControl.SelectedItem;
            var log = _testPatternProvider as ITestPatternLog;

            // No file name is passed, so the provider chooses the target.
            if (selectedTabItem == _testPatternEditor._outputTab)
            {
            	_testPatternProvider.SaveTestPattern(TestPatternFileTypes.Output);
            }
            else if (selectedTabItem == _testPatternEditor._stimuliTab)
            {
                _testPatternProvider.SaveTestPattern(TestPatternFileTypes.Stimuli);
			}
			else if (selectedTabItem == _testPatternEditor._referenceTab)
			{
				_testPatternProvider.SaveTestPattern(TestPatternFileTypes.Rererence);
			}
			else if (selectedTabItem == _testPatternEditor._diagSpaceTab)
			{
				_testPatternProvider.SaveTestPattern(TestPatternFileTypes.Diagspace);
            }
            else if (selectedTabItem == _testPatternEditor._logTab && log != null)
            {
                log.SaveLog();
            }
            
        }
      
        private void BtLoadTestPatternClick(object sender, RoutedEventArgs e)
        {
            var selectedTabItem = (TabItem) _testPatternEditor._tabControl.SelectedItem;
            if (selectedTabItem == _testPatternEditor._stimuliTab)
            {
                // Answering Yes adds the reference type, and both types go to one LoadTestPattern
                // call.
                var loadStimuliAndReferenceTestPattern = System.Windows.Forms.MessageBox.Show(this, 
                                                                        "Should also load reference file?",
                                                                        "Load reference file...",
                                                                        MessageBoxButtons.YesNo, 
                                                                        MessageBoxIcon.Question) ==
                           System.Windows.Forms.DialogResult.Yes;
                var fileTypes = loadStimuliAndReferenceTestPattern
                    ?  new [] { TestPatternFileTypes.Stimuli, TestPatternFileTypes.Rererence }
                    : new [] { TestPatternFileTypes.Stimuli };

                // The return value is ignored, so the data controls are rebound even when loading
                // fails.
                _testPatternProvider.LoadTestPattern(fileTypes);
                
                _testPatternEditor.SetTestPatternDataControl(_stimuliDataTable, TestPatternFileTypes.Stimuli);
                // The reference grid is rebound only when reference data was part of this load.
                if(fileTypes.Contains(TestPatternFileTypes.Rererence))
                    _testPatternEditor.SetTestPatternDataControl(_referenceDataTable, TestPatternFileTypes.Rererence);
            }
            else if (selectedTabItem == _testPatternEditor._referenceTab)
            {
                // Only the stimuli and reference tabs load; on other tabs the click does nothing.
                _testPatternProvider.LoadTestPattern(new [] {TestPatternFileTypes.Rererence});
                _testPatternEditor.SetTestPatternDataControl(_referenceDataTable, TestPatternFileTypes.Rererence);
            }
        }

        private void BtCompareClick(object sender, RoutedEventArgs e)
        {
            var log = _testPatternProvider as ITestPatternLog;
            if (log != null)
            {
                // The result of Compare is ignored here.
                log.Compare();
            }
        }

        /// <summary>
        /// Builds the tree from the configured function blocks and then binds all four data
        /// controls to their grids.
        /// </summary>
        private void BuildUpView()
        {
            _testPatternEditor.BuildUpView(GetFunctionBlockList());
            _testPatternEditor.SetTestPatternDataControl(_stimuliDataTable, TestPatternFileTypes.Stimuli);
            _testPatternEditor.SetTestPatternDataControl(_outputDataTable, TestPatternFileTypes.Output);
            _testPatternEditor.SetTestPatternDataControl(_referenceDataTable, TestPatternFileTypes.Rererence);
            _testPatternEditor.SetTestPatternDataControl(_diagspaceDataTable, TestPatternFileTypes.Diagspace);
        }
        
        private IEnumerable<FunctionBlockItem> GetFunctionBlockList()
        {
            // Each block gets a label of its name and number, with the number filling the {0}
            // placeholder; a block named "AND" with number 3 is shown as "AND [3]".
            return _blockListProvider.FunctionBlockList.Select(functionBlock => new FunctionBlockItem(functionBlock,
				(functionBlock.Description.FunctionBlockInfo.Name + " [{0}]").SafeFormat(functionBlock.Number)));

        }

        /// <summary>
        /// The public entry that fills the view; each call rebuilds the whole view.
        /// </summary>
        public void UpdateTestPatternEditorTreeView()
        {
            BuildUpView();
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
            this.SuspendLayout();
            _elementHost1.Dock = DockStyle.Fill;
            _elementHost1.Location = new System.Drawing.Point(0, 0);
            _elementHost1.Name = "elementHost1";
            _elementHost1.Size = new System.Drawing.Size(784, 562);
            _elementHost1.TabIndex = 0;
            _elementHost1.Text = "_elementHost";
            _elementHost1.Child = _testPatternEditor;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(_elementHost1);
            this.Name = "TestPatternEditorElementHost";
            this.Text = "Test Pattern Editor";
            this.ResumeLayout(false);
        }
    }
}
