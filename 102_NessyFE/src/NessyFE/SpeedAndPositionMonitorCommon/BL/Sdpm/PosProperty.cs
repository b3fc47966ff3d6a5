/*
 * Holds a profile ID fixed at construction plus two boolean flags, MoveDirection and Aux, for data
 * binding. Each setter raises PropertyChanged with its own property name, and only when the value
 * actually changes.
 */
#region

using System.ComponentModel;
using Dorreren.FE.Common.Annotations;
using JetBrains.Annotations;

#endregion

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
  public class PosProperty : INotifyPropertyChanged
  {
    private bool _aux;
    private bool _moveDirection;
    public int ProfileID { get; private set; }

    public PosProperty(int profileID)
    {
      ProfileID = profileID;
    }

    public bool MoveDirection
    {
      get { return _moveDirection; }
      set
      {
        if (_moveDirection != value)
        {
          _moveDirection = value;
          OnPropertyChanged("MoveDirection");
        }
      }
    }

    public bool Aux
    {
      get { return _aux; }
      set
      {
        if (_aux != value)
        {
          _aux = value;
          OnPropertyChanged("Aux");
        }
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    public void OnPropertyChanged(string propertyName)
    {
      // Copying the delegate to a local keeps the null check and the call on the same handler
      // list, even if a subscriber detaches in between.
      var handler = PropertyChanged;
      if (handler != null)
        handler(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
