namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// Options of the device for its logic editor.
    /// </summary>
    public interface ILogicEditorOptionProvider
    {
        /// <summary>
        /// Returns whether force mode can be started; if not, preConditionMessage tells the user why.
        /// </summary>
        bool IsForceModeSupported(out string preConditionMessage);
    }
}
