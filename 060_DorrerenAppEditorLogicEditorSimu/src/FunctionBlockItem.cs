using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.SimulationView
{
    /// <summary>
    /// Stores the FunctionBlock and the name of so called function element.
    /// </summary>
    public sealed class FunctionBlockItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionBlockItem"/> class.
        /// </summary>
        /// <param name="feBlock">The fe block.</param>
        /// <param name="feName">Name of the fe.</param>
        public FunctionBlockItem(IFunctionBlock feBlock, string feName)
        {
            // The name comes from the block description, so every instance of one description type
            // carries the same name.
            FeName = feName;
            FunctionBlock = feBlock;
        }

        /// <summary>
        /// Gets the name of the fe.
        /// </summary>
        /// <value>
        /// The name of the fe.
        /// </value>
        public string FeName { get; private set; }

        /// <summary>
        /// Gets the function block.
        /// </summary>
        /// <value>
        /// The function block.
        /// </value>
        public IFunctionBlock FunctionBlock { get; private set; }
    }
}
