namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A process image byte with a tag name of its own.
    /// </summary>
    public interface IEditablePIByte : IProcessImageByte
    {
        string TagName { get; set; }
    }
}
