/*
 * Contract for handling a function element passed as object. It copies the element, sets input
 * target routing, and reads and writes output and diagnosis data in a given alignment. It
 * refreshes online data for blocks and connection points, and streams the element, its UI part and
 * its parameter locks. It also reports expected data lengths and classifies in/out type IDs
 * through FeTypeInfo.
 */
using System.Collections.Generic;
using System.IO;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorTypes;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IFunctionElementRI
    {
        object FunctionElementRi { get; }

        IFeTypeController GetFirstFoundOutInObject(object feSource, int typeId);

        bool CopyFunctionElementRi(object feSource, object feDestination);

        /// <summary>
        /// The input number is a byte, so only inputs 0 to 255 can be addressed here.
        /// </summary>
        bool SetInputTargetInformation(object feBase, byte inputNumber, TargetRoutingInfoClass targetInformation);

        bool ResetInputTargetInformation(object feBase);

        bool SetDiagnosisData(object feBase,
                                          Alignment alignment,
                                          Stream diagnosisStream);

        Stream GetOutputData(object feBase, Alignment alignment);

        /// <summary>
        /// Output values at one position can be written either as raw bytes or as text through
        /// SetOutputDataAsString.
        /// </summary>
        void SetOutputData(object feBase, Alignment alignment, int outputPos, byte[] value);

        void UpdateOnlineData(IFunctionBlock functionBlock);

        void UpdateOnlineData(IConnectionPoint connectionPoint, IFETypedObject typedinOut);

        void SetOutputDataAsString(object feBase, Alignment alignment, int outputPos, string value);

        bool SetDiagnosisWorkspaceData(object feBase, Alignment alignment, Stream diagnosisStream);

        IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValueAsString(object feBase, int outputNumber);

        IList<Dorreren.FE.Interfaces.FEOnlineValue> GetWorkspaceDiagnosisValues(object feBase);

        IList<DiagnoseValue> GetWorkspaceList(object feBase);

        Stream GetFunctionElementStream(object feBase);

        Stream GetFunctionElementUIStream(object feBase);

        void SetFunctionElementUIStream(object feBase, Stream uiStream);

        void SetFunctionElementFromStream(object feBase, Stream stream, IFunctionBlock fb);

        void SetFunctionElementStream(Stream stream);

        Stream GetFunctionElementParamLockStream(object feBase);

        void SetFunctionElementParamLockStream(object feBase, Stream stream);

        void AddUInt16ToStream(Stream stream, int value);

        /// <summary>
        /// Both expected lengths are typed short, so they cannot exceed 32767.
        /// </summary>
        short ExpectedProcessDataLength { get; }

        short ExpectedDataLength { get; }

        FeTypeInfo GetInOutTypeInfo(int typeID);
    }

    /// <summary>
    /// Three-way classification of an in/out type: NoInfo (0), Boolean (1) and Complex (2). Being
    /// 0, NoInfo is also the enum's default value.
    /// </summary>
    public enum FeTypeInfo
    {
        NoInfo,
        Boolean,
        Complex,
    }
}
