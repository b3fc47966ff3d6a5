using Dorreren.FE.Interfaces;
using System;
using System.Linq;
using System.Windows;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Helper;
using Dorreren.FE.Types;

namespace Dorreren.FE.GenericUI
{
    /// <summary>
    /// Contains all information about the mapping from FEType instances to UI Controls 
    /// as well as a factory method to generate an instance of this UI according to a non-generic interface.
    /// </summary>
    public sealed class FETypeControlInfo
    {
        internal FETypeControlInfo()
        {
        }

        /// <summary>
        /// Produces a fresh control per call; CreateBoundUI applies DefaultStyle to each result.
        /// </summary>
        internal Func<FrameworkElement> FactoryMethod { get; set; }

        /// <summary>
        /// Type of the UI Control
        /// </summary>
        public Type ControlType { get; internal set; }
        /// <summary>
        /// The FE type whose instances are shown by ControlType.
        /// </summary>
        public IFEType FEType { get; internal set; }
        public Style DefaultStyle { get; internal set; }


        /// <summary>
        /// Creates a new instance of the UI control
        /// </summary>
        /// <returns></returns>
        public FrameworkElement CreateBoundUI()
        {
            // FactoryMethod must be set before this is called; otherwise the invocation throws a
            // NullReferenceException.
            FrameworkElement feInstance = FactoryMethod();
            // The default style is assigned on every call, so a null DefaultStyle clears any style
            // the factory had set.
            feInstance.Style = DefaultStyle;
            return feInstance;
        }

        public override string ToString()
        {
            return string.Format("{0} => '{1}'", FEType.Name, ControlType.Name);
        }
    }
}
