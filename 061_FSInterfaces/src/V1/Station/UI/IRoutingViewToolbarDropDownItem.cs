using System;

namespace FSInterfaces.V1.Station.UI
{
    /// <summary>
    /// A drop down item of the routing view's toolbar; its UI is created on demand (CreateUI).
    /// </summary>
    public interface IRoutingViewToolbarDropDownItem
    {
        bool IsUIVisible { get; }
        event EventHandler IsUIVisibleChanged;
        event EventHandler<CreateUIEventArgs> CreateUI;
    }
}
