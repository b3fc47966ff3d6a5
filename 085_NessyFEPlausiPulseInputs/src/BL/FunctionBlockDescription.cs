using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Factory;
using System;
namespace NessyFE.PlausiPulseInputs.BL
{

	/// <summary>
	/// Implementation of <see cref="IFunctionBlockDescription"/>.
	/// </summary>
	public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
	{
		private readonly IFunctionBlockInfo _fbInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionBlockDescription"/> class.
		/// </summary>
		/// <param name="fe">The FE.</param>
		public FunctionBlockDescription(IFEBase fe)
		{
			base.FunctionElement = fe;
			_fbInfo = new FunctionBlockInfo();
			_fbInfo.Revision = new Version(base.FunctionElement.Version.Major, base.FunctionElement.Version.Minor);
			_fbInfo.SFB_ID = base.FunctionElement.FunctionId;
			_fbInfo.Icon = LoadIcon("PlausiPulseInputs.png");
			_fbInfo.FaultPresent = false;
			_fbInfo.OptionalTreeOrderNumber = 0;
		}

		/// <summary>
		/// Gets an object containing information about the function block.
		/// </summary>
		public override IFunctionBlockInfo FunctionBlockInfo
		{
			get
			{
				// Name and SubName are copied on every read rather than once in the constructor,
				// so a later rename of the function element shows up in the returned info.
				_fbInfo.Name = base.FunctionElement.Name;
				_fbInfo.SubName = base.FunctionElement.Name;
				_fbInfo.SetDriveMonitorCategory( FeResourcePackage.Resources.Strings);
				return _fbInfo;
			}
		}

		/// <summary>
		/// Creates the function block config dialog.
		/// </summary>
		/// <param name="functionBlock">The function block on which the dialog is used.</param>
		/// <param name="fbInOut">This parameter is unused as we do not have extended ports.</param>
		/// <param name="readOnly">Indicates if the dialog should be initialized read-only or not.</param>
		/// <returns>
		/// An instance of <c>IFunctionBlockConfigDialog</c> which allows the user to configure the instance.
		/// </returns>
		public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
		{
			// The base dialog is built first because the encoder pages are added into it.
			IFunctionBlockConfigDialog iFunctionBlockConfigDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
			// The temporary configuration element is cast to IEncoderFE, so the element behind
			// this block must implement that interface or the cast throws.
			EncoderUIFactory.AddPlausiPulseInputEncoderPages((IEncoderFE)functionBlock.FunctionBlockConfiguration.TempFunctionElementRI, iFunctionBlockConfigDialog,  EncoderUISettings.Default);
			return iFunctionBlockConfigDialog;
		}

		/// <summary>
		/// Creates the report snippet for the function block's report.
		/// </summary>
		/// <param name="functionBlock">The function block a report needs to be created for.</param>
		/// <returns>
		/// A string representation of the function block configuration which is going to be included in a EDP report or null.
		/// </returns>
		public override string GetReportSnippet(IFunctionBlock functionBlock)
		{
			// No block-specific report text is built; the default snippet is used as is.
			return GetDefaultReportSnippet(functionBlock);
		}
	}
}
