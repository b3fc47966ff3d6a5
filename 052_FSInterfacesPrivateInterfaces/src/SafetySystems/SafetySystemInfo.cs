using System;
using System.Diagnostics;

namespace FSInterfaces.PrivateInterfaces.SafetySystems
{
    /// <summary>
    /// Data class that represents a license block.
    /// </summary>
    [DebuggerDisplay(
        "Type = {GetType().Name}, ProductCode = {ProductCode}, LicNum = {LicNum}, Version = {Version}, DisplayName = {DisplayName}, PageName = {PageName}, IsPageVerified = {IsPageVerified}, CfbType = {CfbType}")]
    public class SafetySystemInfo : ISafetySystemInfo
    {
        /// <summary>
        /// Gets/Sets the safety app product code.
        /// For SyteVo this is the 32 bit serial number.
        /// </summary>
        public uint ProductCode { get; set; }

        /// <summary>
        /// Gets/sets the license number
        /// </summary>
        public int LicNum { get; set; }

        /// <summary>
        /// Gets/sets the version of the application
        /// </summary>
        public Version Version { get; set; }

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        /// <value>
        /// Gets the name of the application.
        /// </value>
        public string Name => DisplayName ?? PageName;

        /// <summary>
        /// IsPageVerified and PageCrc are stored as set; nothing here keeps them in step with each
        /// other.
        /// </summary>
        public bool IsPageVerified { get; set; }

        public uint PageCrc { get; set; }

        /// <summary>
        /// SPNAME used for reverse engineered pages.
        /// </summary>
        public string PageName { get; set; }

        /// <summary>
        /// NAME of the undocumented hex block or of the block after export from the app.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Name prefers DisplayName and falls back to PageName; it is null only when both are null.
        /// </summary>
        public CfbType CfbType { get; set; }

        /// <summary>
        /// TicketId and IsAccessGranted go together in ticket-based import and export, as the
        /// comment on IsAccessGranted notes.
        /// </summary>
        public string TicketId { get; set; }

        public bool IsAccessGranted { get; set; }//Only used in import export with ticket

        public bool IsEditableByDefault { get; set; }

        public bool IsVisibleByDefault { get; set; }
    }
}
