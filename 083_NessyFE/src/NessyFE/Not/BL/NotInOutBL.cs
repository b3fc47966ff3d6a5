/*
 * Offers how many of a block's input/output pairs are active as a ChoiceUIData<int> whose choices
 * run from 1 to the input count. Setting the value activates the first that-many inputs and
 * outputs and clears the rest. Reading it reports the highest active input. After a set it raises
 * PropertyChanged for "ValueRange" so a listening view model can refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using Dorreren.FE.TypedObjects;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Norvatec.Nessy.Misc.Utils;

// ReSharper disable EmptyNamespace
namespace NessyFE.Not.BL
// ReSharper restore EmptyNamespace
{
   #region Not input/output visibility and name

   internal sealed class NotInOutBL : INotInOutBL
   {
      private readonly IFunctionBlockInOutParamter _inOutParameter;
      private readonly NfnotFE _notFE;

      public NotInOutBL(NfnotFE notFE, IFunctionBlockInOutParamter inOutParameter)
      {
         _inOutParameter = inOutParameter;

         if (notFE == null) throw new System.ArgumentNullException("notFE");
         _notFE = notFE;
         
         // The choices are fixed from the input count at construction; later changes to the inputs
         // do not update them.
         var valueRange = new ChoiceUIData<int>()
         {
            // adapt range
            PossibleValues = GetPossibleValueList(inOutParameter)
         };
         valueRange.GetValueCallback = GetValueRange;
         valueRange.SetValueCallback = SetValueRange;
         ValueRange = valueRange;
      }

      #region ValueRange

      /// <summary>
      ///    returns a ChoiceUIData{int} object representing the value range.
      /// </summary>
      /// <value>The value range.</value>
      public IUIData ValueRange { get; private set; }

      private void SetValueRange(SetValue data)
      {
         // With three inputs and a new value of 2, indexes 0 and 1 are activated and index 2 is
         // deactivated, for inputs and outputs alike.
         var inputCount = (int)data.NewValue;
         for (int i = 0; i < _inOutParameter.Inputs.Count; i++)
         {
            _inOutParameter.Inputs[i].Activated = i < inputCount;
            _inOutParameter.Outputs[i].Activated = i < inputCount;
         }
         data.CommitValue();
         OnPropertyChanged("ValueRange");
      }

      private void GetValueRange(GetValue data)
      {
         // Each active input overrides the result, so the last one wins: flags true, true, false
         // give 2. With no active input nothing is overridden.
         for (int i = 0; i < _inOutParameter.Inputs.Count; i++)
         {
            if (_inOutParameter.Inputs[i].Activated)
            {
               data.OverrideReturnValue(i + 1);
            }
         }
      }

      #endregion

      #region INotifyPropertyChanged Members

      /// <summary>
      /// Occurs when [property changed].
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;

      private void OnPropertyChanged(string propertyName)
      {
         EventHelper.Fire(PropertyChanged, this, propertyName);
      }

      private IEnumerable<int> GetPossibleValueList(IFunctionBlockInOutParamter inOutParameter)
      {
         // The element itself is ignored and only its position is used, so three inputs give 1, 2,
         // 3 and no inputs give an empty list.
         return inOutParameter.Inputs.Select((t, i) => i + 1);
      }

      #endregion
   }

   #endregion
}
