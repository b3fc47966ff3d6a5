/*
 * Bundles what a plausibility check needs for one function block: the block itself, whether to
 * check it against the register interface, and its execution-time info. The values are fixed at
 * construction and exposed read-only through IFunctionBlockPlausibilityObject.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.Common.Plausibility
{
    public class FunctionBlockPlausibilityObject : IFunctionBlockPlausibilityObject
    {
        private readonly IFunctionBlock _functionBlock;
        private readonly bool _checkFunctionBlockAgainstRegisterInterface;
        private readonly ExecutionTimeInfo _executionTimeInfoParam;

        /// <summary>
        /// Arguments are stored without checks, so nulls pass through to whoever reads the
        /// properties.
        /// </summary>
        public FunctionBlockPlausibilityObject(IFunctionBlock functionBlock,
                                                bool checkFunctionBlockAgainstRegisterInterface,
                                                ExecutionTimeInfo executionTimeInfo)
        {
            this._functionBlock = functionBlock;
            this._checkFunctionBlockAgainstRegisterInterface = checkFunctionBlockAgainstRegisterInterface;
            this._executionTimeInfoParam = executionTimeInfo;
        }

        public IFunctionBlock FunctionBlock
        {
            get { return _functionBlock; }
        }

        public bool CheckFunctionBlockAgainstRegisterInterface
        {
            get { return this._checkFunctionBlockAgainstRegisterInterface; }
        }

        public ExecutionTimeInfo ExecutionTimeInfoParam
        {
            get { return this._executionTimeInfoParam; }
        }
    }
}
