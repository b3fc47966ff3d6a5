using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Windows.Controls;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'EffectiveCheck'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class Nfsccv2EffectiveCheckView : FeBasePage
    {
        /// <summary>
        /// The control library must be loaded before InitializeComponent, otherwise the XAML cannot
        /// resolve its control types.
        /// </summary>
        public Nfsccv2EffectiveCheckView()
        {
            // Make sure, that all Nessy FE Controls of the Misc.ControlExtenderLib are loaded
            Assembly.Load("Nessy.Misc.ControlExtenderLib");
            // The cbxActive check box exists only after this call.
            this.InitializeComponent();
        }
    }
}
