/*
 * Wraps a parameter's live value and its buffered value, both read through caller-supplied
 * delegates, for a UI extender that shows whether they differ and whether the parameter is locked.
 * The lock state is not stored here; it is read and written through GetLockCall and SetLockCall.
 * Reading Value can lock the parameter by itself when the live value changes, and it then keeps
 * the last buffered value as OldBufferedValue. Running Command commits, unlocks and raises change
 * notifications again. Each instance subscribes to a static view-model event in its constructor,
 * so Dispose must be called to remove that subscription.
 */
namespace Dorreren.FE.Common.EasyApps
{
    using System;
    using System.ComponentModel;
    using System.Windows.Input;
    using lib.WpfExtensions.Core.Command;
    using Norvatec.Nessy.Misc.ControlExtenderLib.Contracts;
    using Dorreren.FE.Common.ViewModels;

    public sealed class UiExtenderData : IUiExtenderData
    {
        public delegate object GetValue();

        public delegate object GetBufferedValue();

        public delegate object GetUiBufferedValue();

        public delegate object UiValueConverter(object value);
        public delegate bool GetLockCallback(UiExtenderData source);

        public delegate void SetLockCallback(UiExtenderData source, bool lockValue);

        public delegate void Commit();

        public SetLockCallback SetLockCall { get; set; }
        public GetLockCallback GetLockCall { get; set; }

        /// <summary>
        /// Static, so every instance shares it: setting it to false stops the Value getter from
        /// locking automatically in all of them.
        /// </summary>
        public static bool EnableSetLockGettingValue = true;        

        private readonly GetValue _getValue;
        private readonly GetBufferedValue _getBufferedValue;
        private readonly UiValueConverter _uiValueConverter;
        private readonly Commit _commit;

        /// <summary>
        /// Buffered value saved when a lock begins; the interpreter compares the current buffered
        /// value against it for locked items.
        /// </summary>
        private object _oldBufferedValue;
        /// <summary>
        /// Last buffered value read by the constructor or the BufferedValue getter; UiBufferedValue
        /// does not update it.
        /// </summary>
        private object _bufferedValue;
        private object _oldValue;

        private bool _suppressPopup;
        private bool _showLockButton;
        private bool _showValueDiffersImg;
        private ExtenderLevel _extenderMode;

        public UiExtenderData(GetValue getValue, GetBufferedValue getBufferedValue, Commit commit)
        {
            _getValue = getValue;
            _getBufferedValue = getBufferedValue;
            _commit = commit;
            // Both buffered fields start equal and the live value is captured, so the first Value
            // read locks only if the live value has moved since construction.
            _bufferedValue = _getBufferedValue();
            _oldBufferedValue = _getBufferedValue(); 
            _oldValue = _getValue();
            ShowExtender = true;
            Command = DelegateCommand.New(this.ApplyValue, this.CanExecute);
            // These setters raise PropertyChanged, but nothing can have subscribed yet, so they
            // only set the fields.
            SuppressPopup = false;
            ShowLockButton = true;
            ExtenderMode = ExtenderLevel.ApplicationParam;
            // The static event keeps a reference to this instance until Dispose unsubscribes it.
            BaseFeConfigViewModel.HideSuggestionsEvent += OnHideSuggestionsEvent;
        }

        /// <summary>
        /// Same as the other constructor, except that UiBufferedValue passes the buffered value
        /// through the converter.
        /// </summary>
        public UiExtenderData(GetValue getValue, GetBufferedValue getBufferedValue, Commit commit, UiValueConverter uiValueConverter)
        {
            _getValue = getValue;
            _getBufferedValue = getBufferedValue;
            _uiValueConverter = uiValueConverter;
            _commit = commit;
            _bufferedValue = _getBufferedValue();
            _oldBufferedValue = _getBufferedValue(); 
            _oldValue = _getValue();
            ShowExtender = true;
            Command = DelegateCommand.New(this.ApplyValue, this.CanExecute);
            SuppressPopup = false;
            ShowLockButton = true;
            ExtenderMode = ExtenderLevel.ApplicationParam;
            BaseFeConfigViewModel.HideSuggestionsEvent += OnHideSuggestionsEvent;
        }

