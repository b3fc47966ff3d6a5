/*
 * View model for the relative position settings page. It exposes the drift time, its enabled flag
 * and two drift time illustrations from RelativePosSettingsBL.
 */
namespace NessyFE.PositionCrossCheck.ViewModel
{
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.PositionCrossCheck.View;
    using NessyFE.PositionCrossCheck.BL;
    using lib.WpfExtensions.Core.Data;
    using System.Windows.Media;
    
    /// <summary>
    /// The view model for the <see cref="RelativePosSettingsView"/>.
    /// </summary>
    internal sealed class RelativePosSettingsVM : BaseFePageViewModel<RelativePosSettingsView>
    {
        /// <summary>
        /// The business logic for this view.
        /// </summary>
        private readonly RelativePosSettingsBL _bl;

        /// <summary>
        /// Instantiates a view model for the <see cref="RelativePosSettingsView"/>.
        /// </summary>
        public RelativePosSettingsVM(RelativePosSettingsBL bl)
            : base(PccResourcePackage.Resources)
        { 
            this._bl = bl;
        }

        public override string GetPageTitle()
        {
            return PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccRelativePosSettingsPageTitle;
        }

        /// <summary>
        /// The headline repeats the page title.
        /// </summary>
        public override string HeadLine => this.GetPageTitle();

        /// <summary>
        /// The drift time value and its enabled flag.
        /// </summary>
        public IUIData DriftTime => this._bl.DriftTime;

        public IUIData DriftTimeEnabled => this._bl.DriftTimeEnabled;

        /// <summary>
        /// Reads through to the business logic, as on the other pages of this element.
        /// </summary>
        public IUIData ParameterDeactivated => this._bl.ParameterDeactivated;

        /// <summary>
        /// Normal and large drift time images, both typed as ImageSource for direct binding.
        /// </summary>
        public IUIData<ImageSource> ImgDriftTime => this._bl.ImgDriftTime;
        
        public IUIData<ImageSource> ImgDriftTime_Large => this._bl.ImgDriftTime_Large;
    }
}
