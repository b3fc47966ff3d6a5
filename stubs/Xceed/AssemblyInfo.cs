// Stand-in for the Extended WPF Toolkit (assembly WPFToolkit.Extended): a small replacement written from
// the callers in this repository, not the maker's code. Only what the callers use is here.
using System.Windows;
using System.Windows.Markup;

// The default templates of the controls live in Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
// XAML callers use the toolkit's schema namespace (e.g. xctk:IntegerUpDown).
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
