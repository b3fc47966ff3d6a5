using System;
using System.Runtime.InteropServices;

namespace Norvatec.FSTool.Services.Implementations.Helpers
{
#pragma warning disable SA1649 // File name must match first type name, this file declares a small helper class
    /// <summary>
    ///     Helper class to access the WinApi SecurityTokenInfo functions
    /// </summary>
    public static class SecurityTokenInfo
    {
        #region SecurityTokenInfo

        /// <summary>
        ///     The SecurityTokenInfo GetTokenInformation function retrieves a specified type of information about an access token.
        ///     The calling process must have appropriate access rights to obtain the information.
        /// </summary>
        /// <param name="tokenHandle">A handle to an access token from which information is retrieved.</param>
        /// <param name="tokenInformationClass">
        ///     Specifies a value from the TOKEN_INFORMATION_CLASS enumerated type to identify the type
        ///     of information the function retrieves.
        /// </param>
        /// <param name="tokenInformation">
        ///     A pointer to a buffer the function fills with the requested information. The structure put into this buffer depends
        ///     upon the type of information specified by the TokenInformationClass parameter.
        /// </param>
        /// <param name="tokenInformationLength">Specifies the size, in bytes, of the buffer pointed to by the TokenInformation parameter. .</param>
        /// <param name="returnLength">
        ///     A pointer to a variable that receives the number of bytes needed for the buffer pointed to by the TokenInformation
        ///     parameter. If this value is larger than the value specified in the TokenInformationLength parameter, the function
        ///     fails and stores no data in the buffer.
        /// </param>
        /// <returns>
        ///     If the function succeeds, the return value is true. If the function fails, the return value is false. To get
        ///     extended error information, call Marshal.GetExceptionForHR(Marshal.GetHRForLastWin32Error()).
        /// </returns>
        [DllImport("advapi32.dll",
            SetLastError = true)]
        public static extern bool GetTokenInformation(IntPtr tokenHandle,
                                                 SecurityTokenInfo.TokenInformationClass tokenInformationClass,
                                                 IntPtr tokenInformation,
                                                 int tokenInformationLength,
                                                 out int returnLength);

        #endregion SecurityTokenInfo

        #region EnumTokenInformationClass

        /// <summary>
        ///     Represents the TOKEN_INFORMATION_CLASS enumeration.
        /// </summary>
        public enum TokenInformationClass
        {
            /// <summary>
            ///     The buffer receives a TOKEN_USER structure that contains the user account of the token.
            /// </summary>
            TokenUser = 1,

            /// <summary>
            ///     The buffer receives a TOKEN_GROUPS structure that contains the group accounts associated with the token.
            /// </summary>
            TokenGroups,

            /// <summary>
            ///     The buffer receives a TOKEN_PRIVILEGES structure that contains the privileges of the token.
            /// </summary>
            TokenPrivileges,

            /// <summary>
            ///     The buffer receives a TOKEN_OWNER structure that contains the default owner security identifier (SID) for newly
            ///     created objects.
            /// </summary>
            TokenOwner,

            /// <summary>
            ///     The buffer receives a TOKEN_PRIMARY_GROUP structure that contains the default primary group SID for newly created
            ///     objects.
            /// </summary>
            TokenPrimaryGroup,

            /// <summary>
            ///     The buffer receives a TOKEN_DEFAULT_DACL structure that contains the default DACL for newly created objects.
            /// </summary>
            TokenDefaultDacl,

            /// <summary>
            ///     The buffer receives a TOKEN_SOURCE structure that contains the source of the token. TOKEN_QUERY_SOURCE access is
            ///     needed to retrieve this information.
            /// </summary>
            TokenSource,

            /// <summary>
            ///     The buffer receives a TOKEN_TYPE value that indicates whether the token is a primary or impersonation token.
            /// </summary>
            TokenType,

            /// <summary>
            ///     The buffer receives a SECURITY_IMPERSONATION_LEVEL value that indicates the impersonation level of the token. If
            ///     the access token is not an impersonation token, the function fails.
            /// </summary>
            TokenImpersonationLevel,

            /// <summary>
            ///     The buffer receives a TOKEN_STATISTICS structure that contains various token statistics.
            /// </summary>
            TokenStatistics,

            /// <summary>
            ///     The buffer receives a TOKEN_GROUPS structure that contains the list of restricting SIDs in a restricted token.
            /// </summary>
            TokenRestrictedSids,

