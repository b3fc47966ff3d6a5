/*
 * Declares what an implementer gives a view: one value-range item and eight boolean invert flags,
 * one per input In1 to In8, each as a data object from the UI data library.
 */
using System.Windows;
using NfandInputIn1InvValues = NessyFE.And.Parameters.NfandInputIn1InvValues;
using NfandInputIn2InvValues = NessyFE.And.Parameters.NfandInputIn2InvValues;
using NfandInputIn3InvValues = NessyFE.And.Parameters.NfandInputIn3InvValues;
using NfandInputIn4InvValues = NessyFE.And.Parameters.NfandInputIn4InvValues;
using NfandInputIn5InvValues = NessyFE.And.Parameters.NfandInputIn5InvValues;
using NfandInputIn6InvValues = NessyFE.And.Parameters.NfandInputIn6InvValues;
using NfandInputIn7InvValues = NessyFE.And.Parameters.NfandInputIn7InvValues;
using NfandInputIn8InvValues = NessyFE.And.Parameters.NfandInputIn8InvValues;

namespace NessyFE.And.BL
{
    internal interface IAndInOutBL
    {
        /// <summary>
        /// Typed only as the IUIData interface, so unlike the flags below its declaration names no
        /// value type.
        /// </summary>
        lib.WpfExtensions.Core.Data.IUIData ValueRange { get; }
        /// <summary>
        /// Each flag property is get-only, so callers cannot swap the object through this
        /// interface.
        /// </summary>
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn1 { get; }
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn2 { get; }
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn3 { get; }
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn4 { get; }
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn5 { get; }
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn6 { get; }
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn7 { get; }
        lib.WpfExtensions.Core.Data.UIData<bool> InvertStateIn8 { get; }

    }
}
