namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// The byte size tells how many bytes of StateMonitorData belong to this block.
    /// </summary>
    public interface IFunctionBlockStateMonitoring
    {
        // For FBs with a own MonitorDataCalculator (e.g. GFB) this class must be implemented in the description object
        // If there are not implemented here the value of the FBIF CustomFunctionBlockID is used as KeyValue in the MonitorDataCalculator. 
        int GetMonitorByteSize();

        /// <summary>
        /// The state value is passed in beside the raw bytes to format the text.
        /// </summary>
        string GetMonitorDataAsString(byte[] monitorData, int functionBlockState);
    }
}
