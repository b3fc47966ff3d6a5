namespace NessyFE.PositionByReference.ViewModel
{
    using lib.WpfExtensions.Core.Command;
    using lib.WpfExtensions.Core.Data;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.ViewModels;
    using System.Collections.Generic;
    using Microsoft.Practices.ObjectBuilder;
    using NessyFE.PositionByReference.BL;
    using NessyFE.PositionByReference.Properties;
    using NessyFE.PositionByReference.View;

    /// <summary>
    /// Page model for the reference position settings; both builder callbacks are intentionally
    /// empty.
    /// </summary>
    internal sealed class ReferencingVM : BaseFePageViewModel<ReferencingView>, IBuilderAware
    {
        private readonly ReferencingBL _bl;

        public ReferencingVM(ReferencingBL bl) : base(PbrResourcePackage.Resources)
        {
            _bl = bl;
        }

        /// <summary>
        /// Gets the add position command.
        /// </summary>
        /// <value>
        /// The add position command.
        /// </value>
        public DelegateCommand AddPositionCommand { get; private set; }

        public IEnumerable<Position> ConfiguredPositionList => _bl.PositionList;

        /// <summary>
        /// Gets the current position unit.
        /// </summary>
        /// <value>
        /// The current position unit.
        /// </value>
        public string CurrentPositionUnit => _bl.MotionUiAdapter.SelectedPositionUnitString;

        public override string HeadLine => GetPageTitle();

        public IUIData InputReferenceIsReliable => _bl.InputReferenceIsReliable;

        public bool IsAddingPositionAllowed => _bl.IsAddingPositionAllowed;

        /// <summary>
        /// Gets the reference position to be used when the external input is not reliable.
        /// </summary>
        /// <value>
        /// The reference position.
        /// </value>
        public IUIData ReferencePosition => _bl.ReferencePosition;


        public override string GetPageTitle() => PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferencePageReferencingTitle;

        /// <summary>
        /// Required by IBuilderAware; no setup is needed after building up.
        /// </summary>
        public void OnBuiltUp(string id)
        {
            //Nothing to do
        }

        public void OnTearingDown()
        {
            //Nothing to do
        }
    }
}
