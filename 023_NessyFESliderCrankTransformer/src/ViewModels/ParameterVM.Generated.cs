using System;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SliderCrankTransformer.BL;
using NessyFE.SliderCrankTransformer.View;

namespace NessyFE.SliderCrankTransformer.ViewModels
{

	using lib.WpfExtensions.Core.Data;

	using Microsoft.Practices.ObjectBuilder;

	using Dorreren.FE.Common.ViewModels;
	using Dorreren.FE.Data;
	using NessyFE.SliderCrankTransformer.BL;
	using NessyFE.SliderCrankTransformer.View;

	using Dorreren.FE.ExtensionPackages;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;


	using Dorreren.FE.ExtensionPackages;

	/// <summary>
	/// View model for the parameter page. Titles and texts come from the shared resource package,
	/// and each binding below forwards to the business logic.
	/// </summary>
	internal sealed class ParameterVM : BaseFePageViewModel<ParameterView>, IBuilderAware
	{
		/// <summary>
		/// The slider crank transformer business logic
		/// </summary>
		private readonly SliderCrankTransformerBL _plausiPulseMonitorBL;

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterVM"/> class.
		/// </summary>
		/// <param name="pPmBL">The slider crank transformer business logic.</param>
		public ParameterVM(SliderCrankTransformerBL pPmBL):base(SctResourcePackage.Resources)
		{
			// The business logic is kept for the object's whole life and is never swapped, so the
			// bindings always point at the same data objects.
			this._plausiPulseMonitorBL = pPmBL;
		}

		/// <summary>
		/// Called when an Object is built by the  object builder
		/// </summary>
		/// <param name="id">A unique id.</param>
		public void OnBuiltUp(string id) {}

		/// <summary>
		/// An object in the builder chain is being torn down.
		/// </summary>
		public void OnTearingDown()
		{
		}

		///<summary>Returns the page title of the view.</summary>
		///<returns>the page title of the view</returns>
		public override string GetPageTitle()
		{
			return SctResourcePackage.Resources.Strings.cl0NessyFunctionElementsSliderCrankTransformerParameterPageTitle;
		}

		///<summary>A short title that is shown in the view</summary>
		public override string HeadLine => SctResourcePackage.Resources.Strings.cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadLine;

		///<summary>A explanation text displayed in the view</summary>
		public override string HeadText => SctResourcePackage.Resources.Strings.cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadText;

		///<summary>Gets a value indicating wether the Header of the Editor should display the FE Information</summary>
		public override bool ShowFeInfo => true;

		///<summary>If the logo panel should be visible.</summary>
		public override bool ShowHeaderInfo => true;

		#region Parameter Bindings

		/// <summary>
		/// These are read-only forwards. The page gets the same IUIData instances the business
		/// logic holds, so edits reach it directly.
		/// </summary>
		public IUIData Stroke => _plausiPulseMonitorBL.Stroke;
		public IUIData PositionUnitLabel => _plausiPulseMonitorBL.PositionUnitLabel;
		public IUIData TransformationMode => _plausiPulseMonitorBL.TransformationMode;
		public IUIData Direction => _plausiPulseMonitorBL.Direction;

		#endregion
	}
}
