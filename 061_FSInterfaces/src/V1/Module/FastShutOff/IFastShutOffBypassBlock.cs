namespace FSInterfaces.V1.Module.FastShutOff
{
    /// <summary>
    /// Marks a fast shut off function block that bypasses.
    /// </summary>
    public interface IFastShutOffBypassBlock
    {
    }
}
