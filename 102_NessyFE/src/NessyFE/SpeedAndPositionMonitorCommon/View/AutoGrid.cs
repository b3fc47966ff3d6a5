using System.Windows;
using System.Windows.Controls;

namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    /// <summary>
    /// A control that provides a trivial strategy for placing elements in a grid: each next child element goes to its own row/column.
    /// </summary>
    internal sealed class AutoGrid : Grid
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AutoGrid()
        {
            // With the default counts of 0 these calls define no rows or columns; later changes
            // arrive through the property callbacks.
            UpdateRows();
            UpdateColumns();
        }

        /// <summary>
        /// Places each child in the row/column matching its position among the children.
        /// </summary>
        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
        {
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
            UpdateChildPositions();
        }

        private void UpdateChildPositions()
        {
            for (int i = 0; i < Children.Count; i++)
            {
                if (RowCount > 0) SetRow(Children[i], i);
                if (ColumnCount > 0) SetColumn(Children[i], i);
            }
        }

        /// <summary>
        /// Name: RowCount (number of rows in the grid)
        /// </summary>
        public static readonly DependencyProperty RowCountProperty = DependencyProperty.Register("RowCount", typeof(int), typeof(AutoGrid), new PropertyMetadata(0, OnRowCountChanged));

        /// <summary>
        /// Gets or sets the number of rows in the grid.
        /// </summary>
        public int RowCount
        {
            get { return (int)this.GetValue(RowCountProperty); }
            set { this.SetValue(RowCountProperty, value); }
        }

        /// <summary>
        /// Fires only when the value actually changes, so setting the same count again never
        /// rebuilds the definitions.
        /// </summary>
        private static void OnRowCountChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            ((AutoGrid)element).UpdateRows();
            ((AutoGrid)element).UpdateChildPositions();
        }

        /// <summary>
        /// Adds or removes definitions from the end until the count equals RowCount, so existing
        /// rows keep their index; a zero or negative RowCount leaves no rows.
        /// </summary>
        private void UpdateRows()
        {
            while (RowDefinitions.Count < RowCount) RowDefinitions.Add(new RowDefinition());
            while (RowDefinitions.Count > RowCount) RowDefinitions.RemoveAt(RowDefinitions.Count - 1);
        }

        /// <summary>
        /// Name: ColumnCount (number of columns in the grid)
        /// </summary>
        public static readonly DependencyProperty ColumnCountProperty = DependencyProperty.Register("ColumnCount", typeof(int), typeof(AutoGrid), new PropertyMetadata(0, OnColumnCountChanged));

        /// <summary>
        /// Gets or sets the number of columns in the grid.
        /// </summary>
        public int ColumnCount
        {
            get { return (int)this.GetValue(ColumnCountProperty); }
            set { this.SetValue(ColumnCountProperty, value); }
        }

        private static void OnColumnCountChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            ((AutoGrid)element).UpdateColumns();
            ((AutoGrid)element).UpdateChildPositions();
        }

        /// <summary>
        /// Same rule for columns: grow or shrink at the end until the count equals ColumnCount,
        /// with zero or negative giving none.
        /// </summary>
        private void UpdateColumns()
        {
            while (ColumnDefinitions.Count < ColumnCount) ColumnDefinitions.Add(new ColumnDefinition());
            while (ColumnDefinitions.Count > ColumnCount) ColumnDefinitions.RemoveAt(ColumnDefinitions.Count - 1);
        }
    }
}
