/*
 * Declares the obsolete licensing model: enums for license state and license range, a license with
 * feature, licensee, entitlement, expiry and state, and an extended license with container, firm,
 * product and counter data.
 */
using System;

namespace FSInterfaces.V1_9_0.Licensing
{

    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public enum LicenseState
    {
        /// <summary>
        /// Values here differ from the Licensing2 LicenseState from ForcedActive on: 6 and 7 here,
        /// 4 and 5 there. Converting between the two enums by number changes meaning.
        /// </summary>
        None = 0,
        Disabled = 1,
        Active = 2,
        Expired = 3,
        [Obsolete]
        Invalid = 4,
        [Obsolete]
        Deactivated = 5,
        ForcedActive = 6,
        ForcedInactive = 7
    }

    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public enum LicenseRange
    {
        None = 0,
        Company_license = 1,
        Corporate_license = 2,
        Evaluation_license = 3,
    }

    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public interface ILicense
    {
        Feature Feature { get; }
        string Licensee { get; }
        string EntitlementId { get; }
        /// <summary>
        /// Nullable, so a license can have no expiration date.
        /// </summary>
        DateTime? ExpirationDate { get; }

        /// <summary>
        /// The attribute directs callers to ProductCode, which is declared on ILicense2, not here.
        /// </summary>
        [Obsolete("Use ProductCode instead")]
        string FeatureId { get; }
        LicenseState LicenseState { get; }

        [Obsolete]
        LicenseRange LicenseRange { get; }
    }

    /// <summary>
    /// Firm, product, feature map and unit counter are signed int here, while the Licensing2
    /// license uses uint.
    /// </summary>
    [Obsolete("Use FSInterfaces.V1_9_0.Licensing2")]
    public interface ILicense2 : ILicense
    {
        string ContainerSerial { get; }
        int FirmCode { get; }
        int ProductCode { get; }
        int FeatureMap { get; }
        int UnitCounter { get; }
        string TransferStatus { get; }
        string LicenseText { get; }
        string LicenseServer { get; }
        string Data1 { get; }
        string Data2 { get; }
    }
}
