using System.Collections.Generic;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.UInt8ToBool8Decoder.BL
{
  /// <summary>
  /// Encapsulates the number of used outputs
  /// </summary>
  internal sealed class UIntToBoolBL : IUIntToBoolBL
  {
    private readonly IFunctionBlockInOutParamter _inOutParamter;

    /// <summary>
    /// Constructor for the class.
    /// </summary>
    /// <param name="inOutParamter">The in out parameters</param>
    public UIntToBoolBL(IFunctionBlockInOutParamter inOutParamter)
    {
      _inOutParamter = inOutParamter;
      ValueRange = new ChoiceUIData<int>()
      {
        PossibleValues = GetPossibleValueList(inOutParamter),
        GetValueCallback = GetValueRange,
        SetValueCallback = SetValueRange
      };
    }
    
    /// <summary>
    /// This sets activates outputs based on the selected value and updates outputs values.
    /// </summary>
    /// <param name="data">The data that informs us about newly selected value.</param>
    private void SetValueRange(SetValue data)
    {
      int newNumberOfOutputs = (int)data.NewValue;
      for (int i = 0; i < _inOutParamter.Outputs.Count; i++)
      {
        // Activates a contiguous prefix: choosing 3 switches outputs 0 to 2 on and every other
        // output off.
        _inOutParamter.Outputs[i].Activated = i < newNumberOfOutputs;
      }
      // Commits only after the outputs are updated, so listeners such as the footer read the new
      // state.
      data.CommitValue();
    }

    /// <summary>
    /// This checks which outputs are active and adds the highest one to the data.
    /// </summary>
    /// <param name="data">The data object that informs of active outputs.</param>
    private void GetValueRange(GetValue data)
    {
      // Ends with the highest active index plus one; if no output is active, the value is left
      // untouched.
      for (int i = 0; i < _inOutParamter.Outputs.Count; i++)
      {
        if (_inOutParamter.Outputs[i].Activated)
        {
          data.OverrideReturnValue(i + 1);
        }
      }      
    }

    /// <summary>
    /// The value range for number of sockets used.
    /// </summary>
    public IUIData ValueRange { get; private set; }

    /// <summary>
    /// Creates a list of PossibleValues for the UI.
    /// </summary>
    /// <param name="inOutParamter">The Function Blocks In out.</param>
    private IEnumerable<int> GetPossibleValueList(IFunctionBlockInOutParamter inOutParamter)
    {
      // Offers the values 1 to Outputs.Count, so 8 outputs give 1..8 and zero outputs can never be
      // chosen.
      return inOutParamter.Outputs.Select((t, i) => i + 1).ToList();
    }
  }
}
