using System.Collections.Generic;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1_4_0.Module.Configuration;

namespace FSInterfaces.PrivateInterfaces.Module.Configuration
{
    /// <summary>
    /// Process pictures are only supported by (E)FXT-T and higher versions of CPUModuleSw (CPUModuleEdit>=579).
    /// When a DFXT is used, the process picture is automatically disabled in the target. The disable happens in
    /// CPUConfigModule.Import, which will also pass information about which inputs should be excluded from the
    /// process picture.
    /// </summary>
    public interface ICpuImportExportModule : IImportExportModule
    {
        /// <summary>
        /// Allows to setup the extended CPU config via DTM -> Element's reader and writer and import the config.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="subElementIdMappings">The sub element unique ID mappings.</param>
        /// <param name="piBitsThatAreUsedInImportedLogic">Physical inputs that are used by the logic that is part of the '<paramref name="configuration"/>' (may be IEnumerable&lt;int&gt;.Empty&lt;int&gt;()). No process picture visible indicator information is available for these inputs,
        /// the received values are always 0.</param>
        /// <returns><code>true</code> if the import was successful; <code>false</code> otherwise.</returns>
        bool Import(string configuration, ConnectIdMappingCollection subElementIdMappings, ICollection<int> piBitsThatAreUsedInImportedLogic);
    }
}
