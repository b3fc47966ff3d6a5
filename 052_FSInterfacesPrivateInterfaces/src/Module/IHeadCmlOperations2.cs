using System.Collections.Generic;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.PrivateInterfaces.Module
{
    /// <summary>
    /// Adds address lookup and position-checked module insertion to CML operations.
    /// </summary>
    public interface IHeadCmlOperations2 : IHeadCmlOperations
    {
        /// <summary>
        /// One module can have several addresses, so a sequence is returned.
        /// </summary>
        IEnumerable<byte> GetModuleAddresses(IModule module);
        /// <summary>
        /// alsoReturnShadowModule lets the lookup also find a shadow module at that address.
        /// </summary>
        IModule GetModule(byte moduleAddress, bool alsoReturnShadowModule);

        /// <summary>
        /// Test if a module can be inserted at the specified position. The property <see
        /// cref="IHeadAccess.CpuModuleType"/> has to be set by the caller when using throughout
        /// implementations.
        /// </summary>
        /// <param name="insertPos">The intended insert position (zero based).</param>
        /// <param name="moduleType">The type of module that should be inserted.</param>
        /// <param name="restrictions">The insert restrictions.</param>
        /// <returns><c>true</c> when the module can be inserted, false otherwise.</returns>
        bool CanInsertModule(int insertPos, IModuleType moduleType, InsertModuleRestrictions restrictions);

        /// <summary>
        /// Inserts a new module at the position <param name="insertPos"></param>
        /// </summary>
        /// <param name="insertPos">The position to insert the module (zero based index).</param>
        /// <param name="module">The new module.</param>
        /// <param name="restrictions">The insert restrictions.</param>
        void InsertModule(int insertPos, IBackplaneModule module, InsertModuleRestrictions restrictions);
    }
}
