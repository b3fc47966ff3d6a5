/*
 * Builds the configuration pages for one function block. The constructor creates one motion
 * adapter over the element's motion UI and its first motion input, then shares it between the
 * units view model and the slider-crank logic object. Dispose releases both of them before the
 * base.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SliderCrankTransformer.BL;
using NessyFE.SliderCrankTransformer.ViewModels;

namespace NessyFE.SliderCrankTransformer.Factory
{
	internal class FactoryFunctions : BaseFactoryFunctions
	{
        private readonly SliderCrankTransformerBL _sliderCrankTransformerBL;
        private readonly UnitAndAxisVM _unitsVM;

		public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts)
            : base(functionBlock)
        {
            // If FeRI is not an NfsctFE, fe is null and the next line throws.
            var fe = FeRI as NfsctFE;
            var feMotion = new Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.InMotion1,Dorreren.FE.Common.BL.SpeedPositionSync.None);
            // The units page is limited to linear axes and shows both speed and position units.
            _unitsVM = new UnitAndAxisVM(feMotion,null, Dorreren.FE.Common.BL.UnitViewMode.SpeedAndPositions, false,null,null,null,Dorreren.FE.Common.BL.AxisType.OnlyLinear);
            _sliderCrankTransformerBL = new SliderCrankTransformerBL(fe, tempInOuts, feMotion);
		}

        public override void Dispose()
        {
            _unitsVM.Dispose();
            _sliderCrankTransformerBL.Dispose();
            base.Dispose();
        }

		public IFunctionBlockConfigPage CreateUnitsConfigPage()
		{
			return _unitsVM;
		}

        public IFunctionBlockConfigPage CreateParameterConfigPage() 
        {
            // Each call makes a new view model over the shared logic object, and OnBuiltUp runs
            // with an empty string before it is returned.
            var vm = new ParameterVM(_sliderCrankTransformerBL);
            vm.OnBuiltUp(String.Empty);
            return vm;
        }

        public IFunctionBlockConfigPage CreateReportPage()
        {
            return new FeReportVM(false, false);
        }
	}
}
