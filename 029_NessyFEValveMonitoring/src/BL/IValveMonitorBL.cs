/*
 * Declares the three valve monitor modes, each tied to a parameter value, and the contract that
 * exposes the current mode (changed only through ChangeValveMonitorMode) plus UI-bound monitoring
 * and feedback-delay settings.
 */
using lib.WpfExtensions.Core.Data;
using System;

namespace NessyFE.ValveMonitoring.BL
{
    internal enum ValveMonitorModeEnum
    {
        /// <summary>
        /// Members take the VamModeTypeValues numbers (0, 1, 2), so casting between the two enums
        /// keeps the same mode.
        /// </summary>
        Single = Parameters.VamModeTypeValues.Single,
        Double = Parameters.VamModeTypeValues.Double,
        Directional = Parameters.VamModeTypeValues.Directional
    }

    internal interface IValveMonitorBL : IDisposable
    {
        ValveMonitorModeEnum ValveMonitorMode { get; }

        void ChangeValveMonitorMode(ValveMonitorModeEnum mode);

        IUIData<bool> ContinuousMonitoring { get; }

        IUIData<bool> EnableMaxSwitchOnFeedbackDelay { get; }

        IUIData<ushort> MaxSwitchOnFeedbackDelay { get; }

        IUIData<bool> EnableMaxSwitchOffFeedbackDelay { get; }

        IUIData<ushort> MaxSwitchOffFeedbackDelay { get; }
    }
}
