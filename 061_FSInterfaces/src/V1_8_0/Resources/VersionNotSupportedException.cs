using System;
using System.Runtime.Serialization;

namespace FSInterfaces.V1_8_0.Resources
{
    /// <summary>
    /// Thrown when a version is asked for that is not supported (see IVersionSupportProvider.GetSupportedFsdVersion).
    /// </summary>
    [Serializable]
    public class VersionNotSupportedException : Exception
    {
        public VersionNotSupportedException()
        {
        }

        public VersionNotSupportedException(string message)
            : base(message)
        {
        }

        public VersionNotSupportedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected VersionNotSupportedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
