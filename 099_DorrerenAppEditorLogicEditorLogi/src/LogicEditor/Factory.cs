/*
 * Wraps a dragged editor object in a Windows Forms DataObject and picks the drag-drop format from
 * the object's runtime type. CreateDragDropDataObject tests the data against each supported kind
 * in a fixed order and stores a matching format wrapper under that format's key. The wrapper also
 * carries the drag source. The first match wins, so an object that implements several of these
 * interfaces is packaged only under the earliest one. Data that matches no kind raises an
 * ArgumentException.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    public class Factory : IFactory
    {
        #region IFactory members
        /// <summary>
        /// The source is passed unchanged into whichever format wrapper is built; only data is
        /// checked.
        /// </summary>
        public IDataObject CreateDragDropDataObject(object data, object source)
        {
            // Null is rejected up front, so it never reaches the type tests below.
            if (null == data)
            {
                throw new ArgumentNullException("data");
            }
            IFunctionBlockDescription fb = data as IFunctionBlockDescription;
            if (null != fb)
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(FunctionBlockDescriptionDragDropFormat.Format, new FunctionBlockDescriptionDragDropFormat(fb, source));
                return dataObject;
            }
            IFunctionBlockGroupInOut fg = data as IFunctionBlockGroupInOut;
            if (null != fg)
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(FunctionBlockGroupInOutDragDropFormat.Format, new FunctionBlockGroupInOutDragDropFormat(fg, source));
                return dataObject;
            }
            ICustomFunctionBlockTreeInfo fbti = data as ICustomFunctionBlockTreeInfo;
            if (null != fbti)
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(CustomFunctionBlockDragDropFormat.Format, new CustomFunctionBlockDragDropFormat(fbti, source));
                return dataObject;
            }
            IDrawCommonDragDropProvider dragProvider = data as IDrawCommonDragDropProvider;
            if (null != dragProvider)
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(DrawCommonDragDropFormat.Format, new DrawCommonDragDropFormat(dragProvider, source));
                return dataObject;
            }
            // The cast needs IList of IProcessImageBit itself, because IList is invariant: a List
            // of object that holds bits does not match and falls through to the later checks.
            IList<IProcessImageBit> pil = data as IList<IProcessImageBit>;
            if (null != pil)
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(ProcessImageBitDragDropFormat.Format, new ProcessImageBitDragDropFormat(pil, source));
                return dataObject;
            }
            IList<JumpAddressInformation> jal = data as IList<JumpAddressInformation>;
            if (null != jal)
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(JumpAddressDragDropFormat.Format, new JumpAddressDragDropFormat(jal, source));
                return dataObject;
            }
            // A string is accepted only when string.Equals, an ordinal comparison, finds it equal
            // to RoughPaperDragDropFormat.RoughPaper. Any other string fails the later cast as
            // well and ends in the exception.
            string rp = data as string;
            if (null != rp && rp.Equals(RoughPaperDragDropFormat.RoughPaper))
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(RoughPaperDragDropFormat.Format, new RoughPaperDragDropFormat(rp, source));
                return dataObject;
            }
            CutCopyDragDropInfo cdi = data as CutCopyDragDropInfo;
            if (null != cdi)
            {
                DataObject dataObject = new DataObject();
                dataObject.SetData(CutCopyDragDropFormat.Format, new CutCopyDragDropFormat(cdi, source));
                return dataObject;
            }
            else
            {
                // Reached for any non-null data that matched none of the kinds above; the message
                // comes from the resource helper.
                throw new ArgumentException(ResourceHelper.cl0AppGenLeUnsupportedDataForADragDropDataObject, "data");
            }
        }
        #endregion
    }
}
