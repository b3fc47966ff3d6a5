/*
 * Registers an inherited attached property: a package set on one element is read by every
 * descendant that sets none of its own, through the two accessors below.
 */
using System.Windows;

namespace lib.ResourceManagement.WpfExtensions
{
    /// <summary>
    /// Attached property that gives a WPF element, and the elements inside it, a resource package.
    /// </summary>
    public static class ResourceUIElement
    {
        public static readonly DependencyProperty ResourcePackageProperty =
            DependencyProperty.RegisterAttached("ResourcePackage", typeof(IResourcePackage), typeof(ResourceUIElement),
                                                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static IResourcePackage GetResourcePackage(DependencyObject element)
        {
            // Null when neither the element nor any ancestor in the tree has a package set.
            return (IResourcePackage)element.GetValue(ResourcePackageProperty);
        }

        public static void SetResourcePackage(DependencyObject element, IResourcePackage value)
        {
            element.SetValue(ResourcePackageProperty, value);
        }
    }
}
