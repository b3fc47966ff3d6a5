/*
 * Finds, in a process image, the first group of each of three kinds: a plain CPU group, a CPU
 * marker group and a logic results group. Each is held by a weak reference. Update must run before
 * PIGroup or ToString yield a group, and each call discards the previous picks. A group's kind
 * depends only on whether its container is classified as a CPU module and whether it has any bytes
 * of source type CpuMarkers or LogicResults. PIGroup then returns one of the stored groups by a
 * fixed priority.
 */
using FSInterfaces.V1.Module;
using ModuleType = FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.PI;
using Norvatec.Nessy.Misc.Utils.Misc;


namespace BelteVex.FSTagNameManager.BL
{
    internal sealed class PIMarkerGroup
    {
        /// <summary>
        /// Set only by Update: a CPU-module group with neither marker nor logic-result bytes.
        /// </summary>
        private WeakReference<IProcessImageGroup> _normalCpuGroup;
        private WeakReference<IProcessImageGroup> _cpuMarkerGroup;
        private WeakReference<IProcessImageGroup> _logicResultsGroup;


        public IProcessImageGroup PIGroup
        {
            get
            {
                // Priority is normal CPU group, then logic results, then markers, and a missing
                // field or an empty target falls through to the next. For example, with no plain
                // CPU group but both other kinds present, the logic results group is returned;
                // with none stored the result is null.
                return GetTarget(_normalCpuGroup) ?? GetTarget(_logicResultsGroup) ?? GetTarget(_cpuMarkerGroup);
            }
        }


        private static IProcessImageGroup GetTarget(WeakReference<IProcessImageGroup> reference)
        {
            // A field is still null before Update runs, or when no group of that kind was found.
            return reference != null ? reference.Target : null;
        }


        /// <summary>
        /// Updates weak references to normal-cpu-group and cpu-marker-group.
        /// </summary>
        /// <param name="pi">The pi.</param>
        public void Update(IProcessImage pi)
        {
            // Cleared first so that groups from an earlier image don't survive; if pi has no
            // matching groups, all three stay null.
            _normalCpuGroup = null;
            _cpuMarkerGroup = null;
            _logicResultsGroup = null;

            foreach (var group in pi.Groups)
            {
                // The null check keeps the first match in enumeration order and ignores later
                // ones. The three checks are independent, so one group with both marker and
                // logic-result bytes is stored in both of those fields.
                if (_normalCpuGroup == null && IsNormalCpuGroup(group))
                {
                    _normalCpuGroup = new WeakReference<IProcessImageGroup>(group);
                }

                if (_cpuMarkerGroup == null && IsCpuMarker(group))
                {
                    _cpuMarkerGroup = new WeakReference<IProcessImageGroup>(group);
                }

                if (_logicResultsGroup == null && IsLogicResult(group))
                {
                    _logicResultsGroup = new WeakReference<IProcessImageGroup>(group);
                }
            }
        }

        /// <summary>
        /// True only for a CPU-module group that fails both byte tests below, so a group that has
        /// marker or logic-result bytes is never taken as the plain CPU group.
        /// </summary>
        private static bool IsNormalCpuGroup(IProcessImageGroup piGroup)
        {

            // Solve this problem: If the PI contains both Normal-CPU-Group and Cpu-Marker-Group, the former must be preferred, because the latter contains no connection-state-infotainment
            return
                piGroup.Container != null &&
                piGroup.Container.Type.Classification == ModuleType.ModuleClassification.CpuModule &&
                !IsCpuMarker(piGroup) &&    // XT-modules with microcontroller also return true for this test => We must check this here.
                !IsLogicResult(piGroup);    // XT-modules with microcontroller also return true for this test => We must check this here.
        }


        /// <summary>
        /// A group without a container, or with a non-CPU container, is never a marker group.
        /// Otherwise a non-null first byte of source type CpuMarkers is enough.
        /// </summary>
        public static bool IsCpuMarker(IProcessImageGroup piGroup)
        {
            if (piGroup.Container != null &&
                piGroup.Container.Type.Classification == ModuleType.ModuleClassification.CpuModule)
            {
                var piByte = Iterator.First(piGroup.GetBytes(SourceType.CpuMarkers));
                if (piByte != null)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Same test as IsCpuMarker, but for bytes of source type LogicResults.
        /// </summary>
        public static bool IsLogicResult(IProcessImageGroup piGroup)
        {
            if (piGroup.Container != null && piGroup.Container.Type.Classification == ModuleType.ModuleClassification.CpuModule)
            {
                var piByte = Iterator.First(piGroup.GetBytes(SourceType.LogicResults));
                return piByte != null;
            }
            else
            {
                return false;
            }
        }


        public override string ToString()
        {
            if (PIGroup == null)
            {
                return "<no group>";
            }
            else
            {
                return PIGroup.Title;
            }
        }
    }
}
