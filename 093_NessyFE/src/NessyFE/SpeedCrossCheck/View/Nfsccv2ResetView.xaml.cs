using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Windows.Controls;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'Reset'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class Nfsccv2ResetView : FeBasePage
    {
        /// <summary>
        /// This constructor follows the same order as the other custom pages, loading the control
        /// library first and then parsing the XAML.
        /// </summary>
        public Nfsccv2ResetView()
        {
            // Make sure, that all Nessy FE Controls of the Misc.ControlExtenderLib are loaded
            Assembly.Load("Nessy.Misc.ControlExtenderLib");
            // Until this returns, the LeftColumn grid is not available.
            this.InitializeComponent();
        }
    }
}
