/*
 * Event data naming the source type whose bits were added or removed, or none when built with the
 * parameterless constructor.
 */
namespace FSInterfaces.V1.PI.Changes
{
    using System;

    public sealed class BitsAddedOrRemoved : EventArgs
    {
        private readonly SourceType? _sourceType;
        public SourceType? SourceType
        {
            get
            {
                return _sourceType;
            }
        }

        public BitsAddedOrRemoved ()
        {
        }

        public BitsAddedOrRemoved (SourceType sourceType)
        {
            _sourceType = sourceType;
        }

        /// <summary>
        /// Calling ToString on the unset nullable does not throw.
        /// </summary>
        public override string ToString ()
        {
            return SourceType.ToString();
        }
    }
}
