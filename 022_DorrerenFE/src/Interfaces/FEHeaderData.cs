/*
 * Pairs an FE's function ID with its version and decides whether a header read from a stream fits
 * an FE. The public Is… methods and the internal ThrowIf… methods all go through
 * CheckCompatibility, which reports the first rule that fails; the ThrowIf… variants build the
 * FE's own header from the IFEBase and turn any failure into an IncompatibleFEHeaderDataException
 * routed through ErrorHandler.PreThrow. Config streams need only a matching ID and major version,
 * while UI streams also must not carry a newer minor or build version than the FE.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.Helper;

namespace Dorreren.FE.Interfaces
{
    [DebuggerDisplay("Type = {GetType().Name}, FunctionId = {FunctionId}, Version = {Version}]")]
    [Serializable]
    public struct FEHeaderData : IEquatable<FEHeaderData>
    {
        /// <summary>
        /// Outcome of CheckCompatibility, listed in the order the rules are tested; only Compatible
        /// lets a stream be read.
        /// </summary>
        internal enum CompatibilityCheck
        {
            Compatible,
            FunctionIDIsDifferent,
            MajorVersionIsDifferent,
            UIStreamMinorVersionIsLarger,
            UIStreamBuildVersionIsLarger,
        }


        private readonly UInt16 _functionId;
        private readonly FEVersion _version;


        /// <summary>
        /// Minor and build left null stay unknown, so LongFormat prints them as X, while
        /// comparisons treat them as 0.
        /// </summary>
        public FEHeaderData(UInt16 functionId, byte majorVersion, byte? minorVersion = null, byte? buildVersion = null)
        {
            _functionId = functionId;
            _version = new FEVersion(majorVersion, minorVersion, buildVersion);
        }


        public FEHeaderData(UInt16 functionId, FEVersion version)
        {
            _functionId = functionId;
            _version = version;
        }


        /// <summary>
        /// Copies ID and version from a live FE; fe must not be null.
        /// </summary>
        public FEHeaderData(IFEBase fe)
        {
            _functionId = fe.FunctionId;
            _version = fe.Version;
        }


        public UInt16 FunctionId
        {
            get { return _functionId; }
        }


        public FEVersion Version
        {
            get { return _version; }
        }


        public static bool IsCompatibleHeaderInConfigStream(FEHeaderData configStreamHeaderData, FEHeaderData feHeaderData)
        {
            CompatibilityCheck result = CheckCompatibility(configStreamHeaderData, feHeaderData, checkUIStream: false);
            return result==CompatibilityCheck.Compatible;
        }


        internal static void ThrowIfIncompatibleHeaderInConfigStream(FEHeaderData configStreamHeaderData, IFEBase fe)
        {
            var feHeaderData = new FEHeaderData(fe);
            CompatibilityCheck result = CheckCompatibility(configStreamHeaderData, feHeaderData, checkUIStream: false);
            ThrowIfCompatibilityCheckFailed(result, configStreamHeaderData, fe);
        }


        public static bool IsCompatibleHeaderInUIStream(FEHeaderData uiStreamHeaderData, FEHeaderData feHeaderData)
        {
            CompatibilityCheck result = CheckCompatibility(uiStreamHeaderData, feHeaderData, checkUIStream: true);
            return result == CompatibilityCheck.Compatible;
        }


        internal static void ThrowIfIncompatibleHeaderInUIStream(FEHeaderData uiStreamHeaderData, IFEBase fe)
        {
            var feHeaderData = new FEHeaderData(fe);
            CompatibilityCheck result = CheckCompatibility(uiStreamHeaderData, feHeaderData, checkUIStream: true);
            ThrowIfCompatibilityCheckFailed(result, uiStreamHeaderData, fe);
        }


        /// <summary>
        /// Maps each failing result to its own message and throws; Compatible matches none of the
        /// branches, so the method returns without throwing.
        /// </summary>
        private static void ThrowIfCompatibilityCheckFailed(CompatibilityCheck result, FEHeaderData streamHeaderData, IFEBase fe)
        {
            if (CompatibilityCheck.FunctionIDIsDifferent == result)
            {
                string errorMessage = string.Format("Can't read FE '{0}' from stream because the FE ID in the stream is different. Expected ID {1}, but ID in the stream is {2}.", fe.Name, fe.FunctionId, streamHeaderData.FunctionId);
                throw ErrorHandler.PreThrow(new IncompatibleFEHeaderDataException(errorMessage, streamHeaderData, feHeaderData: new FEHeaderData(fe)));
            }
            if (CompatibilityCheck.MajorVersionIsDifferent == result)
            {
                string errorMessage = string.Format("Can't read FE '{0}' from stream because the major version in the stream is different. The FE's version is '{1}', but the version in the stream is '{2}'.", fe.Name, fe.Version.LongFormat, streamHeaderData.Version.LongFormat);
                throw ErrorHandler.PreThrow(new IncompatibleFEHeaderDataException(errorMessage,streamHeaderData, feHeaderData: new FEHeaderData(fe)));
            }
            if (CompatibilityCheck.UIStreamMinorVersionIsLarger == result)
            {
                string errorMessage = string.Format("Can't read FE '{0}' from stream because the minor version in the stream is larger than the FE. The FE's version is '{1}', but the version in the stream is '{2}'.", fe.Name, fe.Version.LongFormat, streamHeaderData.Version.LongFormat);
                throw ErrorHandler.PreThrow(new IncompatibleFEHeaderDataException(errorMessage, streamHeaderData, feHeaderData: new FEHeaderData(fe)));
            }
            if (CompatibilityCheck.UIStreamBuildVersionIsLarger == result)
            {
                string errorMessage = string.Format("Can't read FE '{0}' from stream because the build version in the stream is larger than the FE. The FE's version is '{1}', but the version in the stream is '{2}'.", fe.Name, fe.Version.LongFormat, streamHeaderData.Version.LongFormat);
                throw ErrorHandler.PreThrow(new IncompatibleFEHeaderDataException(errorMessage, streamHeaderData, feHeaderData: new FEHeaderData(fe)));
            }
        }


        /// <summary>
        /// Rules run in a fixed order and the first failure wins, so a stream with a different ID
        /// reports that even if its version also differs. Example for a UI stream and an FE at
        /// 2.3.4: stream 2.4.0 gives UIStreamMinorVersionIsLarger, stream 2.3.5 gives
        /// UIStreamBuildVersionIsLarger, stream 2.2.9 is Compatible because a lower minor version
        /// makes the build irrelevant, and stream 3.0.0 gives MajorVersionIsDifferent.
        /// </summary>
        private static CompatibilityCheck CheckCompatibility(FEHeaderData streamHeaderData, FEHeaderData feHeaderData, bool checkUIStream)
        {
            if (streamHeaderData.FunctionId != feHeaderData.FunctionId)
                return CompatibilityCheck.FunctionIDIsDifferent;

            if (streamHeaderData.Version.Major != feHeaderData.Version.Major)
                return CompatibilityCheck.MajorVersionIsDifferent;

            // Config streams skip these checks, so a config stream at 2.9 is accepted by an FE at
            // 2.1.
            if (checkUIStream)
            {
                if (streamHeaderData.Version.Minor > feHeaderData.Version.Minor)
                    return CompatibilityCheck.UIStreamMinorVersionIsLarger;

                // An FE whose build is 0 or unset skips the build check, so stream 2.3.7 against
                // FE 2.3.X passes.
                if (streamHeaderData.Version.Minor == feHeaderData.Version.Minor && streamHeaderData.Version.Build > feHeaderData.Version.Build && feHeaderData.Version.Build > 0)
                    return CompatibilityCheck.UIStreamBuildVersionIsLarger;
            }

            return CompatibilityCheck.Compatible;
        }


        public bool Equals(FEHeaderData other)
        {
            // Relies on FEVersion equality, which treats an unset minor or build as 0.
            return _functionId == other._functionId && _version.Equals(other._version);
        }


        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj)) return false;
            return obj is FEHeaderData && Equals((FEHeaderData)obj);
        }


        public override int GetHashCode()
        {
            // Multiplying the ID hash by the odd number 397 before the XOR keeps ID and version
            // bits from simply cancelling each other.
            unchecked
            {
                return (_functionId.GetHashCode() * 397) ^ _version.GetHashCode();
            }
        }


        public override string ToString()
        {
            // Example: ID 17 with version 2.1 and no build gives "FE-ID 17, v2.1.X".
            return string.Format("FE-ID {0}, v{1}", _functionId, _version.LongFormat);
        }
    }
}
