using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using NessyFE.RSFlipFlop.Parameters;

namespace NessyFE.RSFlipFlop.BL
{
    /// <summary>
    /// Carries the inversion flags of the two inputs for the parameter page, and raises change
    /// notification so the page can follow edits.
    /// </summary>
    internal interface IRsInOutBL : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the invert state in1.
        /// </summary>
        /// <value>
        /// The invert state in1.
        /// </value>
        UIData<bool> InvertStateIn1 { get;}

        /// <summary>
        /// Gets the invert state in2.
        /// </summary>
        /// <value>
        /// The invert state in2.
        /// </value>
        UIData<bool> InvertStateIn2 { get; }
    }
}
