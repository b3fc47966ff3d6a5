using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;

namespace NessyFE.Bool8ToUInt8Decoder.BL
{
	/// <summary>
	/// Provides the function block description.
	/// </summary>
	public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
	{
		#region construction

		private readonly IFunctionBlockInfo _fbInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionBlockDescription" /> class.
		/// </summary>
		/// <param name="fe">The function block.</param>
		public FunctionBlockDescription(Dorreren.FE.Interfaces.IFEBase fe)
		{
			// Revision and SFB_ID read from FunctionElement, so it must be set before them.
			FunctionElement        =       fe;
			_fbInfo                =       new      FunctionBlockInfo();
			_fbInfo.Revision       =       new      System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
			_fbInfo.SFB_ID         =       FunctionElement.FunctionId;
			_fbInfo.Icon           =       NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Bin.O2U8FeIcon;
			_fbInfo.FaultPresent   =       false;
			// The Name and SubName are set in the getter rather than here, so each read picks up
			// the current resource strings.
			_fbInfo.OptionalTreeOrderNumber = 50;
		}

		#endregion

		#region public member

		/// <summary>
		/// Gets the default input/output.
		/// </summary>
		/// <returns>The default input/output.</returns>
		public override IFunctionBlockInOutParamter DefaultInputOutput
		{
			get
			{
                // Indexing up to Inputs[7] assumes the base supplies at least eight inputs and one
                // output, or this throws.
                var baseInOut = base.DefaultInputOutput;
				    // Inputs 1 to 3 keep their base activation, so a new block starts with three
				    // active inputs.
				    baseInOut.Inputs[0].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In1;
                    baseInOut.Inputs[1].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In2;
                    baseInOut.Inputs[2].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In3;
                    baseInOut.Inputs[3].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In4;
                    // Inputs 4 to 8 start deactivated, matching a value range of 3 whose footer
                    // shows 0 to 7.
                    baseInOut.Inputs[3].Activated = false; 
                    baseInOut.Inputs[4].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In5;
                    baseInOut.Inputs[4].Activated = false; 
				    baseInOut.Inputs[5].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In6;
                    baseInOut.Inputs[5].Activated = false; 
				    baseInOut.Inputs[6].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In7;
                    baseInOut.Inputs[6].Activated = false; 
					baseInOut.Inputs[7].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8In8;
                    baseInOut.Inputs[7].Activated = false; 

                    baseInOut.Outputs[0].InOutDescription = 
                        NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8Out1;    
				
                return baseInOut;
            }
		}

		/// <summary>
		/// Gets the function block information.
		/// </summary>
		/// <returns>The function block information.</returns>
		public override IFunctionBlockInfo FunctionBlockInfo
		{
			get
			{
				// Name and SubName both use the function block name resource.
				_fbInfo.Name           =       NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8FunctionBlockName;
				_fbInfo.SubName        =       NessyFE.Bool8ToUInt8Decoder.NFo2U8FEResourcePackage.Resources.Strings.cl0NessyFunctionElementsO2U8FunctionBlockName;
                _fbInfo.SetConverterCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
				return                 _fbInfo;
			}
		}

        /// <summary>
        /// Creates the configuration dialog.
        /// </summary>
        /// <param name="functionBlock">The function block.</param>
        /// <param name="fbInOut">The function block input/output.</param>
        /// <param name="readOnly">if set to <c>true</c> [read only].</param>
        /// <returns>The configuration dialog.</returns>
        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            IFunctionBlockConfigDialog dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            // No parent navigation item, so the pages sit at the dialog's top level.
            AddPagesToDialog(functionBlock, fbInOut, dialog, null, readOnly);
            return dialog;
        }

		/// <summary>
		/// Adds the pages to dialog.
		/// </summary>
		/// <param name="functionBlock">The function block.</param>
		/// <param name="fbInOut">The function block input/output.</param>
		/// <param name="configDialog">The configuration dialog.</param>
		/// <param name="parentNavItem">The parent navigation item.</param>
		/// <param name="readOnly">if set to <c>true</c> [read only].</param>
		public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
		{
			// The as cast yields null for any other element type, and the page factory ignores the
			// element anyway.
			Bool8ToUInt8DecoderElement fe = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Bool8ToUInt8DecoderElement;
            // The returned object is the parent for the comment page, so the parameter page must
            // be inserted first.
            object parameter = configDialog.InsertConfigPage(functionBlock,fbInOut,Factory.FactoryFunctions.CreateParameterPage(fe), parentNavItem, true, false, false, false);

            // add the user comment page
            configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), parameter, false, false, false, false);
        }
	    
        /// <summary>
        /// Gets the report snippet.
        /// </summary>
        /// <param name="functionBlock">The function block.</param>
        /// <returns>The report snippet.</returns>
		public override string GetReportSnippet(IFunctionBlock functionBlock)
		{
            return GetDefaultReportSnippet(functionBlock);
		}
		#endregion
	}

}
