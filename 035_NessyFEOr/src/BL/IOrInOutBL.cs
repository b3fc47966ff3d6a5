/*
 * Exposes one untyped value-range item and eight boolean UI values, one for each input from In1 to
 * In8.
 */
using System.Xml.Serialization;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common;
using NessyFE.Or.Parameters;

namespace NessyFE.Or.BL
{
    internal interface IOrInOutBL
    {
        /// <summary>
        /// Only this member is typed as plain IUIData, not UIData&lt;bool&gt;.
        /// </summary>
        IUIData ValueRange { get; }
        UIData<bool> InvertStateIn1 { get; }
        UIData<bool> InvertStateIn2 { get; }
        UIData<bool> InvertStateIn3 { get; }
        UIData<bool> InvertStateIn4 { get; }
        UIData<bool> InvertStateIn5 { get; }
        UIData<bool> InvertStateIn6 { get; }
        UIData<bool> InvertStateIn7 { get; }
        UIData<bool> InvertStateIn8 { get; }
    }
}
