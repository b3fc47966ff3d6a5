// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: the smart part marker and the workspace contract.
using System;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    /// <summary>Marks a class as a smart part (a view shown in a workspace).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SmartPartAttribute : Attribute
    {
    }

    /// <summary>A place that shows smart parts.</summary>
    public interface IWorkspace
    {
        void Show(object smartPart);

        void Close(object smartPart);
    }
}
