/*
 * Describes one change to a project: the object it came from, a title for that origin, a reason
 * text and a change type. Instances are immutable and compare by value over all four fields, so
 * equal changes can be matched or kept in hashed sets.
 */
using System.Diagnostics;

namespace FSInterfaces.V1_6_1.Station.Configuration
{
  [DebuggerDisplay(@"Type = {GetType().Name}, OriginTitle = {OriginTitle}, ProjectChangeReason = {ProjectChangeReason}, ProjectChangeType = {Type}")]
  public class ProjectChange
  {
    public ProjectChange(object origin, string originTitle, string configChangeReason)
      : this(origin, originTitle, configChangeReason, ProjectChangeType.Unknown)
    {
    }

    public ProjectChange(object origin, string originTitle, string configChangeReason, ProjectChangeType type)
    {
      Origin = origin;
      OriginTitle = originTitle;
      // The argument named configChangeReason is stored as ProjectChangeReason.
      ProjectChangeReason = configChangeReason;
      Type = type;
    }

    public object Origin { get; private set; }
    public string OriginTitle { get; private set; }
    public string ProjectChangeReason { get; private set; }
    public ProjectChangeType Type { get; private set; }

    protected bool Equals(ProjectChange other)
    {
      // The static object.Equals treats two null origins as equal; otherwise the origin's own
      // Equals decides. Titles and reasons use string.Equals, which compares ordinally and accepts
      // nulls.
      return Equals(Origin, other.Origin) && string.Equals(OriginTitle, other.OriginTitle) && string.Equals(ProjectChangeReason, other.ProjectChangeReason) && Type == other.Type;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        return false;
      }
      if (ReferenceEquals(this, obj))
      {
        return true;
      }
      // The runtime types must match exactly, so a derived change never equals a plain
      // ProjectChange.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((ProjectChange)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // A null origin or null string hashes as 0; unchecked lets the * 397 steps wrap instead of
        // throwing in a checked build.
        int hashCode = (Origin != null ? Origin.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (OriginTitle != null ? OriginTitle.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (ProjectChangeReason != null ? ProjectChangeReason.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (int)Type;
        return hashCode;
      }
    }

    public override string ToString()
    {
      return string.Format("{0}: {1}", OriginTitle, ProjectChangeReason);
    }
  }
} // namespace 
