/*
 * Three severity levels for footer content, with many alias names mapped onto them.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public enum ContentFooterType
    {
        Info = 0,
        Warning = 1,
        Error = 2,
        // Other spellings used by the function elements.
        Information = Info, Note = Info, Text = Info, Simple = Info, None = Info, Valid = Info, MessageLog = Info,
        WarningMessage = Warning, warning = Warning, Plausibility = Warning,
        /// <summary>
        /// Aliases share the base value, so Critical == Error and (int)Invalid is 2. Turning a
        /// shared value back into text may give any of the names that carry it.
        /// </summary>
        ErrorMessage = Error, error = Error, Critical = Error, Invalid = Error, ErrorWithInfo = Error,
    }
}
