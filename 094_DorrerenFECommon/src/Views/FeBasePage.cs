using System.Windows.Controls;
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;

namespace Dorreren.FE.Common.Views
{
    /// <summary>
    /// Base of every FE configuration page (the XAML root views:FeBasePage). Its view model sets the resource
    /// package before the page is shown; the page hands it on to its elements through the ResourceUIElement
    /// attached property, so bindings inside the page can find the package's texts and images.
    /// </summary>
    public class FeBasePage : UserControl
    {
        public virtual IResourcePackage ResourcePackage
        {
            get { return ResourceUIElement.GetResourcePackage(this); }
            set { ResourceUIElement.SetResourcePackage(this, value); }
        }
    }
}
