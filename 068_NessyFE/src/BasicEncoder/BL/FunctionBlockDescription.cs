/*
 * Describes the encoder function block to the logic editor. The constructor builds one
 * FunctionBlockInfo from the function element's version, function id and a loaded
 * "BasicEncoder.png" icon. The FunctionBlockInfo getter refreshes that same object's names on each
 * read. The config dialog is the base dialog with encoder pages added, and the default inputs get
 * an extra setup for V2 elements.
 */
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Factory;

namespace NessyFE.BasicEncoder.BL
{
    using System;
    using System.Drawing;
    using Dorreren.FE.Common.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    
    /// <summary>
    /// Provides the FunctionBlockDescription for the Basic Encoder function block.
    /// </summary>
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor and returned by every read of FunctionBlockInfo, so all
        /// callers share one instance.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FunctionBlockDescription class.
        /// </summary>
        /// <param name="fe">The Basic Encoder logic FE.</param>
        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;

            // Create the FunctionBlockInfo
            _fbInfo = new FunctionBlockInfo
                {
                Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = LoadIcon("BasicEncoder.png"),
                FaultPresent = false,
                OptionalTreeOrderNumber = 0
            };
        }

        #endregion

        #region Properties

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Reapplied on each read so a renamed element shows its current name; Name and
                // SubName get the same value.
                _fbInfo.Name = FunctionElement.Name;
                _fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetDriveMonitorCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);

                return _fbInfo;
            }
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            // The base dialog is built first and the encoder pages are then added to it.
            var fbConfigDlg = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            // The cast throws if TempFunctionElementRI is not an IEncoderFE.
            EncoderUIFactory.AddBasicEncoderPages((IEncoderFE)functionBlock.FunctionBlockConfiguration.TempFunctionElementRI, fbConfigDlg, EncoderUISettings.Default, functionBlock, fbInOut);
            return fbConfigDlg;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                IFunctionBlockInOutParamter fbInOut = base.DefaultInputOutput;
                // Only elements implementing IEncoderFeV2 get the inhibit input set up; for any
                // other element the base defaults are returned unchanged.
                if (FunctionElement is IEncoderFeV2 functionElement)
                {
                    // Set up the InhibitErrorMsg input 
                    InOutParamter inputInhibitErrorMsg = fbInOut.Inputs[functionElement.InputInhibitErrorMsgIndex];
                    inputInhibitErrorMsg.IsUsable = true;
                    // Activated follows the element's InputInhibitErrorMsgUsed setting, while
                    // IsUsable and ConnectionIsRequired are always set to true.
                    inputInhibitErrorMsg.Activated = functionElement.InputInhibitErrorMsgUsed;
                    inputInhibitErrorMsg.ConnectionIsRequired = true;
                }

                return fbInOut;
            }
        }

        #endregion
    }
}
