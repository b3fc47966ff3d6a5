// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: the named workspaces of a work item.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// Workspaces by name. The indexer and Contains search the work item, then its parents (a module shows its smart
    /// parts in the workspaces of the main frame through its own child work item); Add, ContainsObject and Remove act
    /// on this work item only.
    /// </summary>
    public class WorkspaceCollection
    {
        private readonly WorkItem _workItem;
        private readonly Dictionary<string, IWorkspace> _workspaces = new Dictionary<string, IWorkspace>();

        internal WorkspaceCollection(WorkItem workItem)
        {
            _workItem = workItem;
        }

        public IWorkspace this[string workspaceName]
        {
            get
            {
                IWorkspace workspace = Find(workspaceName);
                if (workspace == null)
                {
                    throw new KeyNotFoundException(string.Format("There is no workspace named '{0}'.", workspaceName));
                }
                return workspace;
            }
        }

        public void Add(IWorkspace workspace, string workspaceName)
        {
            if (workspace == null)
            {
                throw new ArgumentNullException("workspace");
            }
            if (_workspaces.ContainsKey(workspaceName))
            {
                throw new ArgumentException(string.Format("A workspace named '{0}' is already registered in this work item.", workspaceName), "workspaceName");
            }
            _workspaces.Add(workspaceName, workspace);
        }

        public bool Contains(string workspaceName)
        {
            return Find(workspaceName) != null;
        }

        public bool ContainsObject(IWorkspace workspace)
        {
            return _workspaces.ContainsValue(workspace);
        }

        public void Remove(IWorkspace workspace)
        {
            foreach (string name in _workspaces.Where(pair => pair.Value == workspace).Select(pair => pair.Key).ToList())
            {
                _workspaces.Remove(name);
            }
        }

        private IWorkspace Find(string workspaceName)
        {
            for (WorkItem workItem = _workItem; workItem != null; workItem = workItem.Parent)
            {
                IWorkspace workspace;
                if (workItem.Workspaces._workspaces.TryGetValue(workspaceName, out workspace))
                {
                    return workspace;
                }
            }
            return null;
        }
    }
}
