namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    /// <summary>
    /// Container for routing-info types.
    /// </summary>
    public class LogicEditorTypes
    {
        public class TargetRoutingInfoClass
        {
            public int TargetOffset { get; set; }
            public int TargetPobNumber { get; set; }
            public bool IsTargetActive { get; set; }

            public override string ToString()
            {
                return string.Format("Pob: {0}; Offset: {1}", TargetPobNumber, TargetOffset);
            }
        }

        public enum RoutingInfoType
        {
            GetOffset,
            SortFunctionBlockList,
            InputInExecutionOrder,
            // The cause-effect matrix follows the next element (block or image bit) in execution order.
            FunctionBlockListCauseEffectMatrix = InputInExecutionOrder,
            // Other spellings used by the editor parts: the routing info of the target pin, the target block for
            // page rulers, and the next element in execution order.
            Internal = GetOffset, Target = GetOffset, TargetInfo = GetOffset, InputOut = GetOffset,
            PageRuler = SortFunctionBlockList,
            ExecutionOrder = InputInExecutionOrder, FunctionBlock = InputInExecutionOrder, ImageBit = InputInExecutionOrder,
            CONNECTION_SIGNAL = InputInExecutionOrder, FbNumber = InputInExecutionOrder,
        }
    }
}
