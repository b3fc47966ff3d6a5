/*
 * Exposes the function element's MaxFeedbackDelay parameter to the UI as two linked values: a
 * numeric delay bound through FEToUIDataBinder, and a boolean "activated" flag derived from
 * whether the delay is nonzero. Switching the flag on sets the delay to its default and raises the
 * minimum to 100. Switching it off sets the delay to 0 and lowers the minimum to 0. Every change
 * of the numeric value re-raises notifications for both values. Dispose unhooks the handler and
 * releases the binding.
 */
using System;
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.GenericUI.FEBinding;
using NessyFE.Edm.Parameters;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.Edm.BL
{
    /// <summary>
    /// This class manages all bindings for the edm function element.
    /// 
    /// </summary>
    internal sealed class EdmBL : IEdmBL, IDisposable
    {
        private readonly NfedmFE _fe;
        private readonly FEToUIDataBinding _feedbackDelay;
       
        /// <summary>
        /// FeedbackDelay activated
        /// </summary>
        public IUIData<bool> FeedbackDelayActivated { get; private set; }

        /// <summary>
        /// Feedback delay
        /// </summary>
        public IUIData<ushort> FeedbackDelay
        {
            get { return (IUIData<ushort>)_feedbackDelay.UIData; }
        }

        public EdmBL(NfedmFE fe)
        {
            if( fe == null ) { throw new ArgumentNullException("fe"); }
            _fe = fe;
            
            // Value only seeds the flag; reads go through GetFeedbackDelayActCallback, so the flag
            // follows the live delay value.
            FeedbackDelayActivated = new UIData<bool>
            {
                Value = _fe.MaxFeedbackDelay.Value != 0,
                GetValueCallback = GetFeedbackDelayActCallback,
                SetValueCallback = SetFeedbackDelayActCallback
            };
            
            _feedbackDelay = FEToUIDataBinder.BindToUIData(_fe.MaxFeedbackDelay);
            var feedbackDelayUi = (NumericUIData<ushort>)_feedbackDelay.UIData;
            feedbackDelayUi.Interval = 4;
            feedbackDelayUi.DefaultValue = _fe.MaxFeedbackDelay.DefaultValue;
            // A delay of 0 means inactive, so 0 must stay allowed while inactive; once active, for
            // example, the delay may range from 100 to 1000 in steps of 4.
            feedbackDelayUi.MinValue = _fe.MaxFeedbackDelay.Value != 0 ? (UInt16) 100 : (UInt16) 0;
            feedbackDelayUi.MaxValue = 1000;
            _feedbackDelay.UIData.Label = EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
          
            _feedbackDelay.UIData.PropertyChanged += OnUiDataOnPropertyChanged;
        }

        /// <summary>
        /// The flag is derived from the delay, so a delay change, for example to 0, must also
        /// notify the flag so the UI reads it again.
        /// </summary>
        private void OnUiDataOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged("FeedbackDelay");
            ((UIData<bool>)FeedbackDelayActivated).OnPropertyChanged("Value");
        }

        public void Dispose()
        {
            // Unsubscribe before the binding is disposed, so no notification arrives from a
            // released binding.
            _feedbackDelay.UIData.PropertyChanged -= OnUiDataOnPropertyChanged;
            _feedbackDelay.Dispose();
        }

        private void SetFeedbackDelayActCallback(SetValue data)
        {
            var newval = (bool)data.NewValue;
            // An unchanged flag commits nothing and leaves the delay untouched.
            if (newval ==  (bool)data.OldValue)
            {
                return;
            }
            ((NumericUIData<ushort>)_feedbackDelay.UIData).MinValue = newval ? (UInt16) 100 : (UInt16) 0;
            // Enabling writes the default instead of keeping 0, which would read back as inactive.
            _fe.MaxFeedbackDelay.Value = newval ? _fe.MaxFeedbackDelay.DefaultValue : (ushort) 0;
            data.CommitValue();
        }

        private void GetFeedbackDelayActCallback(GetValue data)
        {
            data.OverrideReturnValue(_fe.MaxFeedbackDelay.Value != 0);
        }
        


       



        #region events
        /// <summary>
        /// Event arises if a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region eventMethods
        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
        #endregion


    }
}
