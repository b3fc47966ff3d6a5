using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Windows.Controls;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'AdditionalInputs'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class SccAdditionalInputsView : FeBasePage
    {
        /// <summary>
        /// This loads the control library before the XAML that may use its controls is parsed.
        /// </summary>
        public SccAdditionalInputsView()
        {
            // Make sure, that all Nessy FE Controls of the Misc.ControlExtenderLib are loaded
            Assembly.Load("Nessy.Misc.ControlExtenderLib");
            // This page is the navigation target used by the summary's error-resetting label.
            this.InitializeComponent();
        }
    }
}
