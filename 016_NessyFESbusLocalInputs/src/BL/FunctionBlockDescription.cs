namespace NessyFE.SbusLocalInputs.BL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Drawing;
    using System.Diagnostics.CodeAnalysis;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.FE;
    using Dorreren.FE.Interfaces;
    using NessyFE.SbusLocalInputs.Outputs;
    using NessyFETypes.DMonUIBitIDTypes;

    /// <summary>
    /// Information about FB representation in Logic Editor.
    /// </summary>
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        #region Constructors and Methods        
        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;
            _fbInfo = new FunctionBlockInfo();
            // Only major and minor are kept, so an element version of 2.3.1 shows as revision 2.3
            // in the Logic Editor.
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            // The icon is the generic unknown-element icon from the shared resource package.
            _fbInfo.Icon = FeResourcePackage.Resources.Bin.UnknownFeIcon;
            _fbInfo.FaultPresent = false;
            // Fixed position of this block in the editor's tree ordering.
            _fbInfo.OptionalTreeOrderNumber = 12;
        }
        #endregion

        #region Public Properties 
        
        /// <summary>
        /// Gets FE specific information for LE.
        /// </summary>
        public override IFunctionBlockInfo FunctionBlockInfo
        {
            // Name, sub-name and category are refreshed on every read, so a rename of the function
            // element shows without rebuilding the description; the same info instance is returned
            // each time.
            get
            {
                _fbInfo.Name = FunctionElement.Name;
                _fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetMotionCategory(FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Gets the report snippet presented in FB info part of LE parameter window.
        /// </summary>
        /// <param name="functionBlock">Class with useful methods for accessing FB parameters.</param>
        /// <returns>The report string.</returns>
        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // Uses the default report text only.
            return GetDefaultReportSnippet(functionBlock);
        }
        #endregion
        #region Members
        private readonly IFunctionBlockInfo _fbInfo;
        #endregion
    } // End of class FunctionBlockDescription
}
