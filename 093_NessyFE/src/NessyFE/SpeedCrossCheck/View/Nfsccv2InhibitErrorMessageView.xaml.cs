using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Windows.Controls;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'InhibitErrorMessage'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class Nfsccv2InhibitErrorMessageView : FeBasePage
    {
        /// <summary>
        /// The assembly has to be loaded before InitializeComponent so the XAML parser can resolve
        /// that library's control types.
        /// </summary>
        public Nfsccv2InhibitErrorMessageView()
        {
            // Make sure, that all Nessy FE Controls of the Misc.ControlExtenderLib are loaded
            Assembly.Load("Nessy.Misc.ControlExtenderLib");
            // This fails at parse time if the controls referenced in the XAML cannot be resolved.
            this.InitializeComponent();
        }
    }
}
