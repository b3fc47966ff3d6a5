/*
 * Clipboard-style editing of drawable items: CutItems and CopyItems fill a buffer read through
 * BufferedData, BufferedDataChanged reports changes to it, and the two PasteItems overloads place
 * that buffer on a given page, one of them at a given point.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System.Collections.Generic;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IConfigurationFunctionsProvider
    {
        event BufferedDataChangedHandler BufferedDataChanged;

        void DeleteItems(IList<IDrawCommon> drawableItemList);
        void CutItems();
        void CopyItems();
        void PasteItems(int pageNumber, bool deleteBuffer);
        void PasteItems(int pageNumber, Point insertPosition, bool deleteBuffer);
        void GroupItems(string groupName, uint itemIndex);

        bool BufferedDataAvailable { get; }
        IList<IDrawCommon> BufferedData { get; }
    }
}
