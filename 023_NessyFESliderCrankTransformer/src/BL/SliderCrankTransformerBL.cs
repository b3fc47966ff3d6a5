/*
 * Binds the element's stroke, transformation mode and direction to UI data objects whose get and
 * set callbacks read and write the element directly, so each edit is committed straight into the
 * element. A string label shows the motion adapter's selected position unit and is refreshed
 * through an event subscribed in the constructor. Dispose removes that subscription, so each
 * instance must be disposed to drop the adapter's reference to it.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Types;
using NessyFE.SliderCrankTransformer.Parameters;
using lib.WpfExtensions.Core.Data;
namespace NessyFE.SliderCrankTransformer.BL
{
	internal sealed class SliderCrankTransformerBL : IDisposable
	{
		private readonly NfsctFE _fe;
        private readonly IFunctionBlockInOutParamter _feInOutParam;
	    /// <summary>
	    /// The same adapter is passed to the units page by the factory, which is how unit changes
	    /// there reach PositionUnitLabel.
	    /// </summary>
	    internal readonly ExtendedMotionUiParameterAdapter FeMotion;

	    public SliderCrankTransformerBL(NfsctFE fe,IFunctionBlockInOutParamter tempInOuts,ExtendedMotionUiParameterAdapter feMotion)
		{
			// Only fe is checked; a null feMotion fails at the event subscription at the end of
			// the constructor.
			if (fe == null)
			{
				throw new ArgumentNullException("fe");
			}

			_fe = fe;
		    _feInOutParam = tempInOuts;
		    FeMotion = feMotion;

            // Min and max are copied once here; later changes to the element's limits are not
            // picked up.
            Stroke = new NumericUIData<int>
            {
                MinValue = _fe.Stroke.MinValue,
                MaxValue = _fe.Stroke.MaxValue,
                GetValueCallback = GetStroke,
                SetValueCallback = SetStroke
            };
		    
            TransformationMode = new ChoiceUIData()
            {
                PossibleValues = _fe.Bitfield.TransformationMode.PossibleValues,
                GetValueCallback = GetTransformationMode,
                SetValueCallback = SetTransformationMode
            };

            Direction = new UIData<bool>()
            {
                GetValueCallback = GetDirection,
                SetValueCallback = SetDirection
            };
		    
            PositionUnitLabel = new StringUIData()
            {
                GetValueCallback = GetValueCallback
            };
            FeMotion.OnSelectedPositionUnitChanged += OnFeMotionOnOnSelectedPositionUnitChanged;
        }


	    /// <summary>
	    /// Raising a change for "Value" makes bound views query GetValueCallback again and show the
	    /// new unit string.
	    /// </summary>
	    private  void OnFeMotionOnOnSelectedPositionUnitChanged(object sender)
	    {
		    PositionUnitLabel.OnPropertyChanged("Value");
	    }

	    private  void GetValueCallback(GetValue data)
	    {
		    data.OverrideReturnValue(FeMotion.SelectedPositionUnitString);
	    }

	    private void SetDirection(SetValue data)
        {
            // Convert.ToBoolean takes a bool or a string such as "True"; a null value gives false.
            var newValue = Convert.ToBoolean(data.NewValue);
            
            _fe.Bitfield.Direction.Value = newValue;

            data.CommitValue();
        }

        private void GetDirection(GetValue data)
        {
            data.OverrideReturnValue(_fe.Bitfield.Direction.Value);
        }

        private void SetTransformationMode(SetValue data)
	    {
            // A direct unboxing cast: the value must be this enum or its underlying int, and
            // anything else, including null, throws before the element is touched.
            var val = (NfsctBitfieldTransformationModeValues)data.NewValue;
            _fe.Bitfield.TransformationMode.Value = val;

            data.CommitValue();
        }

        private void GetTransformationMode(GetValue data)
	    {
            data.OverrideReturnValue(_fe.Bitfield.TransformationMode.Value);
	    }


	    private void SetStroke(SetValue data)
	    {
            // Convert.ToInt32 rounds doubles to even, e.g. 2.5 becomes 2, and null becomes 0; no
            // check against MinValue or MaxValue happens here.
            int val = Convert.ToInt32(data.NewValue);
            _fe.Stroke.Value = val;
            
            data.CommitValue();
	    }

	    private void GetStroke(GetValue data)
	    {
            data.OverrideReturnValue(_fe.Stroke.Value);
	    }



		public IUIData Stroke { get; private set; }
		public IUIData TransformationMode { get; private set; }
		public IUIData Direction { get; private set; }
	    public StringUIData PositionUnitLabel { get; private set; }
		


		/// <summary>
		/// Disposal only unsubscribes from the adapter; the element and the UI data objects are
		/// left as they are.
		/// </summary>
		public void Dispose()
		{
		    FeMotion.OnSelectedPositionUnitChanged -= OnFeMotionOnOnSelectedPositionUnitChanged;
		}
    }
}