            /// <summary>
            ///     The buffer receives a DWORD value that indicates the Terminal Services session identifier that is associated with
            ///     the token.
            /// </summary>
            TokenSessionId,

            /// <summary>
            ///     The buffer receives a TOKEN_GROUPS_AND_PRIVILEGES structure that contains the user SID, the group accounts, the
            ///     restricted SIDs, and the authentication ID associated with the token.
            /// </summary>
            TokenGroupsAndPrivileges,

            /// <summary>
            ///     Reserved.
            /// </summary>
            TokenSessionReference,

            /// <summary>
            ///     The buffer receives a DWORD value that is nonzero if the token has the SandboxInert flag.
            /// </summary>
            TokenSandBoxInert,

            /// <summary>
            ///     Reserved.
            /// </summary>
            TokenAuditPolicy,

            /// <summary>
            ///     The buffer receives a TOKEN_ORIGIN value. If the token resulted from a logon that used explicit credentials, such
            ///     as passing a name, domain, and password to the LogonUser function, then the TOKEN_ORIGIN structure will contain the
            ///     ID of the logon session that created it.
            ///     If the token resulted from network authentication, such as a call to AcceptSecurityContext or a call to
            ///     LogonUser
            ///     with dwLogonType set to LOGON32_LOGON_NETWORK or LOGON32_LOGON_NETWORK_CLEARTEXT, then this value will be zero.
            /// </summary>
            TokenOrigin,

            /// <summary>
            ///     The buffer receives a TOKEN_ELEVATION_TYPE value that specifies the elevation level of the token.
            /// </summary>
            TokenElevationType,

            /// <summary>
            ///     The buffer receives a TOKEN_LINKED_TOKEN structure that contains a handle to another token that is linked to this
            ///     token.
            /// </summary>
            TokenLinkedToken,

            /// <summary>
            ///     The buffer receives a TOKEN_ELEVATION structure that specifies whether the token is elevated.
            /// </summary>
            TokenElevation,

            /// <summary>
            ///     The buffer receives a DWORD value that is nonzero if the token has ever been filtered.
            /// </summary>
            TokenHasRestrictions,

            /// <summary>
            ///     The buffer receives a TOKEN_ACCESS_INFORMATION structure that specifies security information contained in the
            ///     token.
            /// </summary>
            TokenAccessInformation,

            /// <summary>
            ///     The buffer receives a DWORD value that is nonzero if virtualization is allowed for the token.
            /// </summary>
            TokenVirtualizationAllowed,

            /// <summary>
            ///     The buffer receives a DWORD value that is nonzero if virtualization is enabled for the token.
            /// </summary>
            TokenVirtualizationEnabled,

            /// <summary>
            ///     The buffer receives a TOKEN_MANDATORY_LABEL structure that specifies the token's integrity level.
            /// </summary>
            TokenIntegrityLevel,

            /// <summary>
            ///     The buffer receives a DWORD value that is nonzero if the token has the UIAccess flag set.
            /// </summary>
            TokenUiAccess,

            /// <summary>
            ///     The buffer receives a TOKEN_MANDATORY_POLICY structure that specifies the token's mandatory integrity policy.
            /// </summary>
            TokenMandatoryPolicy,

            /// <summary>
            ///     The buffer receives the token's logon security identifier (SID). Probably SECURITY_LOGON_IDS_RID, S-1-5-5-X-Y
            /// </summary>
            TokenLogonSid,

            /// <summary>
            ///     The maximum value for this enumeration.
            /// </summary>
            MaxTokenInfoClass,
        }

        #endregion EnumTokenInformationClass

        #region EnumTokenElevationType

        /// <summary>
        ///     The elevation type for a user token.
        /// </summary>
        public enum TokenElevationType
        {
            /// <summary>
            ///     The token does not have a linked token. This value is returned when UAC is disabled, or when the user is a
            ///     built-in administrator running as SIDTYPE_USER, or the user is a standard user.
            /// </summary>
            TokenElevationTypeDefault = 1,

            /// <summary>
            ///     The token is an elevated token.
            /// </summary>
            TokenElevationTypeFull,

            /// <summary>
            ///     The token is a limited token.
            /// </summary>
            TokenElevationTypeLimited,
        }

        #endregion EnumTokenElevationType
    }
#pragma warning restore SA1649 // File name must match first type name
}
