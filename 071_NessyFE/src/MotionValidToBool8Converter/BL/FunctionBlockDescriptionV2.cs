using System;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using Dorreren.FE.Common.FE;

using NessyFE.MotionValidToBool8ConverterV2;
using NessyFE.MotionValidToBool8Converter.Factory;
using NessyFE.MotionValidToBool8Converter.Properties;

namespace NessyFE.MotionValidToBool8Converter.BL
{
	/// <summary>
	/// This class describes the FBK specific functions. Create a object for every Configuration spevificAreaId that exist for
	/// the FBK.
	/// </summary>
	public sealed class FunctionBlockDescriptionV2
		: FunctionElementDescriptionBase
	{
		//************************* Private Members *****************************

		/// <summary>
		/// All FB properties are hold in a FunctionBlockInfo object. That object is returned as FunctionBlockInfo property.
		/// </summary>
		readonly FunctionBlockInfo _fbInfo;

		//************************************************************************

		//****************************** Construction ****************************

		/// <summary>
		/// One objects for every V1/V2 Mtion to Bool8 converter V1 or V2 exist.
		/// </summary>
		public FunctionBlockDescriptionV2(Nfmv2OV2FE fe)
		{
			// FunctionElement must be set first, because the revision and ID below are read from
			// it.
			FunctionElement = fe;
			_fbInfo = new FunctionBlockInfo();
			// Only major and minor are kept, so a version of 2.1.5 gives a revision of 2.1.
			_fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
			_fbInfo.SFB_ID = FunctionElement.FunctionId;
			_fbInfo.Icon = MV2OResourcePackage.Resources.Bin.MV2OFeIcon;
			_fbInfo.FaultPresent = false;
			// Both descriptions use the same icon and tree order, so the blocks appear side by
			// side.
			_fbInfo.OptionalTreeOrderNumber = 10;
		}

		//************************************************************************

		//***************** Public functions and properties **********************

		/// <summary>
		/// Functions and Properties from Interface IFunctionBlockDescription
		/// </summary>
		public override IFunctionBlockInfo FunctionBlockInfo
		{
			// Name and category are re-read from the resources on every get, so a language change
			// shows without rebuilding the description.
			get
			{
				//If better performence is needed then create it only on demand.
				_fbInfo.Name = MV2OResourcePackage.Resources.Strings.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2;
				_fbInfo.SubName = MV2OResourcePackage.Resources.Strings.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2;
				_fbInfo.SetConverterCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
				return _fbInfo;
			}
		}

		/// <summary>
		/// Relabels the base block's pins with the converter's own texts; the base decides how many
		/// pins exist.
		/// </summary>
		public override IFunctionBlockInOutParamter DefaultInputOutput
		{
			get
			{
				var text = MV2OResourcePackage.Resources.Strings;
				var fbInOut = base.DefaultInputOutput;
				// The cast throws if FunctionElement was ever set to something other than the V2
				// element.
				var fe = (Nfmv2OV2FE)FunctionElement;

				// rename the IN/OUT.

				fbInOut.Inputs[fe.XMotionIn.Offset].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterIn1;

				// Outputs are indexed by fixed position 0 to 6, so this order must match the
				// output order of the function element.
				fbInOut.Outputs[0].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterOut1;    // AbsPosValid
				fbInOut.Outputs[1].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterOut2;    // RelPosValid
				fbInOut.Outputs[2].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterOut3;    // CntSpeedValid
				fbInOut.Outputs[3].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterOut4;    // CntAccValid
				fbInOut.Outputs[4].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterOut5;    // VarSpeedValid
				fbInOut.Outputs[5].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterOut6;    // VarAccValid
				fbInOut.Outputs[6].InOutDescription = text.cl0NessyFunctionElementsMotionToBool8ConverterOut7;    // MotionActive

				return fbInOut;
			}
		}

		/// <summary>
		/// Creates the FbConfig dialog pages.
		/// </summary>
		public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock,
			IFunctionBlockInOutParamter fbInOut, Boolean readOnly)
		{
			var configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
			AddPagesToDialog(functionBlock, fbInOut, configDialog, null, readOnly);

			return configDialog;
		}

		// inserting actual function parameter setings view
		public override void AddPagesToDialog(IFunctionBlock functionBlock,
			IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog,
			object parentNavItem, Boolean readOnly)
		{
			// The V2 element is looked up with "as", so a block of another type gives a null fe
			// and the V1-style overload is not chosen.
			var fe = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Nfmv2OV2FE;

			// insert parameter page
			configDialog.InsertConfigPage(functionBlock, fbInOut,
				FactoryFunctions.CreateParameterPage(fe), parentNavItem, true, true, false, false);

			// insert comment page
			configDialog.InsertConfigPage(functionBlock, fbInOut,
				Dorreren.FE.Common.ViewModels.FeUserCommentPageVM.Create(), parentNavItem, false, readOnly, false, false);
		}

		/// <summary>
		/// No custom report text; the V2 block has no report page either.
		/// </summary>
		public override String GetReportSnippet(IFunctionBlock functionBlock)
		{
			return GetDefaultReportSnippet(functionBlock);
		}

		//************************************************************************
	}
}
