/*
 * View model for one row of a position range list: it holds the limit, base and increment UI data
 * passed in by its creator, a display label, and a delete command that reports the row's ID
 * through OnDeleteSpeed. The first constructor builds a deletable first row with base and
 * increment values. The second lets the caller choose whether the row is deletable and leaves
 * BaseValue and IncValue null.
 */
namespace Dorreren.FE.Common.BL
{
  using System.Diagnostics;
  using System.Reflection;
  using System.Windows;

  using Dorreren.FE.Common.ViewModels;
  using Norvatec.Nessy.Misc.Utils;

  using lib.WpfExtensions.Core.Command;
  using lib.WpfExtensions.Core.Controls;
  using lib.WpfExtensions.Core.Data;
  using DelegateCommand = lib.WpfExtensions.Core.Command.DelegateCommand;

  [DebuggerDisplay("Type = {GetType().Name}, ID = {ID}, LowerLimitValue = {LowerLimitValue}, UpperLimitValue = {UpperLimitValue}, BaseValue = {BaseValue}, Label = {Label}")]
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  public sealed class Position : BaseVM
  {
    #region Private Member
    private object _label;
    #endregion

    #region Constructors

    /// <summary>
    /// Used for positions of MotionMaster. First Position
    /// </summary>
    /// <param name="id"></param>
    /// <param name="lowerLimitValue"></param>
    /// <param name="upperLimitValue"></param>
    /// <param name="baseValue"></param>
    /// <param name="incValue"></param>
    public Position(int id, StringUIData lowerLimitValue, NumericUIData<double> upperLimitValue, NumericUIData<double> baseValue, NumericUIData<double> incValue)
    {
      this.ID = id;
      this.UpperLimitValue = upperLimitValue;
      this.LowerLimitValue = lowerLimitValue;
      this.BaseValue = baseValue;
      this.IncValue = incValue;
      #region New Delete Design
      this.HasDeleteButton = true;
      // The command's enabled state comes from HasDeleteButton, so that property must be assigned
      // before the command can be queried.
      this.DeleteSpeedCommand = new DelegateCommand(this.ExecuteDeleteSpeed, this.CanExecuteDeleteSpeed);
      #endregion
    }

    /// <summary>
    /// Used for positions of MotionMaster. After first position.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="lowerLimitValue"></param>
    /// <param name="upperLimitValue"></param>
    /// <param name="hasDeleteBtn"></param>
    public Position(int id, IUIData lowerLimitValue, StringUIData upperLimitValue, bool hasDeleteBtn)
    {
      this.ID = id;
      this.UpperLimitValue = upperLimitValue;
      this.LowerLimitValue = lowerLimitValue;
      this.HasDeleteButton = hasDeleteBtn;
      #region New Delete Design
      this.DeleteSpeedCommand = new DelegateCommand(this.ExecuteDeleteSpeed, this.CanExecuteDeleteSpeed);
      #endregion
    }
    #endregion

    public delegate void SetValueCallback(SetValue data);

    /// <summary>
    /// Called by the delete command with this row's ID; the owner subscribes here to learn which
    /// position to remove.
    /// </summary>
    public OnDeletePositionEvent OnDeleteSpeed;

    #region Public Properties

    public object Label
    {
      get { return _label; }
      set
      {
        // On object this is a reference comparison, so two separately boxed equal values still
        // count as a change and raise the notification.
        if (_label != value)
        {
          _label = value;
          this.OnPropertyChanged("Label");
        }
      }
    }

    public int ID { get; private set; }

    public IUIData LowerLimitValue { get; private set; }

    public IUIData UpperLimitValue { get; private set; }

    public IUIData BaseValue { get; private set; }

    public IUIData IncValue { get; private set; }

    public bool HasDeleteButton { get; private set; }

    /// <summary>
    /// Computed from LowerLimitValue.IsVisible on each read; no change notification is raised for
    /// it, so it changes in the view only when the binding is read again.
    /// </summary>
    public string RangeBetweenText
    {
      get
      {
        if (this.LowerLimitValue.IsVisible)
        {
          return "... ≤";
        }
        return "≤";
      }
    }

    public DelegateCommand DeleteSpeedCommand { get; private set; }

    #endregion

    #region CommandEvents
    /// <summary>
    /// HasDeleteButton has a private setter assigned only in the constructors, so a row's command
    /// stays either always enabled or always disabled.
    /// </summary>
    private bool CanExecuteDeleteSpeed(object args)
    {
      return this.HasDeleteButton;
    }
    private void ExecuteDeleteSpeed(object args)
    {
      // Passes the ID rather than the row, so the subscriber must find the position by its ID.
      this.OnDeleteSpeed.UnsafeFire(this.ID);
    }

    #endregion
    public override string ToString()
    {
      // For example, ID 3 with label "Slow" gives "3 (Slow)", and a null label gives "3 ()".
      return string.Format("{0} ({1})", ID, Label);
    }
  }
}
