/*
 * Lets callers set the bold blue byte marks and the single green range on the stream view.
 */
using System.Collections.Generic;

namespace Dorreren.FE.StreamViewer.Provider
{
    interface IFunctionElementStreamViewProvider 
    {
        void MarkBytes(IList<MarkByte> markBytes);
        void MarkFunctionElementRange(MarkByte markFeRange);
    }
}
