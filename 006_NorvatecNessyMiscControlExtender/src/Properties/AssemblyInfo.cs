using System.Windows;

// The default styles of ControlExtender and ComplexExtender are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
