using System;
using lib.WpfExtensions.Core.Command;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.Utils;
using DelegateCommand = lib.WpfExtensions.Core.Command.DelegateCommand;

namespace NessyFE.CamShift.BL
{
   public delegate void OnRemoveShifEntryEvent(int id);

   public sealed class TeachPosition : IDisposable
   {
      /// <summary>
      /// Raised with this entry's ShiftID when the remove command runs, so the owner can tell which
      /// entry to drop.
      /// </summary>
      public OnRemoveShifEntryEvent OnRemoveShiftEntry;

      public TeachPosition()
      {
         // The label is computed on each read, so it always shows the current ShiftID, for example
         // "Shift ID 3".
         Label = new StringUIData { GetValueCallback = GetLabel };
         RemoveShiftEntryCommand = new DelegateCommand(ExecuteDeleteTeachPos, CanExecuteDeleteTeachPos);
      }

      private void GetLabel(GetValue data)
      {
         data.OverrideReturnValue(string.Format("Shift ID {0}", ShiftID));
      }

      public IUIData Label { get; set; }

      public int ShiftID { get; internal set; }
      public NumericUIData<double> TeachPos { get; internal set; }
      public NumericUIData<double> PosOffset { get; internal set; }

      public DelegateCommand RemoveShiftEntryCommand { get; private set; }

      /// <summary>
      /// Removal is always allowed.
      /// </summary>
      private bool CanExecuteDeleteTeachPos(object args) { return true; }
      private void ExecuteDeleteTeachPos(object args)
      {
         OnRemoveShiftEntry.UnsafeFire(ShiftID);
      }

      /// <summary>Wird zur Anwendungslaufzeit von der allg. Dispose-Methode aufgerufen</summary>
      public void Dispose()
      {
         // After dispose the command property is null, so bindings to it stop working.
         RemoveShiftEntryCommand = null;
      }

      /// <summary>
      /// SetValueCallback
      /// </summary>
      /// <remarks> This callback is called when a property vom UIData has changed. The implementor of this callback has to care for the setting the new value correctly.
      /// </remarks>
      public delegate void SetValueCallback(SetValue data);

   }//TeachPosition

}//NessyFE.CamShift.BL
