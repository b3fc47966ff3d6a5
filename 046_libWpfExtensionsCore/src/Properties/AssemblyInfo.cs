using System.Windows;

// The default styles of the controls (up/down controls, GenericNativeControlHost) are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
