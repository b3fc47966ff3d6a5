/*
 * Keeps an OR block's input count and per-input inversion flags in step between the block's
 * parameter object and its in/out pin model. The constructor builds one choice item for the input
 * count and eight boolean items for In1Inv to In8Inv, and wires get and set callbacks to each. The
 * get callbacks read the current state back from the parameters or pins, so the items reflect them
 * rather than a stored copy. The set callbacks write the parameter, then the matching pin, then
 * commit the item and raise PropertyChanged. Changing the input count activates or deactivates
 * pins and clears and hides the inversion items of inputs that are no longer active.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace NessyFE.Or.BL
{
  using lib.WpfExtensions.Core.Data;
  using System.Diagnostics.CodeAnalysis;
  using NessyFE.Or.Parameters;


  /// <summary>
  /// (Ported from 095's AndInOutBL, as the OR block has the same pins and InNInv parameter.)
  /// The OR block's settings object: keeps the input count and the per-input inversion flags of
  /// the block's parameters in step with its in/out pins.
  /// </summary>
  [SuppressMessage("Reliability", "CA2000")]
  internal sealed class OrInOutBL : IOrInOutBL, INotifyPropertyChanged
  {
    #region fields

    /// <summary>
    /// Pin model shared with the caller; its Inputs list is indexed 0 to 7 here, so it must hold at
    /// least eight inputs.
    /// </summary>
    private readonly IFunctionBlockInOutParamter _inOutParamter;
    /// <summary>
    /// Source and target of the InNInv parameter values.
    /// </summary>
    private readonly NforFE _orFE;

    #endregion fields

    #region constructor

    /// <summary>
    /// A null orFE throws ArgumentNullException before any item is built.
    /// </summary>
    public OrInOutBL(NforFE orFE, IFunctionBlockInOutParamter inOutParamter)
    {
      _inOutParamter = inOutParamter;

      _ = orFE ?? throw new ArgumentNullException(nameof(orFE));
      _orFE = orFE;

      // The choices run from 1 to the number of pins; the current choice is read from and written
      // to the pins through the callbacks.
      var valueRange = new ChoiceUIData<int>
      {
        PossibleValues = GetPossibleValueList(inOutParamter),
      };
      valueRange.GetValueCallback = GetValueRange;
      valueRange.SetValueCallback = SetValueRange;
      ValueRange = valueRange;

      // Must run after _orFE is set, because the initial inversion values are read from its
      // parameters.
      BuildInvertValues(inOutParamter);
    }

    /// <summary>
    /// Builds the eight inversion items the same way: default and current value are true where the
    /// parameter is Active, and each item is visible only while its pin is activated.
    /// </summary>
    private void BuildInvertValues(IFunctionBlockInOutParamter inOutParamter)
    {
      var invertStateIn1 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In1Inv.DefaultValue == NforInputIn1InvValues.Active,
        Value = _orFE.Input.In1Inv.Value == NforInputIn1InvValues.Active
      };
      invertStateIn1.IsVisible = inOutParamter.Inputs[0].Activated;
      invertStateIn1.SetValueCallback = SetInvertStateIn1;
      invertStateIn1.GetValueCallback = GetInvertStateIn1;
      InvertStateIn1 = invertStateIn1;

      var invertStateIn2 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In2Inv.DefaultValue == NforInputIn2InvValues.Active,
        Value = _orFE.Input.In2Inv.Value == NforInputIn2InvValues.Active
      };
      invertStateIn2.IsVisible = inOutParamter.Inputs[1].Activated;
      invertStateIn2.SetValueCallback = SetInvertStateIn2;
      invertStateIn2.GetValueCallback = GetInvertStateIn2;
      InvertStateIn2 = invertStateIn2;

      var invertStateIn3 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In3Inv.DefaultValue == NforInputIn3InvValues.Active,
        Value = _orFE.Input.In3Inv.Value == NforInputIn3InvValues.Active
      };
      invertStateIn3.IsVisible = inOutParamter.Inputs[2].Activated;
      invertStateIn3.SetValueCallback = SetInvertStateIn3;
      invertStateIn3.GetValueCallback = GetInvertStateIn3;
      InvertStateIn3 = invertStateIn3;

      var invertStateIn4 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In4Inv.DefaultValue == NforInputIn4InvValues.Active,
        Value = _orFE.Input.In4Inv.Value == NforInputIn4InvValues.Active
      };
      invertStateIn4.IsVisible = inOutParamter.Inputs[3].Activated;
      invertStateIn4.SetValueCallback = SetInvertStateIn4;
      invertStateIn4.GetValueCallback = GetInvertStateIn4;
      InvertStateIn4 = invertStateIn4;

      var invertStateIn5 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In5Inv.DefaultValue == NforInputIn5InvValues.Active,
        Value = _orFE.Input.In5Inv.Value == NforInputIn5InvValues.Active
      };
      invertStateIn5.IsVisible = inOutParamter.Inputs[4].Activated;
      invertStateIn5.SetValueCallback = SetInvertStateIn5;
      invertStateIn5.GetValueCallback = GetInvertStateIn5;
      InvertStateIn5 = invertStateIn5;

      var invertStateIn6 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In6Inv.DefaultValue == NforInputIn6InvValues.Active,
        Value = _orFE.Input.In6Inv.Value == NforInputIn6InvValues.Active
      };
      invertStateIn6.IsVisible = inOutParamter.Inputs[5].Activated;
      invertStateIn6.SetValueCallback = SetInvertStateIn6;
      invertStateIn6.GetValueCallback = GetInvertStateIn6;
      InvertStateIn6 = invertStateIn6;

      var invertStateIn7 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In7Inv.DefaultValue == NforInputIn7InvValues.Active,
        Value = _orFE.Input.In7Inv.Value == NforInputIn7InvValues.Active
      };
      invertStateIn7.IsVisible = inOutParamter.Inputs[6].Activated;
      invertStateIn7.SetValueCallback = SetInvertStateIn7;
      invertStateIn7.GetValueCallback = GetInvertStateIn7;
      InvertStateIn7 = invertStateIn7;

      var invertStateIn8 = new UIData<bool>
      {
        DefaultValue = _orFE.Input.In8Inv.DefaultValue == NforInputIn8InvValues.Active,
        Value = _orFE.Input.In8Inv.Value == NforInputIn8InvValues.Active
      };
      invertStateIn8.IsVisible = inOutParamter.Inputs[7].Activated;
      invertStateIn8.SetValueCallback = SetInvertStateIn8;
      invertStateIn8.GetValueCallback = GetInvertStateIn8;
      InvertStateIn8 = invertStateIn8;
    }

    #endregion constructor

    #region public properties

    /// <summary>
    /// Bound item for inverting input 1; the items for inputs 2 to 8 below follow the same pattern
    /// with the next pin index.
    /// </summary>
    public UIData<bool> InvertStateIn1 { get; private set; }

    /// <summary>
    /// Reports the parameter's current state instead of the item's own stored value.
    /// </summary>
    private void GetInvertStateIn1(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In1Inv.Value == NforInputIn1InvValues.Active);
    }

    /// <summary>
    /// Writes the parameter first, then the pin's IsInverted flag, then commits the item, so both
    /// models agree before listeners are notified.
    /// </summary>
    private void SetInvertStateIn1(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      // True is stored as the enum value 1 and false as 0.
      _orFE.Input.In1Inv.Value = (NforInputIn1InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[0].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn1));
    }


    public UIData<bool> InvertStateIn2 { get; private set; }
    private void GetInvertStateIn2(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In2Inv.Value == NforInputIn2InvValues.Active);
    }

    private void SetInvertStateIn2(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      _orFE.Input.In2Inv.Value = (NforInputIn2InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[1].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn2));
    }


    public UIData<bool> InvertStateIn3 { get; private set; }
    private void GetInvertStateIn3(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In3Inv.Value == NforInputIn3InvValues.Active);
    }

    private void SetInvertStateIn3(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      _orFE.Input.In3Inv.Value = (NforInputIn3InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[2].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn3));
    }


    public UIData<bool> InvertStateIn4 { get; private set; }
    private void GetInvertStateIn4(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In4Inv.Value == NforInputIn4InvValues.Active);
    }

    private void SetInvertStateIn4(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      _orFE.Input.In4Inv.Value = (NforInputIn4InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[3].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn4));
    }


    public UIData<bool> InvertStateIn5 { get; private set; }
    private void GetInvertStateIn5(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In5Inv.Value == NforInputIn5InvValues.Active);
    }

    private void SetInvertStateIn5(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      _orFE.Input.In5Inv.Value = (NforInputIn5InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[4].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn5));
    }


    public UIData<bool> InvertStateIn6 { get; private set; }
    private void GetInvertStateIn6(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In6Inv.Value == NforInputIn6InvValues.Active);
    }

    private void SetInvertStateIn6(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      _orFE.Input.In6Inv.Value = (NforInputIn6InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[5].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn6));
    }


    public UIData<bool> InvertStateIn7 { get; private set; }
    private void GetInvertStateIn7(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In7Inv.Value == NforInputIn7InvValues.Active);
    }

    private void SetInvertStateIn7(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      _orFE.Input.In7Inv.Value = (NforInputIn7InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[6].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn7));
    }


    public UIData<bool> InvertStateIn8 { get; private set; }
    private void GetInvertStateIn8(GetValue data)
    {
      data.OverrideReturnValue(_orFE.Input.In8Inv.Value == NforInputIn8InvValues.Active);
    }

    private void SetInvertStateIn8(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      if (data.NewValue == data.OldValue)
        return;

      _orFE.Input.In8Inv.Value = (NforInputIn8InvValues)(newValue ? 1 : 0);
      _inOutParamter.Inputs[7].IsInverted = newValue;
      data.CommitValue();
      OnPropertyChanged(nameof(SetInvertStateIn8));
    }



    /// <summary>
    /// The input-count choice; its possible values come from GetPossibleValueList.
    /// </summary>
    public IUIData ValueRange { get; private set; }

    /// <summary>
    /// Activates the first newValue pins and deactivates the rest, then updates the inversion items
    /// to match. For example, with eight pins and newValue 3, Inputs[0] to Inputs[2] become active,
    /// In1 to In3 keep their inversion state and stay visible, and In4 to In8 are set to false and
    /// hidden.
    /// </summary>
    private void SetValueRange(SetValue data)
    {
      var newValue = (int)data.NewValue;

      // A value of 1 only raises the change notification and returns, leaving the pins, the
      // inversion items and the item's committed value unchanged.
      if (newValue == 1)
      {
        OnPropertyChanged(nameof(ValueRange));
        return;
      }

      for (int i = 0; i < _inOutParamter.Inputs.Count; i++)
      {
        _inOutParamter.Inputs[i].Activated = i < newValue;
      }

      // Each line keeps the current value only if that input is still within the count, so a
      // dropped input always ends up non-inverted.
      InvertStateIn1.Value = 1 <= newValue && InvertStateIn1.Value;
      InvertStateIn1.IsVisible = 1 <= newValue;
      InvertStateIn2.Value = 2 <= newValue && InvertStateIn2.Value;
      InvertStateIn2.IsVisible = 2 <= newValue;
      InvertStateIn3.Value = 3 <= newValue && InvertStateIn3.Value;
      InvertStateIn3.IsVisible = 3 <= newValue;
      InvertStateIn4.Value = 4 <= newValue && InvertStateIn4.Value;
      InvertStateIn4.IsVisible = 4 <= newValue;
      InvertStateIn5.Value = 5 <= newValue && InvertStateIn5.Value;
      InvertStateIn5.IsVisible = 5 <= newValue;
      InvertStateIn6.Value = 6 <= newValue && InvertStateIn6.Value;
      InvertStateIn6.IsVisible = 6 <= newValue;
      InvertStateIn7.Value = 7 <= newValue && InvertStateIn7.Value;
      InvertStateIn7.IsVisible = 7 <= newValue;
      InvertStateIn8.Value = 8 <= newValue && InvertStateIn8.Value;
      InvertStateIn8.IsVisible = 8 <= newValue;
      // Committing comes after the pins and items are updated, so listeners of the notification
      // see a consistent state.
      data.CommitValue();
      OnPropertyChanged(nameof(ValueRange));
    }

    /// <summary>
    /// The count is derived from the pins. Every active pin overrides the return value with its
    /// position, so the last active pin wins: with Inputs[0] to Inputs[2] active the result is 3.
    /// If no pin is active, nothing is overridden.
    /// </summary>
    private void GetValueRange(GetValue data)
    {
      for (int i = 0; i < _inOutParamter.Inputs.Count; i++)
      {
        if (_inOutParamter.Inputs[i].Activated)
          data.OverrideReturnValue(i + 1);
      }
    }

    #endregion properties

    #region notify changed

    public event PropertyChangedEventHandler PropertyChanged;
    private void OnPropertyChanged(string propertyName)
    {
      EventHelper.Fire(PropertyChanged, this, propertyName);
    }

    #endregion notify changed

    #region private methods
    /// <summary>
    /// Yields 1 to Count, one value per pin (1 to 8 for eight pins). The sequence is evaluated
    /// lazily against the current Inputs list.
    /// </summary>
    private IEnumerable<int> GetPossibleValueList(IFunctionBlockInOutParamter inOutParamter)
    {
      return inOutParamter.Inputs.Select((_, i) => ++i);
    }

    #endregion private methods
  }
}
