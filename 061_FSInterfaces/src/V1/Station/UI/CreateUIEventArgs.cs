using System;
using System.Windows.Forms;

namespace FSInterfaces.V1.Station.UI
{
    /// <summary>
    /// Event arguments for the CreateUI event.
    /// </summary>
    /// <seealso cref="FSInterfaces.V1.Station.UI.IStationUIProvider"/>
    public class CreateUIEventArgs : EventArgs
    {
        /// <summary>
        /// Settable so a handler can supply the control. Null means no UI was created, as ToString
        /// reports.
        /// </summary>
        private Control _routingUI;

        /// <summary>
        /// Gets or sets the new routing view.
        /// </summary>
        public Control RoutingUI
        {
            get { return _routingUI; }
            set { _routingUI = value; }
        }

        /// <summary>
        /// Returns a debugging string.
        /// </summary>
        public override string ToString()
        {
			if (RoutingUI == null) return "UI not created";

            return "UI created";
        }
    }
}
