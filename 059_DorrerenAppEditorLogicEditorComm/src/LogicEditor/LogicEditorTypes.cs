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
            FunctionBlockListCauseEffectMatrix
        }
    }
}
