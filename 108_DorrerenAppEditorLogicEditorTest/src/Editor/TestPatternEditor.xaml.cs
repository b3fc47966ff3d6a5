using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Dorreren.AppEditor.LogicEditor.TestPattern.Editor.ViewModels;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Editor
{
    /// <summary>
    /// The WPF test pattern editor hosted by TestPatternEditorElementHost: shows the four pattern tables and raises
    /// GridSelectionChanged with the row, column and table of a selected cell.
    /// </summary>
    public partial class TestPatternEditor : UserControl
    {
        public static readonly RoutedEvent GridSelectionChangedEvent = EventManager.RegisterRoutedEvent(
            "GridSelectionChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TestPatternEditor));

        private readonly Dictionary<TestPatternFileTypes, DataGrid> _grids;

        public TestPatternEditor(TestPatternEditorVM viewModel)
        {
            DataContext = viewModel;
            InitializeComponent();
            _grids = new Dictionary<TestPatternFileTypes, DataGrid>
            {
                { TestPatternFileTypes.Stimuli, _stimuliGrid },
                { TestPatternFileTypes.Rererence, _referenceGrid },
                { TestPatternFileTypes.Output, _outputGrid },
                { TestPatternFileTypes.Diagspace, _diagSpaceGrid }
            };
            foreach (var grid in _grids)
            {
                var patternFileType = grid.Key;
                grid.Value.SelectedCellsChanged += (sender, e) => OnSelectedCellsChanged((DataGrid)sender, patternFileType);
            }
        }

        public event RoutedEventHandler GridSelectionChanged
        {
            add { AddHandler(GridSelectionChangedEvent, value); }
            remove { RemoveHandler(GridSelectionChangedEvent, value); }
        }

        /// <summary>
        /// Shows the table of the data control in the grid of that pattern type.
        /// </summary>
        public void SetTestPatternDataControl(TestPatternDataControl dataControl, TestPatternFileTypes patternFileTypes)
        {
            var grid = _grids[patternFileTypes];
            grid.ItemsSource = null;
            grid.ItemsSource = dataControl.TestPatternData.DefaultView;
        }

        /// <summary>
        /// Fills the tree with the blocks and their outputs.
        /// </summary>
        public void BuildUpView(IEnumerable<FunctionBlockItem> functionBlockItems)
        {
            _tree.ItemsSource = functionBlockItems.Select(item => new FunctionBlockDataItem
            {
                FBName = item.FeName,
                OutputItems = Enumerable.Range(0, item.FunctionBlock.FunctionBlockInOutputs.Outputs.Count)
                    .Select(output => OutputDataItem.Create(item, (short)output)).ToList()
            }).ToList();
        }

        private void OnSelectedCellsChanged(DataGrid grid, TestPatternFileTypes patternFileTypes)
        {
            var cell = grid.CurrentCell;
            if (cell.Column == null || cell.Item == null)
            {
                return;
            }
            RaiseEvent(new TestPatternGridEventArgs(GridSelectionChangedEvent, grid.Items.IndexOf(cell.Item), cell.Column.DisplayIndex, patternFileTypes));
        }
    }

    /// <summary>
    /// The cell selected in one of the editor's grids: row and column of the pattern table, and which table.
    /// </summary>
    public sealed class TestPatternGridEventArgs : RoutedEventArgs
    {
        public TestPatternGridEventArgs(RoutedEvent routedEvent, int row, int column, TestPatternFileTypes patternFileTypes)
            : base(routedEvent)
        {
            Row = row;
            Column = column;
            PatternFileTypes = patternFileTypes;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        public TestPatternFileTypes PatternFileTypes { get; private set; }
    }
}
