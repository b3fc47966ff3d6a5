namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A process image bit whose tag name the user may change.
    /// </summary>
    public interface IEditablePIBit : IProcessImageBit
    {
        string FixedName { get; }
        string UserTagName { get; set; }
        bool IsUserTagNameEditable { get; }
    }
}
