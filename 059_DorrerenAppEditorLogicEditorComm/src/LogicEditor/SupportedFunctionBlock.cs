/*
 * Immutable description of one supported function block: id, sub id, revision, execution time, how
 * often it may be used in a config, and its resource usage. LogicEditorParam matches entries on
 * ID, SubID and Revision.Major.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    using Dorreren.LogicEditor.Interfaces;

    public class SupportedFunctionBlock
    {
        private readonly int _id;
        private readonly int _subID;
        private readonly System.Version _revision;
        private readonly int _executionTime;

        /// <summary>
        /// The default uint.MaxValue for maxUsableInConfig means unlimited. A null resourceUsage
        /// becomes DorrerenResourceUsage.NoUsage, so ResourceUsage is never null.
        /// </summary>
        public SupportedFunctionBlock(int id, int subId, System.Version revision, int executionTime, uint maxUsableInConfig = uint.MaxValue, DorrerenResourceUsage resourceUsage = null)
        {
            _id = id;
            _subID = subId;
            // The revision is stored as given, including null.
            _revision = revision;
            // Execution time is stored as given; no unit or range is checked.
            _executionTime = executionTime;
            MaxUsableInConfig = maxUsableInConfig;
            ResourceUsage = resourceUsage ?? DorrerenResourceUsage.NoUsage;
        }

        public int ID
        {
            get { return _id; }
        }

        public int SubID
        {
            get { return _subID; }
        }

        public System.Version Revision
        {
            get { return _revision; }
        }

        public int ExecutionTime
        {
            get { return _executionTime; }
        }

        public uint MaxUsableInConfig { get; private set; }

        public DorrerenResourceUsage ResourceUsage { get; private set; }

        public bool IsUsabilityInConfigLimited()
        {
            // Only the default uint.MaxValue counts as unlimited; any lower value, even 0, counts
            // as limited.
            return MaxUsableInConfig < uint.MaxValue;
        }
    }
}
