/*
 * Builds the configuration pages for an encoder function element's settings dialog. It also picks
 * the plausibility-check and report implementations from the interfaces the encoder object
 * implements, and loads the shared resource package. The public Add...Pages methods wrap the host
 * dialog and forward to internal builders. Each builder loads resources, enumerates a lazy page
 * generator, drops null pages and inserts the rest into the dialog in generated order. The
 * Create...EncoderUI methods instead give one of those builders as a callback to
 * EncoderUI.BL.EncoderUI, together with a new EncoderUIConfigDialog. Every generator ends with the
 * report page, and the order of the as-casts decides which implementation an encoder gets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.ViewModels;
using lib.ResourceManagement;




namespace NessyFE.EncoderUI.Factory
{
	public class EncoderUIFactory
	{
		/// <summary>
		/// A static constructor runs once, before the first use of any static member, so these
		/// assemblies are loaded before any page view is built. If a load fails, the exception
		/// comes back as a TypeInitializationException on every later use of the class.
		/// </summary>
		static EncoderUIFactory()
		{
			// Load used assemblies to make them known to view resource manager
            Assembly.Load("Nessy.FE.GenericUI");
            Assembly.Load("WPFToolkit.Extended");
            Assembly.Load("lib.WpfExtensions.Core");
		}

		/// <summary>
		/// Wraps the host function-block dialog in DorrerenAppGenConfigDialog and forwards to the
		/// same-named overload that takes the wrapper.
		/// </summary>
		public static void AddBasicEncoderPages(IEncoderFE encoderFE, IFunctionBlockConfigDialog dialog, EncoderUISettings settings, IFunctionBlock functionBlock, IFunctionBlockInOutParamter inOutParameters)
		{
			var d = new DorrerenAppGenConfigDialog(dialog);
			AddBasicEncoderPages(encoderFE, d, settings, functionBlock, inOutParameters);
		}

		/// <summary>
		/// Takes no function block or in/out parameters, because the PPI page builder uses neither.
		/// </summary>
		public static void AddPlausiPulseInputEncoderPages(IEncoderFE encoderFE, IFunctionBlockConfigDialog dialog, EncoderUISettings settings)
		{
			var d = new DorrerenAppGenConfigDialog(dialog);
			AddPlausiPulseInputEncoderPages(encoderFE, d, settings);
		}

	    /// <summary>
	    /// Same wrapping as the basic variant. Here the in/out parameters travel on so that each
	    /// SSI page can be inserted with them.
	    /// </summary>
	    public static void AddSsiEncoderPages(IEncoderFE encoderFE, IFunctionBlockConfigDialog dialog, EncoderUISettings settings, IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut)
	    {
	        var d = new DorrerenAppGenConfigDialog(dialog);
	        AddSsiEncoderPages(encoderFE, d, settings, functionBlock, fbInOut);
	    }

	    /// <summary>
	    /// Builds no pages here. The AddBasicEncoderPages method group is handed to EncoderUI as
	    /// its page-building callback, and C# picks the overload that matches the callback type
	    /// EncoderUI expects.
	    /// </summary>
	    public static IEncoderUI CreateBasicEncoderUI(EncoderUISettings settings)
	    {
		    var d = new EncoderUIConfigDialog();
            return new EncoderUI.BL.EncoderUI(d, AddBasicEncoderPages, settings);
		}

		/// <summary>
		/// The order of the tests matters: PPI first, then SSI v2, then plain SSI. An object that
		/// implements both SSI interfaces therefore gets the V2 check. Anything else, a null
		/// encoderFE included, falls through to the general EncoderPlausibilityCheck.
		/// </summary>
		public static IFEWithPlausibilityCheck CreatePlausiCheck(IEncoderFE encoderFE, EncoderUISettings settings)
		{
			var resources = LoadResources();

			var ppiEncoderFE = encoderFE as IPpiEncoderFE;
		    var ssiEncoderFE = encoderFE as ISsiEncoderFE;
		    var ssiEncoderV2FE = encoderFE as IEncoderSsiv2FE;

		    if (ppiEncoderFE != null)
			    return new BL.PpiEncoderPlausibilityCheck(ppiEncoderFE, resources);

            if(ssiEncoderV2FE != null)
				return new BL.SsiV2EncoderPlausibilityCheck(ssiEncoderV2FE, settings, resources);

			if (ssiEncoderFE != null)
				return new BL.SsiEncoderPlausibilityCheck(ssiEncoderFE, settings, resources);

			return new BL.EncoderPlausibilityCheck(encoderFE, settings, resources);
		}

		/// <summary>
		/// Passes the PPI builder as the callback. The private five-parameter overload further down
		/// has the same parameter list as the basic and SSI builders.
		/// </summary>
		public static IEncoderUI CreatePlausiPulseInputEncoderUI(EncoderUISettings settings)
		{
			var d = new EncoderUIConfigDialog();
			return new EncoderUI.BL.EncoderUI(d, AddPlausiPulseInputEncoderPages, settings);
		}

		/// <summary>
		/// Builds report XML without a dialog or a page. It uses the same adapter selection as the
		/// report page, with the logic cycle time from the settings.
		/// </summary>
		public static string CreateReportChapterXml(IEncoderFE encoderFE, EncoderUISettings encoderUISettings, string chapterTitle)
		{
			var resources = LoadResources();
			var reportAdapter = CreateReportViewAdapter(encoderFE, resources, encoderUISettings.LogicCycleTime);
			return reportAdapter.CreateReportChapterXml(chapterTitle);
		}

        public static IEncoderUI CreateSsiEncoderUI(EncoderUISettings settings)
        {
            var d = new EncoderUIConfigDialog();
            return new EncoderUI.BL.EncoderUI(d, AddSsiEncoderPages, settings);
        }

		/// <summary>
		/// Inserts pages in the order the generator yields them. It passes null as the in/out
		/// parameter argument, unlike the SSI builder.
		/// </summary>
		internal static void AddBasicEncoderPages(IEncoderFE encoderFE, IConfigDialog dialog, EncoderUISettings settings, IFunctionBlock functionBlock, IFunctionBlockInOutParamter inOutParameters)
		{
			var resources = LoadResources();

			// ToArray runs the whole lazy generator before the first insert. An exception from the
			// generator, such as the ArgumentNullException for a null encoder, is therefore raised
			// before the dialog gets any page. Where removes the null that an absent optional page
			// produces.
			var pages = CreateBasicEncoderPages(encoderFE, resources, settings, inOutParameters)
                .Where(p => p != null)
                .ToArray();

			foreach (var p in pages)
				dialog.InsertConfigPage(p, p.IsInitiallyActive, false, null);
		}

        /// <summary>
        /// The type check runs before resources are loaded. A non-PPI encoder fails with
        /// InvalidOperationException and leaves the dialog unchanged.
        /// </summary>
        internal static void AddPlausiPulseInputEncoderPages(IEncoderFE encoderFE, IConfigDialog dialog, EncoderUISettings settings)
		{
			var ppiEncoderFE = encoderFE as IPpiEncoderFE;
			if (ppiEncoderFE == null)
			{
				throw new InvalidOperationException("The passed FE must be a PPI encoder FE and implement IPpiEncoderFE.");
			}

			var resources = LoadResources();

			var pages = CreatePpiEncoderPages(ppiEncoderFE, resources, settings)
                .Where(p => p != null)     
                .ToArray();

			foreach (var p in pages)
				dialog.InsertConfigPage(p, p.IsInitiallyActive, false, null);
		}

	    /// <summary>
	    /// Fails the same way for an encoder without ISsiEncoderFE. It is the only builder that
	    /// passes fbInOut through to InsertConfigPage.
	    /// </summary>
	    internal static void AddSsiEncoderPages(IEncoderFE encoderFE, IConfigDialog dialog, EncoderUISettings settings, IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut)
	    {
	        var ssiEncoderFE = encoderFE as ISsiEncoderFE;
	        if (ssiEncoderFE == null)
	        {
	            throw new InvalidOperationException("The passed FE must be an SSI encoder FE and implement ISsiEncoderFE.");
	        }

			var resources = LoadResources();

			var pages = CreateSsiEncoderPages(ssiEncoderFE, resources, settings, fbInOut)
		        .Where(p => p != null)
                .ToArray();

	        foreach (var p in pages)
	            dialog.InsertConfigPage(p, p.IsInitiallyActive, false, fbInOut);
	    }

		/// <summary>
		/// Drops the function block and in/out arguments, so the PPI builder can be used wherever
		/// the five-parameter shape of the other builders is expected.
		/// </summary>
		private static void AddPlausiPulseInputEncoderPages(IEncoderFE encoderfe, IConfigDialog configdialog, EncoderUISettings settings, IFunctionBlock functionblock, IFunctionBlockInOutParamter fbinout)
		{
			AddPlausiPulseInputEncoderPages(encoderfe, configdialog, settings);
		}

		/// <summary>
		/// This is an iterator, so the null check runs only on enumeration, not when the method is
		/// called. The page order is: inhibit-error-message page (V2 encoders that support it),
		/// sin/cos monitoring (may be null), max speed difference, direction, scaling, unit
		/// (X-motion only), system type, report.
		/// </summary>
		private static IEnumerable<PageComponent> CreateBasicEncoderPages(IEncoderFE encoderFE, IResourcePackage resources, EncoderUISettings settings, IFunctionBlockInOutParamter inOutParameters)
		{
			if (encoderFE == null)
			{
				throw new ArgumentNullException("encoderFE");
			}

            var feBasicEncV2 = encoderFE as IEncoderFeV2;
		    if (feBasicEncV2 != null && feBasicEncV2.SupportsInhibitErrorMsg)
		    {
		        yield return CreateInhibitErrorMsgView(feBasicEncV2, resources, inOutParameters);
		    }

			yield return CreateSinCosAnalogMonitoringView(encoderFE, resources, settings.LogicCycleTime);
			
			if (encoderFE.SupportsMaxSpeedDiff)
				yield return CreateMaxSpeedDiffView(encoderFE, resources, settings.LogicCycleTime);
			
			// Stays null for encoders without IEncoderFeV2. The unit page then gets a null motion
			// adapter.
			ExtendedMotionUiParameterAdapter motionAdapter = null;

            // Casts the encoder's Motion value to the extended motion type, passes it as both
            // constructor arguments and uses no speed/position sync.
            if(feBasicEncV2 != null)
                motionAdapter = new ExtendedMotionUiParameterAdapter((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)encoderFE.Motion, (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)encoderFE.Motion, SpeedPositionSync.None);

            yield return CreateDirectionView(resources);

            yield return CreateScalingView(encoderFE, resources, settings.LogicCycleTime);

            // The unit page and the system type page share this one adapter instance.
            var systemTypeViewAdapter = new SystemTypeViewAdapter(encoderFE);
            var unitView = CreateUnitView(systemTypeViewAdapter, resources, motionAdapter);
            if(unitView != null)
                yield return unitView;

			var systemTypeView = CreateSystemTypeView(systemTypeViewAdapter, resources);
			// Set before the yield, so the consumer already sees the flag when it inserts the
			// page.
			systemTypeView.IsInitiallyActive = true;
			yield return systemTypeView;

			yield return CreateReportView(encoderFE, resources, settings.LogicCycleTime);
		}

		private static PageComponent CreateDirectionView(IResourcePackage resources)
		{
			var viewModel = new DirectionPageViewModel(resources);
			// The direction page has no view adapter, so the third PageComponent argument is null.
			return new PageComponent(viewModel.View, viewModel, null);
		}

		private static PageComponent CreateErrorEvaluationView(ISsiEncoderFE encoderFE, IResourcePackage resources)
		{
			var viewAdapter = new ErrorEvaluationViewAdapter(encoderFE);
			var viewModel = new ErrorEvaluationPageViewModel(viewAdapter, resources);

			return new PageComponent(viewModel.View, viewModel, viewAdapter);
		}

        /// <summary>
        /// Uses the adapter constructor without a motion adapter. The SSI v2 variant below passes
        /// the shared motion adapter as well.
        /// </summary>
        private static PageComponent CreateInhibitErrorMsgView(IEncoderFeV2 encoderFE, IResourcePackage resources, IFunctionBlockInOutParamter inOutParameters)
        {
            var viewAdapter = new MaxPosJumpAndErrorMsgViewAdapter(encoderFE, inOutParameters);
            var viewModel = new MaxPosJumpAndErrorMsgViewModel(viewAdapter, resources);

            return new PageComponent(viewModel.View, viewModel, viewAdapter);
        }

        private static PageComponent CreateMaxPosJumpAndErrorMsgView(IEncoderSsiv2FE encoderFE, IResourcePackage resources,
            ExtendedMotionUiParameterAdapter motionAdapter, IFunctionBlockInOutParamter inOutParameters)
        {
            var viewAdapter = new MaxPosJumpAndErrorMsgViewAdapter(encoderFE, motionAdapter, inOutParameters);
            var viewModel = new MaxPosJumpAndErrorMsgViewModel(viewAdapter, resources);

            return new PageComponent(viewModel.View, viewModel, viewAdapter);
        }


		private static PageComponent CreateMaxSpeedDiffView(IEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime)
		{
			var viewAdapter = new MaxSpeedDiffViewAdapter(encoderFE, logicCycleTime);
			var viewModel = new MaxSpeedDiffPageViewModel(viewAdapter, resources);

			return new PageComponent(viewModel.View, viewModel, viewAdapter);
		}

		private static PageComponent CreatePositionRangePageView(IEncoderSsiv2FE encoderFE, IResourcePackage resources, ExtendedMotionUiParameterAdapter motionAdapter)
		{
			var viewAdapter = new PositionRangeViewAdapter(encoderFE, motionAdapter, resources);
			var viewModel = new PositionRangePageViewModel(viewAdapter, resources);

			return new PageComponent(viewModel.View, viewModel, viewAdapter);
		}

		/// <summary>
		/// This is an iterator, so the null check is deferred until enumeration. It yields only the
		/// PPI parameter page, marked initially active, and then the report page.
		/// </summary>
		private static IEnumerable<PageComponent> CreatePpiEncoderPages(IPpiEncoderFE encoderFE, IResourcePackage resources, EncoderUISettings settings)
		{
			if (encoderFE == null)
			{
				throw new ArgumentNullException("encoderFE");
			}
			
			var ppiEncParameterView = CreatePpiEncoderParameterView(encoderFE, resources);
			ppiEncParameterView.IsInitiallyActive = true;
			yield return ppiEncParameterView;

			yield return CreateReportView(encoderFE, resources, settings.LogicCycleTime);
		}

		private static PageComponent CreatePpiEncoderParameterView(IPpiEncoderFE encoderFE, IResourcePackage resources)
		{
			var viewAdapter = new PpiEncoderParameterViewAdapter(encoderFE);
			var viewModel = new PpiEncoderParameterPageViewModel(viewAdapter, resources);

			return new PageComponent(viewModel.View, viewModel, viewAdapter);
		}

		/// <summary>
		/// UpdateView runs once here, so the report content is already built when the page is
		/// inserted.
		/// </summary>
		private static PageComponent CreateReportView(IEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime)
		{
			var viewAdapter = CreateReportViewAdapter(encoderFE, resources, logicCycleTime);
			var viewModel = new ReportPageViewModel(viewAdapter, resources, encoderFE);
			viewModel.UpdateView();

			return new PageComponent(viewModel.View, viewModel, viewAdapter);
		}

		/// <summary>
		/// SSI is tested before PPI, and everything else gets the basic adapter. There is no
		/// separate v2 branch, so an encoder implementing ISsiEncoderFE gets the SSI adapter
		/// whether or not it also implements IEncoderSsiv2FE.
		/// </summary>
		private static IReportViewAdapter CreateReportViewAdapter(IEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime)
		{
			var ssiEncoder = encoderFE as ISsiEncoderFE;
			if (ssiEncoder != null)
			{
				return new SsiEncoderReportViewAdapter(ssiEncoder, resources, logicCycleTime);
			}

			var ppiEncoder = encoderFE as IPpiEncoderFE;
			if (ppiEncoder != null)
			{
				return new PpiEncoderReportViewAdapter(ppiEncoder, resources, logicCycleTime);
			}

			return new BasicEncoderReportViewAdapter(encoderFE, resources, logicCycleTime);
		}

		private static PageComponent CreateResolutionView(IResourcePackage resources)
		{
			var viewModel = new ResolutionPageViewModel(resources);
			return new PageComponent(viewModel.View, viewModel, null);
		}

		private static PageComponent CreateScalingView(IEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime)
		{
			var viewAdapter = new ScalingViewAdapter(encoderFE, logicCycleTime);
			var viewModel = new ScalingPageViewModel(viewAdapter, resources);

			return new PageComponent(viewModel.View, viewModel, viewAdapter);
		}

		private static PageComponent CreateSinCosAnalogMonitoringView(IEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime)
		{
			// Returns null unless the encoder is SinCos and both IncreaseResolutionEnabled and
			// VoltageCheck are non-null. The callers' Where filter removes that null.
			if (encoderFE.Type != EncoderType.SinCos || encoderFE.IncreaseResolutionEnabled == null || encoderFE.VoltageCheck == null)
				return null;

			var viewAdapter = new SinCosAnalogMonitoringPageViewAdapter(encoderFE, logicCycleTime, resources);
			var viewModel = new SinCosAnalogMonitoringPageViewModel(viewAdapter, resources);

			return new PageComponent(viewModel.View, viewModel, null);
		}

        /// <summary>
        /// The null check is deferred until enumeration. V2 encoders get the optional
        /// max-position-jump page, then the teach position and position range pages. Other SSI
        /// encoders get the error evaluation page instead. The remaining pages follow the basic
        /// order, preceded by the SSI settings page.
        /// </summary>
        private static IEnumerable<PageComponent> CreateSsiEncoderPages(ISsiEncoderFE encoderFE, IResourcePackage resources, EncoderUISettings settings, IFunctionBlockInOutParamter inOutParameters)
	    {
		    if (encoderFE == null)
		    {
			    throw new ArgumentNullException("encoderFE");
		    }

            // Stays null for non-V2 SSI encoders. It is built once and shared by every V2 page,
            // the settings page and the unit page.
            ExtendedMotionUiParameterAdapter motionAdapter = null;

		    var ssiV2Encoder = encoderFE as IEncoderSsiv2FE;
		    if (ssiV2Encoder != null) {

		        motionAdapter = new ExtendedMotionUiParameterAdapter((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)ssiV2Encoder.Motion, (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)ssiV2Encoder.Motion, SpeedPositionSync.None);

                if(ssiV2Encoder.SupportsInhibitErrorMsg)
                    yield return CreateMaxPosJumpAndErrorMsgView(ssiV2Encoder, resources, motionAdapter, inOutParameters);

                yield return CreateTeachPositionView(ssiV2Encoder, resources, motionAdapter, inOutParameters);

                yield return CreatePositionRangePageView(ssiV2Encoder, resources, motionAdapter);
            }
		    else
		    {
		        yield return CreateErrorEvaluationView(encoderFE, resources);
		    }

            yield return CreateSsiEncoderSettingsView(encoderFE, resources, motionAdapter, settings.LogicCycleTime, settings.SsiMasterMinBaudrate);
			
			if (encoderFE.SupportsMaxSpeedDiff)
		    {
                yield return CreateMaxSpeedDiffView(encoderFE, resources, settings.LogicCycleTime);
            }
            
            yield return CreateDirectionView(resources);

            yield return CreateScalingView(encoderFE, resources, settings.LogicCycleTime);
            
            var systemTypeViewAdapter = new SystemTypeViewAdapter(encoderFE);
            var unitView = CreateUnitView(systemTypeViewAdapter, resources, motionAdapter);
            if (unitView != null)
                yield return unitView;
		    var systemTypeView = CreateSystemTypeView(systemTypeViewAdapter, resources);
            systemTypeView.IsInitiallyActive = true;
            yield return systemTypeView;

			yield return CreateReportView(encoderFE, resources, settings.LogicCycleTime);
	    }

        /// <summary>
        /// Non-V2 encoders get the V1 settings adapter, and motionAdapter is ignored. V2 encoders
        /// get no separate error evaluation page in the SSI generator, so an error evaluation
        /// adapter is built here and given to the V2 settings view model.
        /// </summary>
        private static PageComponent CreateSsiEncoderSettingsView(ISsiEncoderFE encoderFE, IResourcePackage resources, ExtendedMotionUiParameterAdapter motionAdapter, uint logicCycleTime, ushort ssiMasterMinBaudrate)
        {
            var feSsiv2 = encoderFE as IEncoderSsiv2FE;
            if (feSsiv2 == null)
            {
                var viewAdapter = new SsiEncoderSettingsViewAdapter(encoderFE, logicCycleTime, ssiMasterMinBaudrate);
                var viewModel = new SsiEncoderSettingsPageViewModel(viewAdapter, resources);

                return new PageComponent(viewModel.View, viewModel, viewAdapter);
            }

            // Debug.Assert only checks in debug builds. In release builds a null adapter reaches
            // the V2 settings adapter unchecked.
            Debug.Assert(motionAdapter != null, "No motion adapter set!");

            var viewAdapterV2 = new SsiEncoderSettingsViewAdapterV2(feSsiv2, logicCycleTime, ssiMasterMinBaudrate, motionAdapter, resources);
            var errorEvaluationViewAdapterV2 = new ErrorEvaluationViewAdapter(encoderFE);
            var viewModelV2 = new SsiEncoderSettingsPageViewModelV2(viewAdapterV2, errorEvaluationViewAdapterV2, resources);

            return new PageComponent(viewModelV2.View, viewModelV2, viewAdapterV2);
        }

        /// <summary>
        /// Returns null for non-X-motion types. Callers test for null and skip the page.
        /// </summary>
        private static PageComponent CreateUnitView(ISystemTypeViewAdapter viewAdapter, IResourcePackage resources, ExtendedMotionUiParameterAdapter motionAdapter)
        {
            if (viewAdapter.IsXmotionType)
            {
                var viewModel = new UnitPageViewModel(viewAdapter, resources, motionAdapter);
                return new PageComponent(viewModel.View, viewModel, viewAdapter);
            }
            
            return null;
        }
        
        /// <summary>
        /// Never returns null, because it falls back to the V1 view model. Callers can therefore
        /// set IsInitiallyActive on the result directly.
        /// </summary>
        private static PageComponent CreateSystemTypeView(ISystemTypeViewAdapter viewAdapter, IResourcePackage resources)
        {
            if (viewAdapter.IsXmotionType)
            {
                var viewModel = new SystemTypePageViewModelV2(viewAdapter, resources);
                return new PageComponent(viewModel.View, viewModel, viewAdapter);
            }

		    var viewModelV1 = new SystemTypePageViewModel(viewAdapter, resources);
		    return new PageComponent(viewModelV1.View, viewModelV1, viewAdapter);
        }

        private static PageComponent CreateTeachPositionView(IEncoderSsiv2FE encoderFE, IResourcePackage resources, ExtendedMotionUiParameterAdapter motionAdapter, IFunctionBlockInOutParamter inOutParameters)
		{ 
            var viewAdapter = new TeachPositionViewAdapter(encoderFE, motionAdapter, inOutParameters);
            var viewModel = new TeachPositionPageViewModel(viewAdapter, resources);

			return new PageComponent(viewModel.View, viewModel, viewAdapter);
		}

		/// <summary>
		/// Looks for a Resources folder beside this assembly's file and asks the repository for the
		/// FE_EncoderUI package. Every builder and Create method calls this anew.
		/// </summary>
		private static IResourcePackage LoadResources()
		{
			var currentAssemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			var resourcesDir = Path.Combine(currentAssemblyPath, "Resources");
			var rm = ResourcePackageRepository.GetResourcePackage(resourcesDir, "FE_EncoderUI");

			return rm;
		}
	}
}
