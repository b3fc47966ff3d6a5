/*
 * Presents the position ranges kept by an injected PositionsBL to its page and lets the user add a
 * new range. The PositionsBL setter subscribes to the business object's change notifications, and
 * Dispose detaches that handler. NotifyPropertyChanged turns PositionList changes into refreshes
 * of the derived list and lower-limit properties, and IsAddingPositionAllowed changes into a
 * re-query of AddPositionCommand. The command's CanExecute and Execute, and almost every property
 * getter, dereference PositionsBL, so they assume injection has already happened.
 */
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using NessyFE.SpeedAndPositionMonitorCommon.View;
using Dorreren.FE.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.ViewModels;
using lib.WpfExtensions.Core.Command;
using DelegateCommand = lib.WpfExtensions.Core.Command.DelegateCommand;
using lib.WpfExtensions.Core.Tools;
using Norvatec.Nessy.Misc.ControlExtenderLib;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.UIControls.UpDown;

namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    using System;

    public class PositionRangesVM : BaseFePageViewModel<PositionRangesView>
    {
        /// <summary>
        /// Backing field for PositionsBL; it is only assigned through the injected setter, which
        /// also attaches the change handler.
        /// </summary>
        private PositionsBL _positionsBL;

        #region Constructor and physical destructor
          public PositionRangesVM():base(SdpmResourcePackage.Resources)
          {
              // The command is created before PositionsBL is injected; its can-execute delegate is
              // queried again whenever NotifyPropertyChanged calls RaiseCanExecuteChanged.
              AddPositionCommand = new DelegateCommand(ExecuteAddPosition, CanExecuteAddPosition);
          }

          public override void Dispose()
          {
              base.Dispose();
              // Detaches the handler from the same instance the setter subscribed to, so the
              // business object stops calling into this disposed view model.
              var notify = PositionsBL as INotifyPropertyChanged;
              if (notify != null)
              {
                  notify.PropertyChanged -= NotifyPropertyChanged;
              }

              // Cleared only after the handler is detached, so no later IsAddingPositionAllowed
              // notification reaches RaiseCanExecuteChanged on a null command.
              AddPositionCommand = null;
          }
        #endregion

        #region Implement RelevantHelpParameters

        /// <summary>
        /// Raised by NavigateToContent with the requested content string.
        /// </summary>
        public override event OnJumpToContentHandler OnJumpToContent;
        public string ActualPositionUnit
        {
            // Prefixes the selected unit string with "in"; a unit string "mm" gives "in mm".
            get { return string.Format("{0} {1}", "in", PositionsBL.MotionUiParameterAdapter.SelectedPositionUnitString); }
        }

        /// <summary>
        /// Assoziations property: Split off values for narrowway by selecting, which position lower bound will be set
        /// </summary>
        public IEnumerable<Position> ConfiguredPositionList
        {
            // Hands out the business object's list itself, so the view is refreshed only through
            // the PositionList notification handled below.
            get { return PositionsBL.PositionList; }
        }

        public override IEnumerable<int> HeadHighlightInputs
        {
            get { return new List<int> { 0, 4 }; }
        }

        public override IEnumerable<int> HeadHighlightOutputs
        {
            get { return new List<int> { 0, 3, 5 }; }
        }

        /// <summary>
        /// Coresponding output view headline header 
        /// </summary>
        public override string HeadLine
        {
            get
            {
                return SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPagePositionTitle;
            }
        }


        [ServiceDependency]
        public IInOutBL InOutBl { get; set; }


        public bool IsSpeedMonV1
        {
            get { return false; }
        }

        /// <summary>
        /// lower limit for a new position range
        /// </summary>
        public IUIData NewPositionLowerLimit
        {
            get
            {
                // Recomputed on every read: it finds the range with the largest numeric upper
                // limit and returns that range's lower limit. With ranges 0..100 and 100..250 the
                // maximum is 250, so the result is 100.
                if (PositionsBL.PositionList.Any())
                {
                    var maxPosUpperLimit = PositionsBL.PositionList.Max(posRange => UIDataToDouble.Convert(posRange.UpperLimitValue));
                    // The exact double comparison always finds a match, because the maximum came
                    // from the same conversion; on ties the first range in list order wins.
                    return PositionsBL.PositionList.First(posRange => UIDataToDouble.Convert(posRange.UpperLimitValue).Equals(maxPosUpperLimit)).LowerLimitValue;
                }
                else
                {
                    // A new empty-valued instance is built on each call when no ranges exist.
                    return new StringUIData{Value = string.Empty};
                }
                
            }
        }

        /// <summary>
        /// upper limit for a new upper position limit
        /// </summary>
        public IUIData NewPositionUpperLimit
        {
            get { return PositionsBL.NewPositionUpperLimit; }
        }


        public IIncrementDecrementOverride NewPositionUpperLimitIncrementDecrementHandler
        {
            get { return PositionsBL.NewPositionUpperLimitIncrementDecrementHandler; }
        }

        /// <summary>
        /// property for absolut upper position limit
        /// </summary>
        public IUIData PositionRange
        {
            // The cast throws InvalidCastException if the adapter is not an
            // ExtendedMotionUiParameterAdapter.
            get { return ((ExtendedMotionUiParameterAdapter)PositionsBL.MotionUiParameterAdapter).PositionRange; }
        }

        [ServiceDependency]
        public PositionsBL PositionsBL
        {
            get { return _positionsBL; }
            set
            {
                // Stores the instance before subscribing, so the handler is attached to the object
                // the getters will read.
                _positionsBL = value;
                var notify = _positionsBL as INotifyPropertyChanged;
                if (notify != null)
                {
                    notify.PropertyChanged += NotifyPropertyChanged;
                }
            }
        }

        public string PositionUnitLabel
        {
            get { return PositionsBL.MotionUiParameterAdapter.SelectedPositionUnitString; }
        }

        /// <summary>
        /// Display width and reaction time
        /// </summary>
        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        public SpeedPositionMatrixBL SpeedPosMatrixBL { get; set; }


        [ServiceDependency]
        public IStandstillMonitorBL StandstillMonitorBL { get; set; }

        /// <summary>
        /// Property to select tooltip text for header
        /// </summary>
        public string TxtHeaderSpeedEnableId
        {
            get
            {
                // IsSpeedMonV1 always returns false, so this branch always returns the V2 text.
                if (!IsSpeedMonV1)
                {
                    return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable;
                }

                return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable;

            }
        }

        /// <summary>
        /// Property to read the default information text for reduced speed enable
        /// </summary>
        public string TxtSpeedEnableId
        {
            get { return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText; }
        }

        #endregion

        #region Implement IRelevantHelpParameter

        public override string GetPageTitle()
        {
            return HeadLine;
        }

        #endregion

        /// <summary>
        /// event caller for window navigation
        /// </summary>
        /// <param name="content"></param>
        public void NavigateToContent(string content)
        {
            OnJumpToContent.UnsafeFire(content);
        }

        /// <summary>
        /// Command invokes new postion adding action 
        /// </summary>
        public DelegateCommand AddPositionCommand { get; private set; }

        /// <summary>
        /// AddPositionCommand action check
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private bool CanExecuteAddPosition(object args)
        {
            // Enabled state mirrors the business object's flag and is refreshed only when it
            // reports IsAddingPositionAllowed as changed.
            return PositionsBL.IsAddingPositionAllowed;
        }

        /// <summary>
        /// AddPositionCommand execution action
        /// </summary>
        /// <param name="args"></param>
        private void ExecuteAddPosition(object args)
        {
            // The inserted range reaches the view through the PositionList notification, not
            // through this method.
            PositionsBL.InsertPositionValue();
        }


        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // recalculate related properties
            if (e.PropertyName.Equals("PositionList"))
            {
                // NewPositionLowerLimit is derived from the list, so both are refreshed together.
                OnPropertyChanged("NewPositionLowerLimit");
                OnPropertyChanged("ConfiguredPositionList");
            }

            if (e.PropertyName == "IsAddingPositionAllowed")
            {
                // Makes bound controls re-run CanExecuteAddPosition.
                AddPositionCommand.RaiseCanExecuteChanged();
            }


        }
    }
}
