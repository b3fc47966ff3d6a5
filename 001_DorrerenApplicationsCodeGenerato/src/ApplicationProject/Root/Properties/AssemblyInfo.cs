namespace Dorreren.Applications.CodeGenerator.ApplicationProject.Root.Properties {
using System;
using System.CodeDom.Compiler;

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\Properties\AssemblyInfo.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class AssemblyInfo : AppProjectTemplate
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("using System.Reflection;\r\nusing System.Runtime.CompilerServices;\r\nusing System.Ru" +
                "ntime.InteropServices;\r\n\r\n[assembly : AssemblyTitle(\"");
        
        #line 6 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\Properties\AssemblyInfo.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture( ApplicationName ));
        
        #line default
        #line hidden
        this.Write("\")]\r\n[assembly : AssemblyDescription(\"\")]\r\n[assembly : AssemblyConfiguration(\"\")]" +
                "\r\n[assembly : AssemblyCulture(\"\")]\r\n\r\n[assembly : ComVisible(false)]\r\n[assembly : Guid" +
                "(\"");
        
        #line 12 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\Properties\AssemblyInfo.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture( ProjectGuid ));
        
        #line default
        #line hidden
        this.Write("\")]\r\n\r\n[assembly : InternalsVisibleTo(\"");
        
        #line 14 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\Properties\AssemblyInfo.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(UnitTestAssemblyName));
        
        #line default
        #line hidden
        this.Write(", PublicKey=002400000480000094000000060200000024000052534131000400000100010051291" +
                "298bd5c0ba49ee2340edba99a767cb9388dcb54bf660db8de35830b74bc8a3ae9d278cb448a3304846fda1" +
                "1a55f2fbdde3b5a17b48fc76f7de07a6ff744c40c604dddac140b72ad66d95b0457ad514f24980ee7b962f" +
                "c2b4b8bd17f2d7bbe976d391e77c43fabd3c60a752e2fa42a04b90f1b02fd3261a8ca7dc9046ab5\")]\r\n[asse" +
                "mbly : InternalsVisibleTo(\"DynamicProxyGenAssembly2, PublicKey=00240000048000009400" +
                "00000602000000240000525341310004000001000100c547cac37abd99c8db225ef2f6c8a3602f3b3606" +
                "cc9891605d02baa56104f4cfc0734aa39b93bf7852f7d9266654753cc297e7d2edfe0bac1cdcf9f71724" +
                "1550e0a7b191195b7667bb4f64bcb8e2121380fd1d9d46ad2d92d2d15605093924cceaf74c4861eff62a" +
                "bf69b9291ed0a340e113be11e6a7d3113e92484cf7045cc7\")]\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 15 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\Properties\AssemblyInfo.tt"

public string UnitTestAssemblyName { get; set; }
    
    #line default
    #line hidden
}
}
