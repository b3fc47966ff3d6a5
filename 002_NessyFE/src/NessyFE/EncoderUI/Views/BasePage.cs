/*
 * Base page that keeps its resource package as an attached value on the page itself, so every
 * derived page reads and writes it the same way.
 */
namespace NessyFE.EncoderUI.Views
{
    using System.Windows.Controls;
    using lib.ResourceManagement;
    using lib.ResourceManagement.WpfExtensions;

    internal class BasePage : UserControl
    {
        /// <summary>
        /// Virtual so a derived page can change how the package is stored.
        /// </summary>
        public virtual IResourcePackage ResourcePackage
        {
            get
            {
                return ResourceUIElement.GetResourcePackage(this);
            }

            set
            {
                ResourceUIElement.SetResourcePackage(this, value);
            }
        }
    }
}
