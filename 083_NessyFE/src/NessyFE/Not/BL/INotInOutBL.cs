/*
 * Declares an interface with one read-only property that exposes a value range as IUIData.
 */
using lib.WpfExtensions.Core.Data;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.Windows;

namespace NessyFE.Not.BL
{
    interface INotInOutBL
    {
        IUIData ValueRange { get; }
    }
}
