/*
 * Holds report data for a head module: the ModuleReportInfo fields plus application details,
 * configuration date, login level, lock states and memory-plug identifiers, all as plain settable
 * properties with no validation.
 */
namespace FSInterfaces.V1.Module.Report
{
    using FSInterfaces.V1.Module.Head;
    using FSInterfaces.V1.Module.Module;
    using FSInterfaces.V1.Module.Online;
    using System;

    public class HeadModuleReportInfo : ModuleReportInfo
    {
        public string ApplicationName
        {
            get;
            set;
        }

        public string ApplicationDescription
        {
            get;
            set;
        }

        public DateTime? ConfigurationDate
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike ToolCalculatedScid, so a report can leave the device-side value unset,
        /// while ToolCalculatedScid reads 0 until assigned.
        /// </summary>
        public long? DeviceCalculatedScid
        {
            get;
            set;
        }

        public long ToolCalculatedScid
        {
            get;
            set;
        }

        public LoginLevel UserLevel
        {
            get;
            set;
        }

        public VerifyLockState? DeviceVerifyLockState
        {
            get;
            set;
        }

        public VerifyLockState ConfigVerifyLockState
        {
            get;
            set;
        }

        public string SerialNumberMemoryPlug
        {
            get;
            set;
        }

        public string TypeCodeMemoryPlug
        {
            get;
            set;
        }

        public HeadModuleReportInfo()
        {
        }

        /// <summary>
        /// Hands the head module to the base constructor as its Module, so ToString reports its
        /// type; the head-specific properties keep their defaults until set.
        /// </summary>
        public HeadModuleReportInfo(IHeadModule module)
            : base(module)
        {
        }
    }
}
