/*
 * Contracts for grouped function blocks. A group is itself a function block that adds GUIDs, a
 * password, an icon index and lists of possible inputs and outputs. An in/out manager holds the
 * group's configured input and output bits, looks them up by classification and offset, maps them
 * to inner blocks and draws them. Element streams for data, UI and parameter locks are read and
 * written per element object.
 */
using System.Collections.Generic;
using System.IO;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.DeviceOnlineStates;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using static Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ForceModeStates;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IConfiguredFunctionBlockGroupInOut : IDrawCommon, IDrawable, IScaling, IItemCloneable
    {
        IFunctionBlockGroupInOut InOutDescription { get; set; }

        IConnectionPoint ConnectionPoint { get; }

        bool ShowInternalTagNames { get; set; }
    }

    public interface IFunctionBlockGroupInOutManager
    {
        IList<IConfiguredFunctionBlockGroupInOut> InputList { get; }
        
        IList<IConfiguredFunctionBlockGroupInOut> OutputList { get; }

        void InsertInOutBit(IConfiguredFunctionBlockGroupInOut bit);

        IConfiguredFunctionBlockGroupInOut GetInputOutputBit(int classification, int offset);

        /// <summary>
        /// Returns a HashSet, so an inner block reached more than once at one position appears only
        /// once.
        /// </summary>
        HashSet<IFunctionBlock> GetInnerFBsAt(int classification, int offset);

        void UpdateInOutActiveState();

        void DeleteInOutBit(IConfiguredFunctionBlockGroupInOut bit);

        void DrawIO(System.Drawing.Graphics g, bool isPrintout, bool showRestrictions);

        bool MuteScidEventGenerator { get; set; }
    }

    /// <summary>
    /// IConfiguredFunctionBlockInfo is listed again although IFunctionBlock already includes it;
    /// the repeat adds no members.
    /// </summary>
    public interface IFunctionBlockGroup : IFunctionBlock, IConfiguredFunctionBlockInfo
    {
        string FunctionBlockGroupGUID { get; }

        string CustomFunctionBlockGUID { get; set; }

        string CustomFunctionBlockPassword { get; set; }

        bool ChangeableVisualItems { get; set; }

        uint IconIndex { get; set; }

        /// <summary>
        /// Returns a list of plausibility results rather than a bool, so every finding can be
        /// reported.
        /// </summary>
        List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(  
            IFunctionBlockInOutParamter fbInOut,
            IFEBase feBase,
            Dorreren.FE.Interfaces.UIParamsReceiveMessage message);

        IFunctionBlockGroupInOutManager InOutManager { get; }

        IList<IFunctionBlockGroupInOut> PossibleInputList { get; }

        IList<IFunctionBlockGroupInOut> PossibleOutputList { get; }

        string GetReportSnippet(IFunctionBlock functionBlock); // needed to make different snippets for EasyApps

        Stream GetFunctionElementStream(object feBase);

        Stream GetFunctionElementUIStream(object feBase);

        Stream GetFunctionElementParamLockStream(object feBase);

        void SetFunctionElementParamLockStream(object feBase, Stream stream);

        void SetFunctionElementUIStream(object feBase, Stream uiStream);

        void SetFunctionElementFromStream(object feBase, Stream stream, IFunctionBlock fb);
    }
}
