/*
 * Sums the execution times of the configured function blocks, skipping groups, as the supported
 * blocks of the editor parameters give them. It reports that sum with the allowed time read from
 * the config stream and a whole-number usage percentage. Without a maximum resource usage the
 * percentage is the plain ratio of the two. Otherwise it comes from the resource usage validator,
 * relating the configured blocks' processing time to what remains of the maximum after the pre and
 * post elements.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using System;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.LogicEditor.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    internal sealed class ExecutionTimeProvider : IExecutionTimeProvider
    {
        [ServiceDependency]
        public IConfiguredFunctionBlockListProvider ConfiguredFunctionBlockListProvider{ get; set; }

        [ServiceDependency]
        public ILogicEditorParameterProvider ParameterProvider { get; set; }

        [ServiceDependency]
        public IDorrerenConfigStreamProvider DorrerenConfigStreamProvider { get; set; }

        [ServiceDependency]
        public IResourceUsageValidator ResourceUsageValidator { get; set; }

        public ExecutionTimeInfo Calculate()
        {
            long executionTimeUsed = 0;
            foreach (IFunctionBlock fb in ConfiguredFunctionBlockListProvider.FunctionBlockList)
            {
                if (!(fb is IFunctionBlockGroup))
                {
                    SupportedFunctionBlock supFunctionBlock = ParameterProvider.LogicEditorParamter.GetSupportedFunctionBlock(fb.Description);
                    executionTimeUsed += supFunctionBlock.ExecutionTime;
                }
            }
            long allowedFunctionElementExecutionTime = DorrerenConfigStreamProvider.GetAllowedFunctionElementExecutionTime();

            long executionTimeUsedInPercent = this.CalculateExecutionTimeUsedInPercent(allowedFunctionElementExecutionTime, executionTimeUsed);
            
            return new ExecutionTimeInfo(executionTimeUsed, allowedFunctionElementExecutionTime, executionTimeUsedInPercent);
        }

        private long CalculateExecutionTimeUsedInPercent(long executionTimeTotal, long executionTimeUsed)
        {
            double percentage;
            DorrerenResourceUsage maxResourceUsage = ParameterProvider.LogicEditorParamter.MaxResourceUsage;

            if (maxResourceUsage == null)
            {
                // Zero allowed time gives 0 rather than dividing by zero; e.g. 250 used of 1000
                // gives 25.
                percentage = executionTimeTotal == 0 ? 0 : (executionTimeUsed * 100.0 / executionTimeTotal);
            }
            else
            {
                AppGenResourceUsage usage = ResourceUsageValidator.CalculateResourceUsageOfCurrentConfig();
                // Subtracting the pre and post usage leaves the budget for configured blocks; e.g.
                // a maximum of 1000, pre/post 200 and blocks 300 give 300 * 100 / 800 = 37.5.
                DorrerenResourceUsage resourceUsageAtDeploy = maxResourceUsage - usage.PrePostFEsUsage;

                percentage = resourceUsageAtDeploy.ProcessingTimeForNFExecution == 0
                    ? 0
                    : ((usage.AppGenFEsUsage.ProcessingTimeForNFExecution) * 100.0 / resourceUsageAtDeploy.ProcessingTimeForNFExecution);
            }

            // Ceiling rounds any fraction up, so 37.5 reports as 38 and 0.1 as 1.
            return (int)Math.Ceiling(percentage);
        }
    }
}
