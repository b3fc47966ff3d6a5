using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;
using System.Windows.Controls;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'ToleranceLimits'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class SccToleranceLimitsView : FeBasePage
    {
        /// <summary>
        /// This page builds the left column with the absolute and relative groups and the right
        /// column.
        /// </summary>
        public SccToleranceLimitsView()
        {
            // The named groups and columns exist only after this call.
            this.InitializeComponent();
        }
    }
}
