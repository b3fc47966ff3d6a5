namespace Dorreren.Applications.CodeGenerator.ApplicationProject.Root.UI {
using System.Collections.Generic;
using System.CodeDom.Compiler;

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIXaml.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class INessyApplicationUIXaml : AppProjectTemplate
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("<UserControl x:Class=\"");
        
        #line 2 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIXaml.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(RootNamespace));
        
        #line default
        #line hidden
        this.Write(".UI.");
        
        #line 2 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIXaml.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ClassName));
        
        #line default
        #line hidden
        this.Write("\"\r\n             xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"" +
                "\r\n             xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\r\n            " +
                " xmlns:mc=\"http://schemas.openxmlformats.org/markup-compatibility/2006\" \r\n             " +
                "xmlns:d=\"http://schemas.microsoft.com/expression/blend/2008\"\r\n             mc:Ignora" +
                "ble=\"d\" \r\n             d:DesignHeight=\"800\" d:DesignWidth=\"400\" x:ClassModifier=" +
                "\"internal\">\r\n    <ScrollViewer>\r\n        <StackPanel Name=\"_pnlFEs\" />\r\n    </ScrollVi" +
                "ewer>\r\n</UserControl>\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 11 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIXaml.tt"
public string ClassName { get; set; }
public IList<FEInstance> FEInstances { get; set; }
    
    #line default
    #line hidden
}
}
