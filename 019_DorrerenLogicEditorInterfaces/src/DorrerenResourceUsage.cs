/*
 * Holds eight unsigned resource figures that cannot change after construction, since every setter
 * is private, and combines them field by field. Addition and subtraction build new instances
 * inside checked blocks, so a sum above uint.MaxValue or a negative difference throws
 * OverflowException instead of wrapping. Aggregate folds a sequence through addition, starting
 * from the all-zero NoUsage. Equality, hashing and the == and != operators all use the eight
 * figures, and two instances of the same runtime type are equal when every figure matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.LogicEditor.Interfaces
{
    public class DorrerenResourceUsage
    {
        /// <summary>
        /// Shared all-zero instance: it seeds Aggregate, and SupportedFE puts it in place of a null
        /// usage, so callers may see this same reference from several places.
        /// </summary>
        public static readonly DorrerenResourceUsage NoUsage = new DorrerenResourceUsage(0, 0, 0, 0, 0, 0, 0, 0);

        public DorrerenResourceUsage(uint processingTimeForNFExecution, uint configStreamDataSize, uint configRAMSize, uint processDataSectionRAMSize, uint diagspaceSectionRAMSize, uint workspaceSectionRAMSize, uint nvWorkspaceSectionRAMSize, uint maxPointerTableSize)
        {
            ProcessingTimeForNFExecution = processingTimeForNFExecution;
            ConfigStreamDataSize = configStreamDataSize;
            ConfigRAMSize = configRAMSize;
            ProcessDataSectionRAMSize = processDataSectionRAMSize;
            DiagspaceSectionRAMSize = diagspaceSectionRAMSize;
            WorkspaceSectionRAMSize = workspaceSectionRAMSize;
            NVWorkspaceSectionRAMSize = nvWorkspaceSectionRAMSize;
            MaxPointerTableSize = maxPointerTableSize;
        }

        public uint ProcessingTimeForNFExecution { get; private set; }
        public uint ConfigStreamDataSize { get; private set; }
        public uint ConfigRAMSize { get; private set; }
        public uint ProcessDataSectionRAMSize { get; private set; }
        public uint DiagspaceSectionRAMSize { get; private set; }
        public uint WorkspaceSectionRAMSize { get; private set; }
        public uint NVWorkspaceSectionRAMSize { get; private set; }
        public uint MaxPointerTableSize { get; private set; }

        /// <summary>
        /// Null elements are skipped through the overloaded !=, and an empty sequence returns
        /// NoUsage itself rather than a new instance. Example: usages with ConfigRAMSize 100, null
        /// and 50 give a new instance with ConfigRAMSize 150. A null sequence throws
        /// ArgumentNullException from LINQ.
        /// </summary>
        public static DorrerenResourceUsage Aggregate(IEnumerable<DorrerenResourceUsage> usages)
        {
            return usages.Aggregate(NoUsage, (sumSoFar, current) => current != null ? sumSoFar + current : sumSoFar);
        }

        public static DorrerenResourceUsage operator +(DorrerenResourceUsage first, DorrerenResourceUsage second)
        {
            checked
            {
                return new DorrerenResourceUsage(
                    first.ProcessingTimeForNFExecution + second.ProcessingTimeForNFExecution,
                    first.ConfigStreamDataSize + second.ConfigStreamDataSize,
                    first.ConfigRAMSize + second.ConfigRAMSize,
                    first.ProcessDataSectionRAMSize + second.ProcessDataSectionRAMSize,
                    first.DiagspaceSectionRAMSize + second.DiagspaceSectionRAMSize,
                    first.WorkspaceSectionRAMSize + second.WorkspaceSectionRAMSize,
                    first.NVWorkspaceSectionRAMSize + second.NVWorkspaceSectionRAMSize,
                    first.MaxPointerTableSize + second.MaxPointerTableSize);
            }
        }

        /// <summary>
        /// Each figure is subtracted separately, so if any figure of second is larger than first's,
        /// the whole operation throws. For example, ConfigRAMSize 10 minus 12 raises
        /// OverflowException rather than wrapping to 4294967294.
        /// </summary>
        public static DorrerenResourceUsage operator -(DorrerenResourceUsage first, DorrerenResourceUsage second)
        {
            checked
            {
                return new DorrerenResourceUsage(
                    first.ProcessingTimeForNFExecution - second.ProcessingTimeForNFExecution,
                    first.ConfigStreamDataSize - second.ConfigStreamDataSize,
                    first.ConfigRAMSize - second.ConfigRAMSize,
                    first.ProcessDataSectionRAMSize - second.ProcessDataSectionRAMSize,
                    first.DiagspaceSectionRAMSize - second.DiagspaceSectionRAMSize,
                    first.WorkspaceSectionRAMSize - second.WorkspaceSectionRAMSize,
                    first.NVWorkspaceSectionRAMSize - second.NVWorkspaceSectionRAMSize,
                    first.MaxPointerTableSize - second.MaxPointerTableSize);
            }
        }

        protected bool Equals(DorrerenResourceUsage other)
        {
            return ProcessingTimeForNFExecution == other.ProcessingTimeForNFExecution && ConfigStreamDataSize == other.ConfigStreamDataSize && ConfigRAMSize == other.ConfigRAMSize && ProcessDataSectionRAMSize == other.ProcessDataSectionRAMSize && DiagspaceSectionRAMSize == other.DiagspaceSectionRAMSize && WorkspaceSectionRAMSize == other.WorkspaceSectionRAMSize && NVWorkspaceSectionRAMSize == other.NVWorkspaceSectionRAMSize && MaxPointerTableSize == other.MaxPointerTableSize;
        }

        /// <summary>
        /// Requires the exact same runtime type, so a derived instance never equals a base one,
        /// even when the figures match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((DorrerenResourceUsage)obj);
        }

        /// <summary>
        /// Each uint is reinterpreted as an int and mixed in by multiplying by 397 and XOR-ing;
        /// unchecked lets the multiply wrap instead of throwing. It uses the same eight figures as
        /// Equals, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int)ProcessingTimeForNFExecution;
                hashCode = (hashCode * 397) ^ (int)ConfigStreamDataSize;
                hashCode = (hashCode * 397) ^ (int)ConfigRAMSize;
                hashCode = (hashCode * 397) ^ (int)ProcessDataSectionRAMSize;
                hashCode = (hashCode * 397) ^ (int)DiagspaceSectionRAMSize;
                hashCode = (hashCode * 397) ^ (int)WorkspaceSectionRAMSize;
                hashCode = (hashCode * 397) ^ (int)NVWorkspaceSectionRAMSize;
                hashCode = (hashCode * 397) ^ (int)MaxPointerTableSize;
                return hashCode;
            }
        }

        /// <summary>
        /// Goes through the static object.Equals, so two nulls are equal, one null is unequal, and
        /// otherwise the Equals override compares the figures.
        /// </summary>
        public static bool operator ==(DorrerenResourceUsage left, DorrerenResourceUsage right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DorrerenResourceUsage left, DorrerenResourceUsage right)
        {
            return !Equals(left, right);
        }
    }
}
