/*
 * Keeps the editor's list of rough papers, raises events around each insert or removal, and
 * applies one shared scale factor to every paper. BeforeRoughPaperListChanged comes before a
 * change only when the caller asks for an undo step. ConfiguredRoughPaperListChanged follows each
 * change unless MuteMessages is set, and clearing MuteMessages raises it once so listeners see the
 * changes made while muted. The list lasts until the injected WorkItem is disposed, after which
 * both the list and the work item are dropped.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.RoughPaper
{
    internal class RoughPaperProvider : IRoughPaperProvider
    {
        #region - Variablendeklaration 

        /// <summary>
        /// RoughPaperList returns this same instance, so callers see and can alter the live list;
        /// the field is null after the work item is disposed.
        /// </summary>
        private IList<IRoughPaper> _roughPaperList = new List<IRoughPaper>();

        private WorkItem _workItem;

        private bool _muteMessages;

        private float _scaleFactor = 1.0f;

        #endregion - Variablendeklaration    

        #region - Ereignisdeklaration    

        public event BeforeRoughPaperListChangedHandler BeforeRoughPaperListChanged;

        public event ConfiguredRoughPaperListChangedHandler ConfiguredRoughPaperListChanged;

        #endregion - Ereignisdeklaration    
        #region - Konstruktor    

        [InjectionConstructor]
        public RoughPaperProvider([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
            _roughPaperList = new List<IRoughPaper>();
            _workItem.Disposed += _workItem_Disposed;
        }

        /// <summary>
        /// Clears and drops the list and unhooks itself; later Insert or Remove calls then fail on
        /// the null list, the exception is caught, and they return false.
        /// </summary>
        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _roughPaperList.Clear();
            _workItem.Disposed -= _workItem_Disposed;
            _workItem = null;
            _roughPaperList = null;
        }

        #endregion - Konstruktor    
        #region - Methoden    

        /// <summary>
        /// Returns false on any exception, including one thrown by an event handler. If a
        /// BeforeRoughPaperListChanged handler throws, the list is unchanged; if a
        /// ConfiguredRoughPaperListChanged handler throws, the paper has already been added. The
        /// new paper does not get the current scale factor here; UpdateScaling applies it.
        /// </summary>
        public bool InsertRoughPaper(IRoughPaper roughPaper, bool saveStepInUndoRedo)
        {
            try
            {
                if (saveStepInUndoRedo)
                {
                    // Raised before the list changes, so handlers still see the previous contents.
                    BeforeRoughPaperListChanged?.Invoke();
                }
                _roughPaperList.Add(roughPaper);

                if (!_muteMessages)
                {
                    ConfiguredRoughPaperListChanged?.Invoke();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool RemoveRoughPaper(IRoughPaper roughPaper, bool saveStepInUndoRedo)
        {
            try
            {
                if (saveStepInUndoRedo)
                {
                    BeforeRoughPaperListChanged?.Invoke();
                }

                // Removing a paper that is not in the list changes nothing, yet the method still
                // raises the changed event and returns true.
                _roughPaperList.Remove(roughPaper);

                if (!_muteMessages)
                {
                    ConfiguredRoughPaperListChanged?.Invoke();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void SetScalingFactor(float scaleFactor)
        {
            _scaleFactor = scaleFactor;
            UpdateScaling();
        }

        /// <summary>
        /// Only papers whose ScaleFactor differs from the stored factor are touched, so repeated
        /// calls leave papers that are already scaled alone.
        /// </summary>
        public void UpdateScaling()
        {
            for (int i = 0; i < _roughPaperList.Count; i++)
            {
                if (_scaleFactor != _roughPaperList[i].ScaleFactor)
                {
                    _roughPaperList[i].SetScaleFactor(_scaleFactor);
                }
            }
        }

        #endregion - Methoden    
        #region - Eigenschaften    

        public bool MuteMessages
        {
            get { return _muteMessages; }
            set
            {
                _muteMessages = value;
                // Turning muting off raises one change event covering everything inserted or
                // removed while muted; turning it on raises nothing.
                if (!_muteMessages)
                {
                    ConfiguredRoughPaperListChanged?.Invoke();
                }
            }
        }

        public IList<IRoughPaper> RoughPaperList
        {
            get { return _roughPaperList; }
        }

        #endregion - Eigenschaften    
    }
}
