namespace FSInterfaces.V1.Station.UI
{
    public interface IRoutingViewToolbarDropDownItem2 : IRoutingViewToolbarDropDownItem
    {
        /// <summary>
        /// The object that added the item to the toolbar.
        /// </summary>
        object Owner { get; set; }
    }
}
