/*
 * Extends the logic editor import/export config to list, as integer IDs, the PI bits exported for
 * a given configuration string.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.Head;

namespace FSInterfaces.PrivateInterfaces.Module.Head
{
   public interface ILogicEditorImportExportConfig2 : ILogicEditorImportExportConfig
   {
      ICollection<int> GetExportedPIBitIds( string configuration );
   }
}
