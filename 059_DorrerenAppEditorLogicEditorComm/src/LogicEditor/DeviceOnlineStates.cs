namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    /// <summary>
    /// Device states with explicit values; converting an int to OperationMode matches by these
    /// numbers, so never renumber them.
    /// </summary>
    public static class DeviceOnlineStates
    {
        public enum OperationMode
        {
            /// <summary>
            /// Negative, so it lies outside the range of the other states.
            /// </summary>
            Offline = -1,
            Undefined = 0,
            SelfTesting = 1,
            Idle = 2,
            SelfTestException = 3,
            Executing = 4,
            Abort = 5,
            CriticalFault = 6,
            Config = 7,
            WaitTunid = 8,
            LeaveCfg = 9,
            CfgRequired = 10,
            /// <summary>
            /// 11 and 12 are not used; a cast from those values gives an unnamed OperationMode.
            /// </summary>
            Forcing = 13,
            ProductionTest = 14,
            DevelopmentTest = 15,
            /// <summary>
            /// Set well apart from the other states.
            /// </summary>
            Simulation = 99,
            // Other spellings of the states above used by the editor parts.
            Run = Executing, Monitoring = Executing, StepInto = Executing,
            Force = Forcing, ForceMode = Forcing, RmaForceMode = Forcing, SoftwareBreakpoint = Forcing, STATE_MONITORING_FORCE = Forcing,
            Simulated = Simulation, Simulating = Simulation, STATE_SIMULATION = Simulation,
            // 081's: no device known, the logic engine simulates (its simulation button then stops the simulation).
            Unknown = Simulation, Error = CriticalFault,
            // The host's (080): the logic engine (simulation) runs, offline, online monitoring without forcing.
            LogicEditor = Simulation, NotSet = Offline, Muted = Executing,
        }
    }
}
