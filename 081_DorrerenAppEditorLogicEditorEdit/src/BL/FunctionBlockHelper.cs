/*
 * Measures how big a block for a description would be drawn at a zoom factor. It builds a new
 * block in the work item, sets its scale, recalculates its dimensions and returns the bounding
 * rectangle; the block itself is not returned.
 */
using System.Drawing;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    internal class FunctionBlockHelper
    {
        public static Rectangle GetFunctionBlockPreviewRectangle(LogicEditorWorkItem workItem, IFunctionBlockDescription fbDescription, float zoomFactor)
        {
            IFunctionBlock fb = FunctionBlockFactory.CreateFunctionBlock(workItem, fbDescription);
            IDrawCommon draw = fb;
            draw.ScaleFactor = zoomFactor;
            draw.CalcScaledDimension();
            return draw.BoundingRectangle;

        }
    }
}
