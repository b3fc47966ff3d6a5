/*
 * Shows speed ranges as a list of reduced speed entries with lower and upper limits, and lets the
 * user add a range by entering its upper limit. Base speeds, the position tolerance and, when the
 * transitions object supports it, a speed filter distance are shown alongside. Values come from
 * the injected speed monitor business object; its ReducedSpeedList changes make this view model
 * refresh the list, the derived lower limit for the next range and the add command. The page title
 * uses SdpmResourcePackage strings, while the speed-enable texts use SdmResourcePackage. Assigning
 * EaReducedSpeeds enables EasyApp mode, and Dispose releases the interpreter, subscription,
 * EasyApp object and footer.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Windows;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.ObjectBuilder;
    using NessyFE.SpeedAndPositionMonitorCommon.BL;
    using NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp;
    using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
    using NessyFE.SpeedAndPositionMonitorCommon.Properties;
    using NessyFE.SpeedAndPositionMonitorCommon.View;
    using lib.WpfExtensions.Core.Command;
    using DelegateCommand = lib.WpfExtensions.Core.Command.DelegateCommand;
    using lib.WpfExtensions.Core.Data;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.EasyApps;
    using Dorreren.FE.Common.ViewModels;
    using Norvatec.Nessy.Misc;
    using Norvatec.Nessy.Misc.Utils;
    using System.Diagnostics.CodeAnalysis;

    public class SpeedRangesVM : BaseFePageViewModel<SpeedRangesView>
    {
        /// <summary>
        /// Pending upper limit of the next range, starting at 0. It is created in the constructor
        /// so the SpeedMonitorBL setter can pass it to AutoAdjustMinMaxValuesForNewSpeedValue.
        /// </summary>
        private readonly NumericUIData<double> _newSpeedUpperLimit;
        private UiExtenderDataInterpreter _eaParamInterpreter;
        private SdmEaReducedSpeeds _eaReducedSpeeds;
        private ISpeedMonitorBL _speedMonitorBL;

        public SpeedRangesVM()
            : base(SdpmResourcePackage.Resources)
        {
            // The enabled state follows IsAddingReducedSpeedAllowed and is re-queried only on a
            // ReducedSpeedList notification.
            AddSpeedCommand = new DelegateCommand(ExecuteAddSpeed, CanExecuteAddSpeed);
            _newSpeedUpperLimit = new NumericUIData<double>
            {
                DefaultValue = 0,
                Value = 0
            };
        }

        public override string GetPageTitle()
        {
            return SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageTitle;
        }

        public override void Dispose()
        {
            // Cleanup order is base cleanup, interpreter, change handler, EasyApp object, command,
            // then the footer from the base page.
            base.Dispose();

            if (_eaParamInterpreter != null)
                _eaParamInterpreter.Dispose();

            var viewModelChanged = SpeedMonitorBL as INotifyPropertyChanged;
            if (viewModelChanged != null)
            {
                viewModelChanged.PropertyChanged -= NotifyPropertyChanged;
            }

            if (EaReducedSpeeds != null)
                EaReducedSpeeds.Dispose();

            AddSpeedCommand = null;
            FooterProvider?.Dispose();
        }

        public string ActualBaseSpeedUnit
        {
            get { return SpeedMonitorBL.BaseMaxSpeed.Label.ToString(); }
        }

        public string BaseMaxSpeedValue
        {
            // Invariant culture keeps a point as the decimal separator, whatever the UI culture.
            get { return SpeedMonitorBL.BaseMaxSpeed.Value.ToString(CultureInfo.InvariantCulture); }
        }

        public string BaseStandstillSpeedValue
        {
            get { return SpeedMonitorBL.BaseStandstillSpeed.Value.ToString(CultureInfo.InvariantCulture); }
        }

        public IEnumerable<ReducedSpeed> ConfiguredSpeedList
        {
            get { return SpeedMonitorBL.ReducedSpeedList; }
        }

        public string CurrentSpeedUnit
        {
            get { return SpeedMonitorBL.MotionUiParameterAdapter.SelectedSpeedUnitString; }
        }

        public SdmEaReducedSpeeds EaReducedSpeeds
        {
            get => _eaReducedSpeeds;
            set
            {
                _eaReducedSpeeds = value;
                if (value != null)
                {
                    // The field is stored first because EasyAppInputSpeedEnable and
                    // ReducedSpeedsExtenderData read it.
                    _eaParamInterpreter = new UiExtenderDataInterpreter(ChangeEasyAppState,
                                                                        EasyAppInputSpeedEnable);
                    _eaParamInterpreter.AppendComplexData(ReducedSpeedsExtenderData);
                }
            }
        }

        public UiExtenderData EasyAppInputSpeedEnable
        {
            // Reads EaReducedSpeeds without a null check, so it is only valid in EasyApp mode. The
            // setter above reads it only after storing a non-null value.
            get { return EaReducedSpeeds.SpeedEnableInput; }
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
        /// The headline shows the same text as the page title.
        /// </summary>
        public override string HeadLine => GetPageTitle();

        [ServiceDependency]
        public IInOutBL InOutBl { get; set; }

        public IUIData InputSpeedEnable
        {
            get { return InOutBl.InputSpeedEnable; }
        }

        public object IsEasyAppMode
        {
            get { return EaReducedSpeeds != null; }
        }

        public bool IsSpeedMonV1
        {
            get { return SpeedMonitorBL.IsSpeedMonitorV1; }
        }

        /// <summary>
        /// Unlike the other speeds, the maximum is exposed as the IUIData object itself rather than
        /// as a formatted string.
        /// </summary>
        public IUIData MaxSpeedValue
        {
            get { return SpeedMonitorBL.MaxSpeed; }
        }


        public IUIData NewSpeedLowerLimit
        {
            get
            {
                // With no ranges yet, a fresh entry with value 0 is returned on each read.
                if (!SpeedMonitorBL.ReducedSpeedList.Any())
                    return new NumericUIData<double>() { Value = 0 };

                // Finds the largest converted Value among the entries, then returns the
                // LowerLimitValue of the first entry holding it. For values 10, 25 and 25, the
                // first entry with 25 is used. The equality test is exact because both passes use
                // the same conversion.
                double maxPosUpperLimit = SpeedMonitorBL.ReducedSpeedList.Max(
                        posRange => UIDataToDouble.Convert(posRange.Value));

                return SpeedMonitorBL.ReducedSpeedList.First(posRange => UIDataToDouble.Convert(posRange.Value).Equals(maxPosUpperLimit)).LowerLimitValue;
            }
        }

        public IUIData NewSpeedUpperLimit
        {
            get { return _newSpeedUpperLimit; }
        }

        public UiComplexExtenderData ReducedSpeedsExtenderData
        {
            get { return EaReducedSpeeds.ReducedSpeedsExtenderData; }
        }

        [ServiceDependency]
        public ISpeedLimitTransitions SpeedLimitTransitions { get; set; }

        public IUIData SpeedFilterDistance
        {
            get
            {
                // Only the concrete SpeedLimitTransitions type exposes a filter distance. Any
                // other implementation, or none, yields null, which also hides the field through
                // IsSpeedFilterDistanceVisible.
                var sdpmLimitTransitions = SpeedLimitTransitions as SpeedLimitTransitions;
                return sdpmLimitTransitions?.SpeedFilterDistance;
            }
        }

        public bool IsSpeedFilterDistanceVisible
        {
            get { return SpeedFilterDistance != null; }
        }

        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        public IUIData SpeedLimitPosTolerance
        {
            get { return SpeedMonitorBL.SpeedLimitPosTolerance; }
        }

        public Visibility SpeedLimitPosToleranceVisibility
        {
            // Collapsed removes the tolerance field from the layout for the V1 monitor.
            get { return IsSpeedMonV1 ? Visibility.Collapsed : Visibility.Visible; }
        }

        [ServiceDependency]
        public ISpeedMonitorBL SpeedMonitorBL
        {
            get => _speedMonitorBL;
            // Each assignment subscribes to the new object if it raises change notifications, then
            // lets it bound the pending upper limit; a null value throws at that call.
            set
            {
                _speedMonitorBL = value;

                if (_speedMonitorBL is INotifyPropertyChanged viewModelChanged)
                {
                    viewModelChanged.PropertyChanged += NotifyPropertyChanged;
                }

                _speedMonitorBL.AutoAdjustMinMaxValuesForNewSpeedValue(_newSpeedUpperLimit);
            }
        }

        [ServiceDependency]
        public IStandstillMonitorBL StandstillMonitorBL { get; set; }

        public string StandstillSpeedValue
        {
            get { return SpeedMonitorBL.StandstillSpeed.Value.ToString(CultureInfo.InvariantCulture); }
        }

        public string TxtHeaderSpeedEnableId
        {
            // Uses SdmResourcePackage strings although the page's own resources are
            // SdpmResourcePackage; the text depends on IsSpeedMonV1.
            get
            {
                if (IsSpeedMonV1)
                    return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable;

                return SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable;
            }
        }

        public string TxtSpeedEnableId
        {
            get
            {
                return
                    SdmResourcePackage.Resources.Strings.
                        cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText;
            }
        }

        public SpeedPositionMatrixBL SpeedPosMatrixBL { get; set; }

        public DelegateCommand AddSpeedCommand { get; private set; }

        public override event OnJumpToContentHandler OnJumpToContent;

        public void NavigateToContent(string content)
        {
            // Hands content to OnJumpToContent through EventHelper.UnsafeFire.
            EventHelper.UnsafeFire(OnJumpToContent, content);
        }

        private bool CanExecuteAddSpeed(object args)
        {
            return SpeedMonitorBL.IsAddingReducedSpeedAllowed;
        }

        private void ExecuteAddSpeed(object args)
        {
            // The entered upper limit is unboxed to double and inserted; no lower limit is passed
            // here.
            SpeedMonitorBL.InsertSpeedValue((double)NewSpeedUpperLimit.Value);
        }

        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A list change re-raises NewSpeedLowerLimit, because it is computed from the list,
            // and ConfiguredSpeedList, then re-queries the add command.
            if (e.PropertyName.Equals("ReducedSpeedList"))
            {
                this.OnPropertyChanged("NewSpeedLowerLimit");
                this.OnPropertyChanged("ConfiguredSpeedList");
                AddSpeedCommand.RaiseCanExecuteChanged();
            }
        }

    }
}
