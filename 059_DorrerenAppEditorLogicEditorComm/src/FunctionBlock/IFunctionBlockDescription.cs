using System.Collections.Generic;
using System.Collections.Specialized;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.XmlEntities;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using System.Windows.Media;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// The optional maxInOutWidth limits the width of the drawn in/out bitmap; null leaves it
    /// unlimited.
    /// </summary>
    public interface IFunctionBlockDraw
    {
        Rectangle DrawFbInfo(Graphics g);

        /// <summary>
        /// Draw the FB input/output information in a new bitmap.
        /// </summary>
        /// <returns>Bitmap with the inputs/outputs of the FB</returns>
        Bitmap DrawFbInOutInfo(IEnumerable<int> highlightInputs, IEnumerable<int> highlightOutputs, bool drawInOutRectangle, bool showInOutTagnames, int? maxInOutWidth = null);

        /// <summary>
        /// Draw the FB input/output information in a new bitmap.
        /// </summary>
        /// <returns>Bitmap with the inputs/outputs of the FB</returns>
        Bitmap DrawFbInOutInfo(System.Drawing.Color backColor, IEnumerable<int> highlightInputs, IEnumerable<int> highlightOutputs, bool drawInOutRectangle, bool showInOutTagnames, int? maxInOutWidth = null);
        
        /// <summary>
        /// Works out point positions ahead of drawing the large block view.
        /// </summary>
        void CalcPointPositionsForDrawingBigPOB();
    }

    /// <summary>
    /// Describes a block type: its info, defaults, report output and configuration dialogs.
    /// </summary>
    public interface IFunctionBlockDescription
    {
        /// <summary>
        /// Sets the default stream CRC and the mask of the protected area.
        /// </summary>
        void SetDefaultStreamCrcSettings(FECrc streamCrc, byte[] protectionAreaMask);

        IFunctionBlockInfo FunctionBlockInfo { get; }

        IFunctionBlockInOutParamter DefaultInputOutput { get; }

        NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock);

        string GetReportSnippet(IFunctionBlock functionBlock);

        IFunctionBlockParameter DefaultParameter { get; }

        /// <summary>
        /// The short overload leaves out the debug-page flag.
        /// </summary>
        IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly);

        IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly, bool addDebugPagesInDebugMode);

        /// <summary>
        /// Adds this type's pages under parentNavItem in a dialog that already exists.
        /// </summary>
        void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly);
    }

    /// <summary>
    /// Builds a report image from the block together with the parameter and in/out data given.
    /// </summary>
    public interface IFunctionBlockReport
    {
        System.Drawing.Image GetReportImageList(IFunctionBlock functionBlock, IFunctionBlockParameter fbParameter, IFunctionBlockInOutParamter fbInOut);
    }

    public interface IFunctionBlockDescriptionEx : IFunctionBlockDescription
    {
        ///  <summary>
        ///  Update the ImageSource in the inOutParameter for every input/output.
        ///  It will be a different ImageSource, depending what 
        ///  is configured in the FE (i.e. Switched outputs or links in input pointer MUX CFB)
        ///  </summary>
        void UpdateInputsOutputsImages(IFunctionBlockParameter fbParameter, IFunctionBlockInOutParamter inOutParameter);
    }
}
