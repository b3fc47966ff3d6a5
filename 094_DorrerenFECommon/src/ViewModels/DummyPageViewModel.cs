using Dorreren.FE.Common.Views;
using lib.ResourceManagement;

namespace Dorreren.FE.Common.ViewModels
{
    /// <summary>
    /// This page is used in easyapps for all dynamic pages
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true,ApplyToMembers=true)]
    public class DummyPageViewModel : BaseFePageViewModel<FeBasePage>
    {
        private readonly string pageName;

        /// <summary>
        /// Initializes a new instance of the <see cref="DummyPageViewModel" /> class.
        /// </summary>
        /// <param name="pageName">Name of the page.</param>
        public DummyPageViewModel(string pageName) : base(FeResourcePackage.Resources)
        {
            this.pageName = pageName;
            // Dummy pages start as expert pages, so IsEasyAppDialog is false until IsExpertPage is
            // set to false.
            IsExpertPage = true;
        }

        /// <summary>
        /// Dynamic page if ture 
        /// </summary>
        public override bool IsEasyAppDialog
        {
            get
            {
                // A dummy page counts as a dynamic easy-app page only when it is not an expert
                // page.
                return !IsExpertPage;
            }
        }

        public bool IsExpertPage { get; set; }

        /// <summary>
        /// Gets the page title.
        /// </summary>
        /// <returns></returns>
        public override string GetPageTitle()
        {
            // The title is the name passed to the constructor, unchanged for every language.
            return pageName;
        }
    }
}
