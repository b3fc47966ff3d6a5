using System.Windows.Forms;

namespace Dorreren.Interfaces.V1.Implementations.Station.Cab
{
    /// <summary>
    /// Defining UI part extensions in the routing toolbench.
    /// See also <code>IFlyerFactory</code>.
    /// </summary>
    public interface IRoutingToolbarUIExtensionStrategy
    {
        /// <summary>
        /// (Re)Creates the toolstip item (if necessary).
        /// </summary>
        /// <returns></returns>
        ToolStripItem CreateToolStripItem();

        /// <summary>
        /// (Re)Creates the UI and provides a pointer to the current instance for external management.
        /// </summary>
        /// <returns>a control for use in the custom tabpage of the routing toolbench</returns>
        Control CreateUI();

        /// <summary>
        /// Called when CAB terminates a tabpage and thus the extension should dispose the UI (if neccesary and possible).
        /// </summary>
        void DisposeUI();

        /// <summary>
        /// Notifies the flyer about its state.
        /// </summary>
        /// <param name="visible">Indicates whether or not the UI of the extension is visible.</param>
        void OnUIVisibilityChanged(bool visible);
    }
}
