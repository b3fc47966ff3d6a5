namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    using System.Drawing;

    /// <summary>
    /// Description of a custom function block. The name defaults to empty and the icon to none.
    /// </summary>
    public sealed class CustomFunctionBlockInfo
    {
        public CustomFunctionBlockInfo()
        {
            FunctionBlockName = string.Empty;
            CustomIcon = null;
        }

        /// <summary>
        /// Gets or sets the custom function block password.
        /// </summary>
        public string CustomFunctionBlockPassword { get; set; }

        /// <summary>
        /// Gets or sets the custom function block GUID.
        /// </summary>
        public string CustomFunctionBlockGUID { get; set; }

        /// <summary>
        /// Gets or sets the function block GUID.
        /// </summary>
        public string FunctionBlockGUID { get; set; }

        /// <summary>
        /// Gets or sets the name of the function block.
        /// </summary>
        public string FunctionBlockName { get; set; }

        /// <summary>
        /// Gets or sets the custom icon.
        /// </summary>
        public Image CustomIcon { get; set; }

        /// <summary>
        /// Index number of custom function block icon
        /// </summary>
        public uint IconIndex { get; set; }
    }
}