        private void OnHideSuggestionsEvent(bool hideSuggestions)
        {
            SuppressPopup = hideSuggestions;
        }
 
        private bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// Runs for Command: it commits, then unlocks through the callback when one is set, then
        /// raises change notifications so bindings and any interpreter read the state again.
        /// </summary>
        private void ApplyValue()
        {
            _commit();
            if (SetLockCall != null)
            {
                SetLockCall(this, false);
            }
            UpdateData();
        }

        public object Value 
        {
            get
            {
                // Every read updates _oldValue, so each change is seen once: reads of 5 then 7
                // lock on the second read, and a third read of 7 does nothing more.
                var v = _getValue();
                // A null live value is compared safely with the last read.
                if (!object.Equals(v, _oldValue) && SetLockCall != null && GetLockCall != null && !GetLockCall(this) && EnableSetLockGettingValue)
                {
                    SetLockCall(this, true);
                    // The saved value is the buffered value cached earlier, not a fresh read.
                    _oldBufferedValue = _bufferedValue;
                }
                _oldValue = v;
                return v;
            }
            set { throw new NotImplementedException("Value setter"); }
        }
        public object BufferedValue
        {
            get
            {
                _bufferedValue = _getBufferedValue();
                return _bufferedValue;
            }
            set { throw new NotImplementedException("Value setter"); }
        }
        public object OldBufferedValue
        {
            get { return _oldBufferedValue;}
            set { throw new NotImplementedException("Value setter"); }        
        }
        /// <summary>
        /// Reads the buffered value fresh on every access without caching it; the first constructor
        /// leaves the converter null, so that path returns the raw value.
        /// </summary>
        public object UiBufferedValue
        {
            get
            {
                if (_uiValueConverter == null)
                {
                    return _getBufferedValue();
                }
                return _uiValueConverter(_getBufferedValue());
            }
            set { throw new NotImplementedException("Value setter"); }
        }
        public bool ShowExtender { get; set; }
        public bool IsLocked { 
            get
            {
                return GetLockCall != null && GetLockCall(this);
            }
            set
            {
                if(SetLockCall != null)
                    SetLockCall(this, value);
                // Only locking saves a new buffered value; unlocking leaves OldBufferedValue as it
                // was.
                if (value)
                {
                    _oldBufferedValue = _bufferedValue;
                }
                UpdateData();
            }
        }

        public ICommand Command { get; set; }

        public bool SuppressPopup 
        {
            get { return _suppressPopup; }
            set
            {
                _suppressPopup = value;
                NotifyPropertyChanged("SuppressPopup");                 
            }
        }

        public bool ShowLockButton 
        {
            get
            {
                return _showLockButton;
            }
            set
            {
                _showLockButton = value;
                NotifyPropertyChanged("ShowLockButton");                 
            }
        }

        public bool ShowValueDiffersImg
        {
            get
            {
                return _showValueDiffersImg;
            }
            set
            {
                _showValueDiffersImg = value;
                NotifyPropertyChanged("ShowValueDiffersImg");                 
            }
        }

        public ExtenderLevel ExtenderMode 
        {
            get
            {
                return _extenderMode;
            }
            set
            {
                _extenderMode = value;
                NotifyPropertyChanged("ExtenderMode");                 
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises six notifications in turn, and a listening interpreter recomputes its state for
        /// each one; SuppressPopup, ShowLockButton and ExtenderMode are left out because their
        /// setters notify on their own.
        /// </summary>
        public void UpdateData()
        {
            NotifyPropertyChanged("Value");
            NotifyPropertyChanged("BufferedValue");
            NotifyPropertyChanged("OldBufferedValue");
            NotifyPropertyChanged("ShowExtender");
            NotifyPropertyChanged("IsLocked");
            NotifyPropertyChanged("ShowValueDiffersImg");
        }

        public void NotifyPropertyChanged(string info)
        {
            // Copying the handler to a local means a handler removed between the check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(info));
        }

        public void Dispose()
        {
            BaseFeConfigViewModel.HideSuggestionsEvent -= OnHideSuggestionsEvent;
        }
    }
}
