using System;
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.Common.OnlineElement
{
    /// <summary>
    /// Base of the online monitor entries of the common FE values (OnlineElementsFactory): the FE value is bound
    /// to a UIData whose Data carries the state the online view colours by; each "Value" change updates it.
    /// </summary>
    public abstract class OnlineElementBase : IOnlineElement
    {
        private readonly PropertyChangedEventHandler _valueCallback;

        protected OnlineElementBase(IFEBasicType feType, FunctionElementOnlineElementData data, PropertyChangedEventHandler valueCallback = null)
        {
            _valueCallback = valueCallback;
            OnlineElement = feType.BindToUIData();
            OnlineElement.UIData.Data = data;
            OnlineElement.UIData.PropertyChanged += UIDataPropertyChanged;
            // The entry shows the value already bound before the first online update arrives.
            OnlineElement.UIData.OnPropertyChanged("Value");
        }

        public FEToUIDataBinding OnlineElement { get; private set; }

        protected FunctionElementOnlineElementData Data => (FunctionElementOnlineElementData)OnlineElement.UIData.Data;

        /// <summary>
        /// Called with the UIData after each change of the value.
        /// </summary>
        protected virtual void OnValueChanged(UIData uiData)
        {
        }

        private void UIDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                OnValueChanged((UIData)sender);
                _valueCallback?.Invoke(sender, e);
            }
        }

        public virtual void Dispose()
        {
            OnlineElement.UIData.PropertyChanged -= UIDataPropertyChanged;
            OnlineElement.Dispose();
        }

        protected static bool IsSet(object value)
        {
            return value != null && Convert.ToInt64(value) != 0;
        }
    }

    /// <summary>
    /// A numeric FE value, labelled with the pin it belongs to, or shown with a unit.
    /// </summary>
    public sealed class OnlineElementNumeric : OnlineElementBase
    {
        public OnlineElementNumeric(FENumericType numType, IInOutParamter inOutParam)
            : base(numType, new FunctionElementOnlineElementData(FunctionElementOnlineElementState.Numeric))
        {
            OnlineElement.UIData.Label = inOutParam?.InOutDescription;
        }

        public OnlineElementNumeric(FENumericType numType, string unitString)
            : base(numType, new FunctionElementOnlineElementData(FunctionElementOnlineElementState.Numeric) { UnitString = unitString ?? string.Empty })
        {
        }
    }

    /// <summary>
    /// A safety bool (Bool8) pin: its state is Valid while the value is set, else Invalid; an inverted pin shows
    /// the value it passes on.
    /// </summary>
    public sealed class OnlineElementBool8Type : OnlineElementBase
    {
        private readonly IInOutParamter _inOutParam;

        public OnlineElementBool8Type(FENumericType boolType, IInOutParamter inOutParam)
            : base(boolType, new FunctionElementOnlineElementData(FunctionElementOnlineElementState.Nothing))
        {
            _inOutParam = inOutParam;
            OnlineElement.UIData.Label = inOutParam?.InOutDescription;
            OnValueChanged(OnlineElement.UIData);
        }

        protected override void OnValueChanged(UIData uiData)
        {
            bool isSet = IsSet(uiData.Value) ^ (_inOutParam != null && _inOutParam.IsInverted);
            Data.State = isSet ? FunctionElementOnlineElementState.Valid : FunctionElementOnlineElementState.Invalid;
        }
    }

    /// <summary>
    /// The speed of a motion pin, shown in the unit the FE's motion settings select.
    /// </summary>
    public sealed class OnlineElementMotionSpeed : OnlineElementBase
    {
        private readonly BasicMotionUiParameterAdapter _adapter;

        public OnlineElementMotionSpeed(FENumericType<short> speed, IInOutParamter inOutParameter, BasicMotionUiParameterAdapter adapter, PropertyChangedEventHandler valueCallback = null)
            : base(speed, new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Numeric) { MotionUiAdapter = adapter }, valueCallback)
        {
            _adapter = adapter;
            OnValueChanged(OnlineElement.UIData);
        }

        protected override void OnValueChanged(UIData uiData)
        {
            if (_adapter == null)
            {
                return;
            }

            Data.UnitString = _adapter.SelectedSpeedUnitString;
            uiData.Label = BasicMotionUiParameterAdapter.FormatNumber(_adapter.FromNormalizedSpeedValue(Convert.ToDouble(uiData.Value)));
        }
    }

    /// <summary>
    /// A position (relative or absolute) of a motion pin, shown in the selected position unit.
    /// </summary>
    public sealed class OnlineElementMotionPosition : OnlineElementBase
    {
        private readonly BasicMotionUiParameterAdapter _adapter;

        public OnlineElementMotionPosition(FENumericType<int> position, BasicMotionUiParameterAdapter adapter, PropertyChangedEventHandler valueCallback = null)
            : base(position, new FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState.Numeric) { MotionUiAdapter = adapter }, valueCallback)
        {
            _adapter = adapter;
            OnValueChanged(OnlineElement.UIData);
        }

        protected override void OnValueChanged(UIData uiData)
        {
            if (_adapter == null)
            {
                return;
            }

            Data.UnitString = _adapter.SelectedPositionUnitString;
            uiData.Label = BasicMotionUiParameterAdapter.FormatNumber(_adapter.FromNormalizedPositionValue(Convert.ToDouble(uiData.Value)));
        }
    }

    /// <summary>
    /// A flag of a motion pin (valid or reliable) that belongs to one value entry: while the flag is not set,
    /// that value entry is marked Invalid (valid flag) or NotReliable (reliability flag).
    /// </summary>
    public abstract class OnlineElementMotionFlag : OnlineElementBase
    {
        private readonly IUIData _valueUiData;
        private readonly FunctionElementOnlineElementState _setState;
        private readonly FunctionElementOnlineElementState _clearedState;

        protected OnlineElementMotionFlag(FEBoolType flag, IInOutParamter inOutParameter, IUIData valueUiData,
            FunctionElementOnlineElementState setState, FunctionElementOnlineElementState clearedState)
            : base(flag, new FunctionElementOnlineElementData(FunctionElementOnlineElementState.Nothing))
        {
            _valueUiData = valueUiData;
            _setState = setState;
            _clearedState = clearedState;
            OnlineElement.UIData.Label = inOutParameter?.InOutDescription;
            OnValueChanged(OnlineElement.UIData);
        }

        protected override void OnValueChanged(UIData uiData)
        {
            var state = IsFlagSet(uiData.Value) ? _setState : _clearedState;
            Data.State = state;
            if (_valueUiData?.Data is FunctionElementOnlineElementData valueData)
            {
                valueData.State = state;
            }
        }

        private static bool IsFlagSet(object value)
        {
            return value is bool b ? b : IsSet(value);
        }
    }

    public sealed class OnlineElementMotionValidFlag : OnlineElementMotionFlag
    {
        public OnlineElementMotionValidFlag(FEBoolType flag, IInOutParamter inOutParameter, IUIData valueUiData)
            : base(flag, inOutParameter, valueUiData, FunctionElementOnlineElementState.Valid, FunctionElementOnlineElementState.Invalid)
        {
        }
    }

    public sealed class OnlineElementMotionReliabilityFlag : OnlineElementMotionFlag
    {
        public OnlineElementMotionReliabilityFlag(FEBoolType flag, IInOutParamter inOutParameter, IUIData valueUiData)
            : base(flag, inOutParameter, valueUiData, FunctionElementOnlineElementState.Reliable, FunctionElementOnlineElementState.NotReliable)
        {
        }
    }
}
