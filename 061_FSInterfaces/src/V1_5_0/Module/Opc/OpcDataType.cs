namespace FSInterfaces.V1_5_0.Module.Opc
{
    /// <summary>
    /// The OPC data type of an <see cref="OpcObject"/>.
    /// </summary>
    public enum OpcDataType
    {
    }
}
