/*
 * Exposes an adapter's monitoring flag, its user and config values and their units for binding,
 * along with two commands that step the config value up or down. The constructor subscribes to
 * change notifications on the config value and on the user unit. A config change makes both
 * commands re-check whether they can run. A user-unit change rebuilds the number format string or
 * pushes the allowed unit list to the view, depending on which property changed. The adapter's
 * errors pass through a filter into an aggregated collection that backs the footer. An element
 * change re-announces the values and refreshes the units and format, and Dispose removes both
 * handlers.
 */
using System.ComponentModel;

using lib.ResourceManagement;
using lib.WpfExtensions.Core.Command;
using lib.WpfExtensions.Core.Data;

using Dorreren.FE.Common.FooterData;

using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class MaxSpeedDiffPageViewModel : BasePageViewModel<MaxSpeedDiffPage>
    {
        /// <summary>
        /// Every bound value and both step operations come from this adapter, and the page keeps no
        /// copy of the values, so each getter reads the adapter's current object.
        /// </summary>
        private readonly IMaxSpeedDiffViewAdapter _viewAdapter;

        /// <summary>
        /// Wraps the adapter's error summary through the error filter; the footer reads from it,
        /// and the page disposes it.
        /// </summary>
        private readonly AggregatingUIDataErrorCollection _errorSummary;

        /// <summary>
        /// Null until the first user-unit value change or element change runs
        /// UpdateUserValueFormatString.
        /// </summary>
        private string _userValueFormatString;

        public MaxSpeedDiffPageViewModel(IMaxSpeedDiffViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources)
        {
            // Both commands exist before any handler is attached, so ConfigValue_PropertyChanged
            // always has commands to notify.
            this.IncreaseConfigValueCommand = DelegateCommand.New(
                this.ExecuteIncreaseConfigValue,
                this.CanExecuteIncreaseConfigValue);

            this.DecreaseConfigValueCommand = DelegateCommand.New(
                this.ExecuteDecreaseConfigValue,
                this.CanExecuteDecreaseConfigValue);

            _viewAdapter = viewAdapter;

            // Runs before the handlers are attached, so the view gets the adapter's current unit
            // choices at construction rather than on the first change.
            this.UpdateAllowedUserUnits();

            _viewAdapter.UserUnit.PropertyChanged += this.UserUnit_PropertyChanged;
            var errorFilter = new ErrorFilter(resources);
            _errorSummary = new AggregatingUIDataErrorCollection(
                errorFilter.Filter,
                _viewAdapter.ErrorSummary);

            this.FooterProvider = new ErrorCollectionFooter(_errorSummary);
            _viewAdapter.ConfigValue.PropertyChanged += this.ConfigValue_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Removing both handlers stops the adapter's fields from calling into this page
                // after disposal.
                _viewAdapter.ConfigValue.PropertyChanged -= this.ConfigValue_PropertyChanged;
                _viewAdapter.UserUnit.PropertyChanged -= this.UserUnit_PropertyChanged;
                _errorSummary.Dispose();
            }
        }

        private void ConfigValue_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Any property change on the config field re-checks both commands, not only a Value
            // change, because the checks compare Value with MinValue and MaxValue.
            this.IncreaseConfigValueCommand.RaiseCanExecuteChanged();
            this.DecreaseConfigValueCommand.RaiseCanExecuteChanged();
        }

        private void UserUnit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A notification can carry only one name, so at most one of the two branches runs; any
            // other property name is ignored.
            if (e.PropertyName == nameof(IUIData.Value))
            {
                this.UpdateUserValueFormatString();
            }

            if (e.PropertyName == nameof(IChoiceUIData.PossibleValues))
            {
                this.UpdateAllowedUserUnits();
            }
        }

        private void UpdateUserValueFormatString()
        {
            // Example: a unit that calls for 3 decimal places gives "0.000", and 1 place gives
            // "0.0".
            var decimalPlaces = UnitCalculator.GetNumberOfDecimalPlacesForUnit(_viewAdapter.UserUnit.Value);
            this.UserValueFormatString = "0." + new string('0', decimalPlaces);
        }

        private void UpdateAllowedUserUnits()
        {
            // The view gets the adapter's current possible units, then UserUnit is announced so
            // bindings re-read it.
            this.View.SetAllowedUserUnits(_viewAdapter.UserUnit.PossibleValues);

            this.OnPropertyChanged(nameof(this.UserUnit));
        }

        public IUIData IsWithMonitoring
        {
            get
            {
                return _viewAdapter.IsWithMonitoring;
            }
        }

        public IUIData UserValue
        {
            get
            {
                return _viewAdapter.UserValue;
            }
        }

        public IUIData ConfigValue
        {
            get
            {
                return _viewAdapter.ConfigValue;
            }
        }

        public IUIData UserUnit
        {
            get
            {
                return _viewAdapter.UserUnit;
            }
        }

        public IUIData ConfigUnit
        {
            get
            {
                return _viewAdapter.ConfigUnit;
            }
        }

        public string UserValueFormatString
        {
            get
            {
                return _userValueFormatString;
            }

            private set
            {
                // A notification is raised only for a different string, so a refresh that yields
                // the same format does not rebind.
                if (_userValueFormatString != value)
                {
                    _userValueFormatString = value;
                    this.OnPropertyChanged(nameof(this.UserValueFormatString));
                }
            }
        }

        public DelegateCommand IncreaseConfigValueCommand { get; private set; }

        private void ExecuteIncreaseConfigValue()
        {
            _viewAdapter.IncreaseConfigValue();
        }

        /// <summary>
        /// The check is inequality with MaxValue, so the command is disabled only when Value equals
        /// MaxValue.
        /// </summary>
        private bool CanExecuteIncreaseConfigValue()
        {
            return _viewAdapter.ConfigValue.Value != _viewAdapter.ConfigValue.MaxValue;
        }

        public DelegateCommand DecreaseConfigValueCommand { get; private set; }

        private void ExecuteDecreaseConfigValue()
        {
            _viewAdapter.DecreaseConfigValue();
        }

        private bool CanExecuteDecreaseConfigValue()
        {
            // Mirrors the increase check: the command is disabled only when Value equals MinValue.
            return _viewAdapter.ConfigValue.Value != _viewAdapter.ConfigValue.MinValue;
        }

        public override string Title
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage;
            }
        }

        /// <summary>
        /// The base handling runs first, then the values are re-announced, then the unit list and
        /// the format string are refreshed for the new element.
        /// </summary>
        protected override void OnFEChanged()
        {
            base.OnFEChanged();
            this.ReadValues();
            this.UpdateAllowedUserUnits();
            this.UpdateUserValueFormatString();
        }

        private void ReadValues()
        {
            // Only notifications are raised here; the properties forward to the adapter, so
            // bindings fetch fresh objects on their next read.
            this.OnPropertyChanged(nameof(this.IsWithMonitoring));
            this.OnPropertyChanged("MaxSpeedDiff");
            this.OnPropertyChanged(nameof(this.UserUnit));
            this.OnPropertyChanged(nameof(this.ConfigUnit));
        }
    }
}
