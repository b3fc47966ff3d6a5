/*
 * A dialog for picking an icon from a tile list, where double-clicking an item acts like pressing
 * OK.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO {
    #region public class IconSelectorPO : Form

    public partial class IconSelectorPO : Form {
        #region fields

        /// <summary>
        /// Constructor with GenericLocalizer
        /// </summary>
        public IconSelectorPO() {
            // Must run first, because it creates the localizer and the list view used on the next
            // two lines.
            InitializeComponent();
            _genericLocalizer.ResourcePackage = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.ResourcePackage;
            _ultraListView_IconSelector.ItemDoubleClick += UltraListViewIconSelectorItemDoubleClick;
        }

        /* Vom UltraListView Control als OK mit dem Doppelklick auf ein Icon verwenden */

        private void UltraListViewIconSelectorItemDoubleClick(object sender, ItemDoubleClickEventArgs e) {
            // The OK button's DialogResult is OK, so this closes the dialog as accepted.
            _button_Ok.PerformClick();
        }

        #endregion
    }

    #endregion
}
