/*
 * Adds attached properties that set a Grid's columns and rows from a collection value. On each
 * change, the handler clears the Grid's own definitions and adds fresh copies of every entry. A
 * definition can sit in only one grid's collection, so copying lets one collection feed several
 * grids. Column and row code paths are alike, with widths swapped for heights.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorreren.FE.Styles.UserControls
{
    public static class GridEx
    {
        /// <summary>
        /// Defaults to null. Every change runs OnColumnDefinitionsChanged, which is where the grid
        /// is rebuilt.
        /// </summary>
        public static readonly DependencyProperty ColumnDefinitionsProperty = DependencyProperty.RegisterAttached(
            "ColumnDefinitions", typeof(ColumnDefinitionCollection), typeof(GridEx),
        new PropertyMetadata(null, OnColumnDefinitionsChanged));

        public static void SetColumnDefinitions(DependencyObject element, ColumnDefinitionCollection value)
        {
            element.SetValue(ColumnDefinitionsProperty, value);
        }

        public static ColumnDefinitionCollection GetColumnDefinitions(DependencyObject element)
        {
            return (ColumnDefinitionCollection)element.GetValue(ColumnDefinitionsProperty);
        }

        static void OnColumnDefinitionsChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            // If the value is set on an element that is not a Grid, it is stored but has no effect
            // on layout.
            Grid grid = element as Grid;
            if (grid != null)
            {
                // Clearing first makes each change a replacement, not an append. Setting null or
                // an empty collection leaves no column definitions, so the Grid falls back to its
                // single implicit column.
                grid.ColumnDefinitions.Clear();
                ColumnDefinitionCollection columns = args.NewValue as ColumnDefinitionCollection;
                if (columns != null)
                {
                    foreach (ColumnDefinition column in columns)
                    {
                        // Only MinWidth, MaxWidth, Width and SharedSizeGroup are copied, and other
                        // settings on the source are dropped. For example, a source with Width 2*
                        // and MinWidth 50 gives a new column of 2* with MinWidth 50.
                        ColumnDefinition definition = new ColumnDefinition()
                        {
                            MinWidth = column.MinWidth,
                            MaxWidth = column.MaxWidth,
                            Width = column.Width,
                            SharedSizeGroup = column.SharedSizeGroup
                        };
                        grid.ColumnDefinitions.Add(definition);
                    }
                }
            }
        }

        /// <summary>
        /// Row counterpart of ColumnDefinitionsProperty, also defaulting to null and handled by
        /// OnRowDefinitionsChanged.
        /// </summary>
        public static readonly DependencyProperty RowDefinitionsProperty = DependencyProperty.RegisterAttached(
            "RowDefinitions", typeof(RowDefinitionCollection), typeof(GridEx),
        new PropertyMetadata(null, OnRowDefinitionsChanged));

        public static void SetRowDefinitions(DependencyObject element, RowDefinitionCollection value)
        {
            element.SetValue(RowDefinitionsProperty, value);
        }

        public static RowDefinitionCollection GetRowDefinitions(DependencyObject element)
        {
            return (RowDefinitionCollection)element.GetValue(RowDefinitionsProperty);
        }

        static void OnRowDefinitionsChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            Grid grid = element as Grid;
            if (grid != null)
            {
                // Same replace-not-append rule as for columns, so a null or empty value removes
                // every row definition.
                grid.RowDefinitions.Clear();
                RowDefinitionCollection rows = args.NewValue as RowDefinitionCollection;
                if (rows != null)
                {
                    foreach (RowDefinition row in rows)
                    {
                        // Copies MinHeight, MaxHeight, Height and SharedSizeGroup into a new
                        // definition owned by this grid alone.
                        RowDefinition definition = new RowDefinition()
                        {
                            MinHeight = row.MinHeight,
                            MaxHeight = row.MaxHeight,
                            Height = row.Height,
                            SharedSizeGroup = row.SharedSizeGroup
                        };
                        grid.RowDefinitions.Add(definition);
                    }
                }
            }
        }
    }
}
