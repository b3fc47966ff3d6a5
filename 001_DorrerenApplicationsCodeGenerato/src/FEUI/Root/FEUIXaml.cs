namespace Dorreren.Applications.CodeGenerator.FEUI.Root
{
  using System.CodeDom.Compiler;

  /// <summary>
  /// FEUI xaml file generator.
  /// </summary>
  [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class FEUIXaml : FEUITemplate
  {
    public string ClassName { get; set; }

    public FEInstance FEInstance { get; set; }

    public override string TransformText()
    {
      Write("<UserControl x:Class=\"");
      Write(ToStringHelper.ToStringWithCulture(RootNamespace));
      Write(".UI.");
      Write(ToStringHelper.ToStringWithCulture(ClassName));
      Write("\"\r\n             xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"\r\n             xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\r\n             xmlns:mc=\"http://schemas.openxmlformats.org/markup-compatibility/2006\" \r\n             xmlns:d=\"http://schemas.microsoft.com/expression/blend/2008\"\r\n             xmlns:GenericUI=\"clr-namespace:Dorreren.FE.GenericUI;assembly=Nessy.FE.GenericUI\"\r\n             xmlns:FE=\"clr-namespace:");
      Write(ToStringHelper.ToStringWithCulture(RootNamespace));
      Write("\"\r\n             xmlns:UI=\"clr-namespace:");
      Write(ToStringHelper.ToStringWithCulture(RootNamespace));
      Write(".UI\" mc:Ignorable=\"d\" \r\n             d:DesignHeight=\"800\" d:DesignWidth=\"400\" x:ClassModifier=\"internal\" d:DataContext=\"{d:DesignInstance Type=FE:");
      Write(ToStringHelper.ToStringWithCulture(FEInstance.FEInfo.FETypeName));
      Write("}\">\r\n    <ScrollViewer>\r\n        <StackPanel Name=\"_pnlFEs\" />\r\n    </ScrollViewer>\r\n</UserControl>\r\n");
      return GenerationEnvironment.ToString();
    }
  }
}
