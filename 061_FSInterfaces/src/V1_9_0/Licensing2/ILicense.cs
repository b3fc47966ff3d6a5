using System;

namespace FSInterfaces.V1_9_0.Licensing2
{

    /// <summary>
    /// Differs from the obsolete LicenseState: 4 and 5 are the forced states.
    /// </summary>
    public enum LicenseState
    {
        None = 0,
        Disabled = 1,
        Active = 2,
        Expired = 3,
        ForcedActive = 4,
        ForcedInactive = 5,
    }

    /// <summary>
    /// One license from the CodeMeter container.
    /// </summary>
    public interface ILicense
    {
        Feature Feature { get; }
        string TicketId { get; }
        DateTime? ExpirationDate { get; }
        LicenseState LicenseState { get; }

        string ContainerSerial { get; }
        /// <summary>
        /// Unsigned, unlike the obsolete ILicense2.
        /// </summary>
        uint FirmCode { get; }
        uint ProductCode { get; }
        uint FeatureMap { get; }
        uint UnitCounter { get; }
        string TransferStatus { get; }
        string LicenseText { get; }
        string LicenseServer { get; }

        /// <summary>
        /// container serial
        /// </summary>
        uint ContainerSerialNumber { get; }

        /// <summary>
        /// container mask
        /// </summary>
        ushort ContainerMask { get; }

        /// <summary>
        /// Not nul and not empty in case of allocated device license (USB or CMR-Key). 
        /// Allocated device licences will be only read in case of (HW) with low security support. 
        /// </summary>
        bool IsDeviceLicense { get; }

        /// <summary>
        /// content information, which (DCS) device uses this license
        /// </summary>
        string UsedByDevice { get; }
        /// <summary>
        /// ContainerMask has a Bit in MASK_1 or MASK_2
        /// </summary>
        bool IsUnitCounterUsed { get; }
        /// <summary>
        /// see codemeter def. file of the license
        /// </summary>
        string ProductItemId { get; }
        /// <summary>
        /// product item ref. from the codemeter def. file
        /// </summary>
        ushort ProductItemRef { get; }
        /// <summary>
        /// 0 in case out or range, the license is deactivated etc.
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Not Nul and not empty empty UserData1 in case of allocated device license (HW-KEY) and to know whether Device is allocated and if UsedByDevice is from the given Device.
        /// </summary>
        bool IsAllocatedDeviceLicense { get; }
    }
}
