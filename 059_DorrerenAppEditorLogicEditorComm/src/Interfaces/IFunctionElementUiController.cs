namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Indicates that a FE has an UI
    /// </summary>
    public interface IFunctionElementUiController
    {
        /// <summary>
        /// True when the element provides its own UI.
        /// </summary>
        bool FunctionElementWithUI { get; }
    }
}
