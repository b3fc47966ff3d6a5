using System;

using System.Drawing;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;

using NessyFE.MotionValidToBool8Converter.Factory;
using NessyFE.MotionValidToBool8Converter.ViewModels;
using NessyFE.MotionValidToBool8Converter.Report;
using NessyFE.MotionValidToBool8Converter.Properties;

namespace NessyFE.MotionValidToBool8Converter.BL
{
	/// <summary>
	/// This class describes the FBK specific functions. Create a object for every Configuration specificAreaId that exist for
	/// the FBK.
	/// </summary>
	public sealed class FunctionBlockDescription
		: FunctionElementDescriptionBase
	{
		//************************* Private Members *****************************

		/// <summary>
		/// All FB properties are holded in a FunctionBlockInfo object. That object is returned as FunctionBlockInfo property.
		/// </summary>
		readonly FunctionBlockInfo _fbInfo;

		//************************************************************************

		//****************************** Construction ****************************

		/// <summary>
		/// One objects for every Mtion to Bool8 converter V1 or V2 exist.
		/// </summary>
		public FunctionBlockDescription(MV2OFE fe)
		{
			// FunctionElement must be set first, because the revision and ID below are read from
			// it.
			FunctionElement = fe;
			_fbInfo = new FunctionBlockInfo();
			// Only major and minor are kept, so a version of 1.3.2 gives a revision of 1.3.
			_fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
			_fbInfo.SFB_ID = FunctionElement.FunctionId;
			_fbInfo.Icon = MV2OResourcePackage.Resources.Bin.MV2OFeIcon;
			_fbInfo.FaultPresent = false;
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
				_fbInfo.Name = MV2OResourcePackage.Resources.Strings.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName;
				_fbInfo.SubName = MV2OResourcePackage.Resources.Strings.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName;
				_fbInfo.SetConverterCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
				return _fbInfo;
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

		/// <summary>
		/// Page order matters: the parameter page result is the parent of the comment page, so it
		/// must be inserted before the comment page.
		/// </summary>
		public override void AddPagesToDialog(IFunctionBlock functionBlock,
			IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog,
			object parentNavItem, Boolean readOnly)
		{
			// The factory holds the block so the report page can read it.
			var factory = new FactoryFunctions(functionBlock);
			// A block of another type gives a null fe; the parameter page factory does not use it.
			var fe = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as MV2OFE;
			// insert report page
			configDialog.InsertConfigPage(functionBlock, fbInOut,
				factory.CreateReportPage(), null, false, readOnly, false, false);

			// insert parameter page
			var paraPageVM = configDialog.InsertConfigPage(functionBlock,
				fbInOut, FactoryFunctions.CreateParameterPage(fe), parentNavItem,
															   true, true, false, false);

			// insert comment page
			configDialog.InsertConfigPage(functionBlock, fbInOut,
				Dorreren.FE.Common.ViewModels.FeUserCommentPageVM.Create(), paraPageVM, false, readOnly, false, false);
		}

		/// <summary>
		/// The text report uses the default snippet, and only the V1 block adds a report page.
		/// </summary>
		public override String GetReportSnippet(IFunctionBlock functionBlock)
		{
			return GetDefaultReportSnippet(functionBlock);
		}

		//************************************************************************
	}
}
