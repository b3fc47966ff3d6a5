using Dorreren.AppEditor.LogicEditor.Common.Plausibility;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    ///     <seealso cref="IFunctionBlockPlausibilityResultObject"/>
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, Name = {Name}, Number = {Number}, ParameterName = {ParameterName}, FailureText = {FailureText}")]
    public class FunctionBlockPlausibilityResultObject : IFunctionBlockPlausibilityResultObject
    {
        #region IFunctionBlockPlausibilityResultObject Members

        /// <summary>
        ///     Initializes a new instance with default values.
        /// </summary>
        public FunctionBlockPlausibilityResultObject()
        {
            // -1 marks a result that is not yet tied to a function block number.
            Number = -1;
            // Text fields start empty rather than null so the result can be displayed or
            // concatenated without null checks.
            Name = string.Empty;
            ParameterName = string.Empty;
            ParameterValue = string.Empty;
            FailureText = string.Empty;
        }

        /// <summary>
        ///     Gets or sets the Number of the fb
        /// </summary>
        /// <value>
        ///     The number.
        /// </value>
        public int Number { get; set; }

        /// <summary>
        ///     Gets or sets the name of the fb
        /// </summary>
        /// <value>
        ///     The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the name of the fb param causing problems
        /// </summary>
        /// <value>
        ///     The name of the parameter.
        /// </value>
        public string ParameterName { get; set; }

        /// <summary>
        /// Value of the parameter named in ParameterName; typed as object because parameters differ
        /// in type, and it starts as an empty string.
        /// </summary>
        public object ParameterValue { get; set; }

        #endregion

        #region IPlausibilityGeneralResultObject Members

        /// <summary>
        ///     Gets or sets the failure text.
        /// </summary>
        /// <value>
        ///     The failure text.
        /// </value>
        public string FailureText { get; set; }

        #endregion
    }
}
