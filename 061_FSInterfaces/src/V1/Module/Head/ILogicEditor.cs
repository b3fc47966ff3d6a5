namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// The logic editor of a head module.
    /// </summary>
    public interface ILogicEditor
    {
    }
}
