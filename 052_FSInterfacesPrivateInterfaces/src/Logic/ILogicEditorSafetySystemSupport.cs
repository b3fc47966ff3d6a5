using System.Collections.Generic;
using FSInterfaces.PrivateInterfaces.SafetySystems;

namespace FSInterfaces.PrivateInterfaces.Logic
{
    /// <summary>
    /// Gives the safety-system side access to the logic editor's pages, their license info and
    /// their protection.
    /// </summary>
    public interface ILogicEditorSafetySystemSupport
    {
        /// <summary>
        /// Gets a list with information about safety applications that are known by the logic editor.
        /// </summary>
        /// <param name="onlyPagesWithProductCode"><c>true</c> to only consider pages for which a product code exists. Pages that do not
        /// have a product code are representing undocumented software or they are deactivated logic pages.</param>
        /// <param name="onlyDistinctProductCodes">if set to <c>true</c> only distinct product codes are returned; otherwise all product codes.</param>
        IList<SafetySystemInfo> GetSafetySystemPageInfos(bool onlyPagesWithProductCode, bool onlyDistinctProductCodes);

        /// <summary>
        /// Gets a safety app page info by a license number
        /// </summary>
        /// <param name="licNum">SIL number; license number LicNum</param>
        /// <returns></returns>
        SafetySystemInfo GetSafetySystemPageInfoByLicenseNumber(int licNum);

        /// <summary>
        /// Changes the page protection of a logic page. If the safety app does not exist an exception SafetySystemDoesNotExistException is
        /// thrown.
        /// </summary>
        /// <param name="pageName">Name of the page.</param>
        /// <param name="pageProtection">The page protection.</param>
        void SetPageProtection(string pageName, PageProtection pageProtection);

        /// <summary>
        /// Sets the safety application information for a logic page. If the safety app does not exist an exception
        /// SafetySystemDoesNotExistException is thrown.
        /// </summary>
        /// <param name="pageName">Name of the page.</param>
        /// <param name="safetyAppInfo">The safety app information.</param>
        /// <param name="setProductCode">if set to <c>true</c> then the product code of the passed safety app information is applied to the logic
        /// page.</param>
        void SetSafetySystemInfo(string pageName, SafetySystemInfo safetyAppInfo, bool setProductCode);

        /// <summary>
        /// Safety systems configured in the current logic. Whether this is a copy or a live list is
        /// left to the implementer.
        /// </summary>
        IList<SafetySystemInfo> ConfiguredSafetySystems { get; }

        /// <summary>
        /// Tells whether any safety system is configured.
        /// </summary>
        bool HasSafetySystems();

        /// <summary>
        /// The parameter is nullable. The result for null, or for a code that matches nothing, is
        /// decided by the implementer.
        /// </summary>
        SafetySystemInfo GetSafetySystemInfoByProductCode(uint? safetyAppProductCode);
    }
}
