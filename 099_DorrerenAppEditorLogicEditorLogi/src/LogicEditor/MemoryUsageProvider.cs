/*
 * Reports how much logic editor memory the configuration uses, as the single MemoryUsage entry
 * with the highest percentage. Without a MaxResourceUsage parameter, it compares the native
 * element bytes against MaxAllowedMemoryStream. Otherwise it removes the pre and post usage from
 * the limits and compares each RAM section, the sequence stream and the pointer table.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.LogicEditor.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
   internal sealed class MemoryUsageProvider : IMemoryUsageProvider
   {
      [ServiceDependency] public ILogicEditorParameterProvider ParameterProvider { get; set; }
      [ServiceDependency] public IDorrerenConfigStreamProvider DorrerenConfigStreamProvider { get; set; }
      [ServiceDependency] public IResourceUsageValidator ResourceUsageValidator { get; set; }

      /// <summary>
      /// A null MaxResourceUsage selects the fixed byte limit.
      /// </summary>
      public MemoryUsage Calculate()
      {
         if (ParameterProvider.LogicEditorParamter.MaxResourceUsage == null)
         {
            return CalculateFromFixedMaxAllowedMemory();
         }
         return CalculateFromResourceUsage();
      }

      private MemoryUsage CalculateFromFixedMaxAllowedMemory()
      {
         // Only native blocks are counted; pre and post elements are not included.
         var currentMemorySize = DorrerenConfigStreamProvider.DorrerenFunctionElementByteArray.Length;
         var maxMemorySize = ParameterProvider.LogicEditorParamter.MaxAllowedMemoryStream;
         return new MemoryUsage(currentMemorySize, maxMemorySize);
      }

      private MemoryUsage CalculateFromResourceUsage()
      {
         var maxResourceUsage = ParameterProvider.LogicEditorParamter.MaxResourceUsage;
         var resourceUsageOfConfig = ResourceUsageValidator.CalculateResourceUsageOfCurrentConfig();
         // Pre and post elements take their share first, so the limit left for generated elements
         // is smaller.
         var maxResourceUsageOfLogicEditor = maxResourceUsage - resourceUsageOfConfig.PrePostFEsUsage;
         return GetMemoryUsageWithHighestPercentage(GetAllMemoryNumbers(resourceUsageOfConfig.AppGenFEsUsage,
                                                                        maxResourceUsageOfLogicEditor));
      }

      private IEnumerable<MemoryUsage> GetAllMemoryNumbers(DorrerenResourceUsage configUsage,
                                                           DorrerenResourceUsage maxResourceUsage)
      {
         yield return new MemoryUsage((int) configUsage.ConfigRAMSize, (int) maxResourceUsage.ConfigRAMSize);
         // Removes the pre and post bytes and the two-byte count header. Example: a 1000-byte
         // sequence with 200 pre and post bytes gives 798 used; a limit of 4096 gives 3894
         // available.
         var usedSequence = (int)(DorrerenConfigStreamProvider.DorrerenSequenceStreamSize - DorrerenConfigStreamProvider.DorrerenPreAndPostSequenceStreamSize - 2);
         var maxSequence = (int)(ParameterProvider.LogicEditorParamter.MaxAllowedMemoryStream - DorrerenConfigStreamProvider.DorrerenPreAndPostSequenceStreamSize - 2);

         yield return new MemoryUsage(usedSequence, maxSequence);
         yield return new MemoryUsage((int)configUsage.NVWorkspaceSectionRAMSize, (int)maxResourceUsage.NVWorkspaceSectionRAMSize);
         yield return new MemoryUsage((int)configUsage.ProcessDataSectionRAMSize, (int)maxResourceUsage.ProcessDataSectionRAMSize);
         yield return
            new MemoryUsage((int) configUsage.WorkspaceSectionRAMSize, (int) maxResourceUsage.WorkspaceSectionRAMSize);
         yield return new MemoryUsage((int) configUsage.DiagspaceSectionRAMSize,
                                      (int) maxResourceUsage.DiagspaceSectionRAMSize);
         yield return new MemoryUsage((int) configUsage.MaxPointerTableSize, (int) maxResourceUsage.MaxPointerTableSize);
      }

      /// <summary>
      /// The sequence holds seven entries, so FirstOrDefault always finds one; on equal
      /// percentages, the first in sequence order is kept.
      /// </summary>
      private static MemoryUsage GetMemoryUsageWithHighestPercentage(IEnumerable<MemoryUsage> allMemoryUsages) 
      {
         var currentRamValues = allMemoryUsages.OrderByDescending(usage => usage.CurrentMemorySizeInPercent);
         return currentRamValues.FirstOrDefault();
      }
   }
}
