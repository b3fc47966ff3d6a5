namespace Dorreren.FE.FEExplorer
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows one FE (or any object) in a property grid. The FE types expand through
    /// <see cref="FETypeConverter"/>, input addresses through <see cref="IOAddressConverter"/>.
    /// </summary>
    public sealed class FEExplorerUI : UserControl
    {
        private readonly PropertyGrid _propertyGrid;

        public FEExplorerUI()
        {
            _propertyGrid = new PropertyGrid
                            {
                                Dock = DockStyle.Fill,
                                Name = "_propertyGrid",
                                PropertySort = PropertySort.Categorized
                            };
            Controls.Add(_propertyGrid);
            MinimumSize = new Size(450, 470);
            Name = "FEExplorerUI";
        }

        /// <summary>
        /// The object shown in the grid; <c>null</c> empties the grid.
        /// </summary>
        public object SelectedFE
        {
            get { return _propertyGrid.SelectedObject; }
            set { _propertyGrid.SelectedObject = value; }
        }
    }
}
