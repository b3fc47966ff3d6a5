namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// Numbered by severity: Info 0, Warning 1, Error 2.
    /// </summary>
    public enum ContentFooterType
    {
        Info = 0,
        Warning = 1,
        Error = 2
    }
}
