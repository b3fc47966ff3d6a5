using lib.WpfExtensions.Core.Data;
using Dorreren.LogicEditor.Common.Types;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.Windows;
using Dorreren.LogicEditor.Common;
using Dorreren.Misc.Utils.Functions;
using Dorreren.Misc.Utils.ThreadUtils;

namespace EvvaVik.Not.BL
{
    /// <summary>
    /// Business-logic contract for the NOT block's in/out configuration.
    /// </summary>
    interface INotInOutBL
    {
        /// <summary>
        /// Read-only access to the block's configurable value range.
        /// </summary>
        IUIData ValueRange { get; }
    }
}
