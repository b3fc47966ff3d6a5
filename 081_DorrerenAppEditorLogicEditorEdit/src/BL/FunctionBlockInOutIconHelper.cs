using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    using System.Drawing;

    using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

    static class FunctionBlockInOutIconHelper
    {
        /// <summary>
        /// Gibt das Icon eines Ein- bzw. Ausganges mit evtl. weiteren Fehlersymbolen zur, abhängig von dem Zustand, in dem
        /// sich dieser Ein- bzw. Ausgang befindet.
        /// </summary>
        /// <param name="connectionPoint"></param>
        /// <param name="releaseImage">
        /// Markiert das Bitmapobjekt, welches zurückgegeben wird. Ist dieser Wert true, so muss das Bitmapobjekt vom Aufrufer freigegeben werden,
        /// ist dieser Wert false, so darf das Objekt nicht vom Aufrufer freigeben werden.
        /// </param>
        /// <returns></returns>
        public static Image GetConnectionPointIcon(this IConnectionPoint connectionPoint, out bool releaseImage)
        {
            // Only IInOutParamter points carry activation state and icons; any other connection
            // point gets no icon at all.
            var point = connectionPoint as IInOutParamter;
            releaseImage = false;
            if (point == null)
            {
                return null;
            }

            var connectedPoints = FeConnectedHelper.GetAllConnectedFePoints(connectionPoint);

            // An unconnected point always shows its own icon, whatever its activation state.
            if (!connectedPoints.Any())
            {
                return point.Icon;
            }

            // Inputs: a deactivated input that is connected is always a warning; an activated
            // input is marked false if any connected point is deactivated.
            if (connectionPoint.IsInput)
            {
                if (point.Activated)
                {
                    if (connectedPoints.Any(p => !((IInOutParamter)p).Activated))
                    {
                        releaseImage = true; // Bitmap muss vom Aufrufer freigegeben werden.
                        // The shared resource image is cloned so the caller can dispose its copy
                        // without destroying the resource; releaseImage tells the caller to do so.
                        return ImageResourceHelper.LogicEditorInOutFalse.Clone() as Image;
                    }
                }
                else
                {
                    releaseImage = true; // Bitmap muss vom Aufrufer freigegeben werden.
                    return ImageResourceHelper.LogicEditorInOutWarning.Clone() as Image;
                }
            }
            else
            {
                // Ausgang ist nicht aktiviert, verbundener Eingang aber schon
                if (!point.Activated)
                {
                    if( connectedPoints.Any(p => ((IInOutParamter)p).Activated) )
                    {
                        releaseImage = true; // Bitmap muss vom Aufrufer freigegeben werden.
                        return ImageResourceHelper.LogicEditorInOutFalse.Clone() as Image;
                    }

                    // all conntected inputs disables
                    if (connectedPoints.All(p => !((IInOutParamter)p).Activated))
                    {
                        releaseImage = true; // Bitmap muss vom Aufrufer freigegeben werden.
                        return ImageResourceHelper.LogicEditorInOutWarning.Clone() as Image;
                    }
                }
            }
            // Returned icons belong to the point, so releaseImage stays false and the caller must
            // not dispose them.
            return point.Icon;
        }
    }
}
