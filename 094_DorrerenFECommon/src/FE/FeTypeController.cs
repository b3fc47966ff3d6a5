/*
 * Adapts an FEType to IFeTypeController. Value reads and writes the type through its text
 * serialization, and each ValueChanged event from the type writes the new text into one cell of
 * the bound data table. The constructor clears Description and Name before subscribing to the
 * event.
 */
using System.Linq;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.FE.GenericUI;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.FE
{
    internal sealed class FeTypeController : IFeTypeController
    {
        private readonly FEType _feType;

        public FeTypeController(FEType feType)
        {
            this._feType = feType;
            this._feType.Description = string.Empty;
            this._feType.Name = string.Empty;
            this._feType.ValueChanged += this.FEType_ValueChanged;
        }

        private void FEType_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Without a binding, a change stays only in the FEType.
            if (this.BindingObject == null)
            {
                return;
            }

            // Copies the row's values, replaces the bound column with the current text, then
            // removes the old row and inserts the rebuilt one at the same index, so the row keeps
            // its position.
            var oldRowContent = this.BindingObject.Data.Rows[this.BindingObject.Row].ItemArray;
            var newRowContent = new object[oldRowContent.Count()];
            oldRowContent.CopyTo(newRowContent, 0);
            newRowContent[this.BindingObject.Column] = this.Value;

            var newRow = this.BindingObject.Data.NewRow();
            newRow.ItemArray = newRowContent; // Identical to with one element changed

            this.BindingObject.Data.Rows.RemoveAt(this.BindingObject.Row);
            this.BindingObject.Data.Rows.InsertAt(newRow, this.BindingObject.Row);
        }

        public string Value
        {
            get => this._feType.SerializeAsText();

            set => this._feType.DeserializeFromText(value, false);
        }

        public BindingDataTableObject BindingObject { get; set; }

        public UIElement ConfigControl => FETypeControlFactory.CreateBoundControl(this._feType);

        public object FeType => this._feType;
    }
}
