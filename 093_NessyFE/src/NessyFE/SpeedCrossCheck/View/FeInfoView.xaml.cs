using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the a page named 'FE info'.
    /// </summary>
    ///
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class FeInfoView : FeBasePage
    {
        /// <summary>
        /// This is the general info page, and it has no custom page logic.
        /// </summary>
        public FeInfoView()
        {
            // This builds the visual tree declared in the XAML, and named elements are null until
            // this call returns.
            this.InitializeComponent();
        }
    }
}
