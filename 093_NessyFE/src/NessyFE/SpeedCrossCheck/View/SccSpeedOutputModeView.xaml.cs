using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'SpeedOutputMode'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class SccSpeedOutputModeView : FeBasePage
    {
        /// <summary>
        /// This is the four-row output mode page, and it loads no extra control library before
        /// parsing.
        /// </summary>
        public SccSpeedOutputModeView()
        {
            // The Row0 to Row3 grids exist only after this call.
            this.InitializeComponent();
        }
    }
}
