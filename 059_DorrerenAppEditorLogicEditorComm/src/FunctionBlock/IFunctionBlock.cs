/*
 * Contract for one placed function block: identity and numbering, its description and parameter
 * configuration, and connection points per input and output. It also covers routing and comment
 * lookups, online monitoring state and visual updates. It combines drawing, scaling and cloning
 * contracts with the tooltip and fixed-number data of IConfiguredFunctionBlockInfo. A temporary
 * in/out configuration can be saved and compared with the current one.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorTypes;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IConfiguredFunctionBlockInfo
    {
        NameValueCollection TooltipParamValues { get; set; }

        /// <summary>
        /// Nullable, so a block may carry no fixed number at all.
        /// </summary>
        int? FixedNumber { get; set; }
    }

    public interface IFunctionBlock : IConfiguredFunctionBlockInfo, IDrawCommon, IScaling, IFunctionBlockDraw, IItemCloneable
    {
        int Number { get; set; }

        ushort ConfiguredFunctionBlockID { get; set; }

        byte ConfiguredFunctionBlockSubID { get; set; }

        int TempOrder { get; set; }

        bool ExecutionOrderFlag { get; set; }

        IFunctionBlockDescription Description { get; }

        IFunctionBlockParameter FunctionBlockConfiguration { get; }

        void SetMonitorProvider(IOnlineMonitorProvider monitorProvider);

        IFunctionBlockInOutParamter FunctionBlockInOutputs { get; }

        void SaveTempConfiguration(IFunctionBlockInOutParamter functionBlockInOutParamter);

        /// <summary>
        /// There are two separate comparisons, so SCID-relevant differences and all other
        /// differences can be told apart.
        /// </summary>
        bool IsTempConfigurationDifferentToSCIDRelevantConfiguration(IFunctionBlockInOutParamter functionBlockInOutputs);

        bool IsTempConfigurationDifferentToNonSCIDRelevantConfiguration(IFunctionBlockInOutParamter functionBlockInOutputs);

        int InputNumberCount { get; }

        int InputListNumberCount { get; }

        TargetRoutingInfoClass GetTargetRoutingInfo(IConnectionPoint sourcePoint);

        string GetInputAddressUserComment(int inputNumber);

        IConnectionPoint GetConnectionPoint(int classification, int inputNumber);

        IConnectionPoint GetInputPoint(int inputNumber);

        IConnectionPoint GetOutputPoint(int inputNumber);

        int OutputNumberCount { get; }

        int OutputListNumberCount { get; }

        IEnumerable<IConnectionPoint> Inputs { get; }

        IEnumerable<IConnectionPoint> ActiveInputs { get; }

        IEnumerable<IConnectionPoint> Outputs { get; }

        IEnumerable<IConnectionPoint> ActiveOutputs { get; }

        string GetOutputAddressUserComment(int outputNumber);

        int GetConnectionPointPosition(IConnectionPoint iConnectPoint);

        string FunctionBlockIdentifier { get; set; }

        FastShutOffConfigurationConverter FastShutOffConverter { get; }

        WorkItem WorkItem { get; }

        void UpdateFunctionBlockVisualStyle();

        string UserComment { get; set; }

        string ToolTip { get; }

        byte[] StateMonitorData { get; set; }

        string FunctionBlockDescriptionFile { get; }

        bool IsFeOnlineError { get; set; }

        bool ShouldValidateOptionalInputs { get; }

        bool ShouldValidateDisabledConnections { get; }

        void InOutParameterChanged(IFunctionBlockInOutParamter iInOutParameter);
    }
}
