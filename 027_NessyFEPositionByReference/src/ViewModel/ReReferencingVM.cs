/*
 * View model of the re-referencing page that hands ReferencingBL data to ReReferencingView and
 * turns the business layer's change notifications into its own. It subscribes to the business
 * layer's PropertyChanged in the constructor and unsubscribes in Dispose. Adding a position takes
 * the value in NewPositionUpperLimit, inserts it through the business layer and refreshes that
 * field. The command's enabled state follows IsAddingPositionAllowed.
 */
namespace NessyFE.PositionByReference.ViewModel
{
    using lib.ResourceManagement.WpfExtensions;
    using lib.WpfExtensions.Core.Command;
    using lib.WpfExtensions.Core.Data;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.ViewModels;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Media.Imaging;
    using NessyFE.PositionByReference.BL;
    using NessyFE.PositionByReference.Properties;
    using NessyFE.PositionByReference.View;

    internal sealed class ReReferencingVM : BaseFePageViewModel<ReReferencingView>
    {
        private readonly ReferencingBL _bl;

        public ReReferencingVM(ReferencingBL bl) : base(PbrResourcePackage.Resources)
        {
            _bl = bl;
            // The handler keeps a reference from the business layer to this view model, so Dispose
            // must remove it. Without that, notifications would keep reaching a disposed page.
            _bl.PropertyChanged += BL_PropertyChanged;
            AddPositionCommand = new DelegateCommand(ExecuteAddPosition, CanExecuteAddPosition);
        }

        public override void Dispose()
        {
            base.Dispose();
            _bl.PropertyChanged -= BL_PropertyChanged;
            AddPositionCommand = null;
        }

        private void BL_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // A change to the position list affects the lower-limit hint, the shown list and the
            // add permission, so all three are raised together.
            if (propertyChangedEventArgs.PropertyName.Equals(nameof(ReferencingBL.PositionList)))
            {
                OnPropertyChanged(nameof(NewPositionLowerLimit));
                OnPropertyChanged(nameof(ConfiguredPositionList));
                OnPropertyChanged(nameof(IsAddingPositionAllowed));
            }
            if (propertyChangedEventArgs.PropertyName.Equals(nameof(ReferencingBL.ReReferencePosTolerance)))
            {
                // A tolerance change makes the upper-limit field raise its Value change, so any
                // binding re-reads it.
                NewPositionUpperLimit.OnPropertyChanged(nameof(UIData<double>.Value));
            }
        }

        /// <summary>
        /// Gets the current position unit.
        /// </summary>
        /// <value>
        /// The current position unit.
        /// </value>
        public string CurrentPositionUnit => _bl.MotionUiAdapter.SelectedPositionUnitString;

        private bool CanExecuteAddPosition(object args)
        {
            return IsAddingPositionAllowed;
        }

        private void ExecuteAddPosition(object args)
        {
            _bl.InsertPositionValue(NewPositionUpperLimit.Value);
            // Raising Value after the insert makes the input field re-read the business layer's
            // value once the position has been added.
            NewPositionUpperLimit.OnPropertyChanged(nameof(UIData<double>.Value));
        }

        public override string HeadLine => GetPageTitle();

        public IUIData InputReReferenceIsReliable => _bl.InputReReferenceIsReliable;

        public IUIData NewPositionLowerLimit
        {
            get
            {
                // An empty list gives empty text; Max would throw on an empty sequence.
                if (!_bl.PositionList.Any())
                {
                    return new StringUIData {Value = string.Empty};
                }
                // With configured upper limits of 10 and 25, the hint reads "> 25".
                var maxLimitValue = _bl.PositionList.Max(posRange => posRange.UpperLimitValue.Value);
                return new StringUIData { Value = "> " + maxLimitValue };
            }
        }

        public NumericUIData<double> NewPositionUpperLimit => _bl.NewPositionUpperLimit;

        public BitmapSource PositionImg => Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er.ToBitmapSource();

        public string PositionUnitInfo => _bl.MotionUiAdapter.SelectedPositionUnitString;

        /// <summary>
        /// Gets the value for the position re-referencing enabled state.
        /// </summary>
        /// <value>
        /// The position re-referencing enabled state.
        /// </value>
        public IUIData ReReferencingEnabled => _bl.ReReferencingEnabled;

        public bool IsAddingPositionAllowed => _bl.IsAddingPositionAllowed;

        /// <summary>
        /// Gets the add position command.
        /// </summary>
        /// <value>
        /// The add position command.
        /// </value>
        public DelegateCommand AddPositionCommand { get; private set; }

        /// <summary>
        /// Returns the business layer's list itself; changes to it reach the view through the
        /// PositionList relay in BL_PropertyChanged.
        /// </summary>
        public IEnumerable<Position> ConfiguredPositionList => _bl.PositionList;

        /// <summary>
        /// Gets the value for the re-referencing position tolerance.
        /// </summary>
        /// <value>
        /// The re-referencing position tolerance.
        /// </value>
        public IUIData ReReferencePosTolerance => _bl.ReReferencePosTolerance;

        public override string GetPageTitle() => PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle;
    }
}
