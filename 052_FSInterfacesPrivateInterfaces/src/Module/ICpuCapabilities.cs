using FSInterfaces.V1.Module.Versions;

namespace FSInterfaces.PrivateInterfaces.Module
{
    /// <summary>
    /// Features the target CPU supports, read from the selected CPU.
    /// </summary>
    public interface ICpuCapabilities
    {
        /// <summary>
        /// Gets a value indicating whether the target CPU can support Turbo mode.
        /// </summary>
        bool IsTurboModeEnabled { get; }

        /// <summary>
        /// Availability of EFI, FlexiLoop and FlexiLine on this CPU.
        /// </summary>
        bool IsEfiEnabled { get; }
        bool IsFlexiLoopEnabled { get; }
        bool IsFlexiLineEnabled { get; }
    }
}
