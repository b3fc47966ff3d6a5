namespace Dorreren.Applications.CodeGenerator.ApplicationProject.Root {
using System;
using System.Collections.Generic;
using Dorreren.Applications.CodeGenerator.Utils;
using System.Linq;
using Dorreren.Applications.CodeGenerator.ApplicationProject.Root.UI;
using System.CodeDom.Compiler;
using BelteVex.FSReporting.Infrastructure.T4;

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class ApplicationStreams : AppProjectTemplate
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("using System.Collections.Generic;\r\n\r\nusing Dorreren.Applications.Infrastructure;\r\n\r\nusing D" +
                "orreren.FE.FE;\r\nusing Dorreren.FE.Interfaces;\r\n");
        
        #line 11 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
    
   foreach( FEInfo f in FEInfos) {
        
        #line default
        #line hidden
        this.Write("using ");
        
        #line 13 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(f.FENamespace));
        
        #line default
        #line hidden
        this.Write(";\r\n");
        
        #line 14 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
}
        
        #line default
        #line hidden
        this.Write("\r\nnamespace ");
        
        #line 16 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(RootNamespace));
        
        #line default
        #line hidden
        this.Write("\r\n{\r\n    /// <summary>\r\n    /// This class provides properties for all possible Nessy S" +
                "treams that the application supports.\r\n    /// </summary>\r\n    internal static class " +
                "");
        
        #line 21 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ClassName));
        
        #line default
        #line hidden
        this.Write("\r\n    {\r\n");
        
        #line 23 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
         foreach (FEInfo fe in FEInfos) { 
            var templ = new ApplicationStreamFEIdentifierProperty {FEInfo = fe};
            string result = templ.TransformText();
            
        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(result));
        
        #line 26 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        }
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 28 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
         foreach (FEAlternative feAlternative in FEAlternatives) { 
            var templ = new ApplicationStreamProperty();
            templ.FEAlternative = feAlternative;
            string result = templ.TransformText();
            
        #line default
        #line hidden
        this.WriteLine(result);
        
        #line 31 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        }
        
        #line default
        #line hidden
        this.Write("\r\n        /// <summary>\r\n        /// Returns all allowed Nessy Streams that the appl" +
                "ication can handle.\r\n        /// </summary>\r\n        public static readonly IEnumera" +
                "ble<AllowedNessyStream> AllowedStreams =\r\n            new[]\r\n            {\r\n");
        
        #line 43 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
         foreach (FEAlternative feAlternative in FEAlternatives) {
            var templ = new ApplicationStreamProperty();
            templ.FEAlternative = feAlternative;
            this.WriteLine("                {0},", templ.PropertyName);
            
        #line default
        #line hidden
        
        #line 46 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        }
        
        #line default
        #line hidden
        this.Write("            };\r\n\r\n        /// <summary>\r\n        /// Creates the FE registry that\'s us" +
                "ed to create the FEs that this application supports.\r\n        /// </summary>\r\n        p" +
                "ublic static FERegistry CreateFERegistry()\r\n        {\r\n            var feRegistry =" +
                " new FERegistry();\r\n");
        
        #line 53 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
 foreach (FEInfo fe in FEInfos) {
        
        #line default
        #line hidden
        this.Write("\t\t\tfeRegistry.Register<");
        
        #line 54 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(fe.FETypeName));
        
        #line default
        #line hidden
        this.Write(">(");
        
        #line 54 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(fe.FETypeName));
        
        #line default
        #line hidden
        this.Write(".Info.FEIdentifier);\r\n");
        
        #line 55 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"
}
        
        #line default
        #line hidden
        this.Write("            return feRegistry;\r\n        }\r\n    }\r\n}\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 61 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreams.tt"

public string ClassName {get;set;}
public IList<FEAlternative> FEAlternatives {get;set;}

IEnumerable<FEInfo> FEInfos { get { 
	return FEAlternatives.SelectMany(feAlternative => feAlternative.FEInfos).Distinct();
}}

    
    #line default
    #line hidden
}

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamProperty.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class ApplicationStreamProperty : BaseT4CodeGen
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("        /// <summary>\r\n        /// Possible Nessy Stream: ");
        
        #line 5 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(this.FEAlternative.FormattedStream));
        
        #line default
        #line hidden
        this.Write(".\r\n        /// </summary>\r\n        public static readonly AllowedNessyStream ");
        
        #line 7 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(PropertyName));
        
        #line default
        #line hidden
        this.Write(" =\r\n            new AllowedNessyStream(");
        
        #line 8 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(CspGen.String(this.FEAlternative.FormattedStream)));
        
        #line default
        #line hidden
        this.Write(",\r\n");
        
        #line 9 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(FEHeaderDatas));
        
        #line default
        #line hidden
        this.Write(");\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 11 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamProperty.tt"

public FEAlternative FEAlternative {get;set;}

public string PropertyName { get {
	return string.Format("Stream{0}", FEAlternative.AlternativeNumber);
}}

string FEHeaderDatas { get {
	return string.Join(",\r\n", FEAlternative.FEInfos.Select(FormatFEHeaderData).ToArray());
}}

static string FormatFEHeaderData(FEInfo feInfo) {
	return string.Format("                                   {0}", feInfo.FEHeaderDataProperty);
}
    
    #line default
    #line hidden
}

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamFEIdentifierProperty.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class ApplicationStreamFEIdentifierProperty : BaseT4CodeGen
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("        public static readonly FEHeaderData ");
        
        #line 5 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamFEIdentifierProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(this.FEInfo.FEHeaderDataProperty));
        
        #line default
        #line hidden
        this.Write(" = new FEHeaderData(");
        
        #line 5 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamFEIdentifierProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(this.FEInfo.FunctionId));
        
        #line default
        #line hidden
        this.Write(", ");
        
        #line 5 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamFEIdentifierProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(this.FEInfo.FEVersion.Major));
        
        #line default
        #line hidden
        this.Write(", ");
        
        #line 5 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamFEIdentifierProperty.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(this.FEInfo.FEVersion.Minor));
        
        #line default
        #line hidden
        this.Write(");\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 7 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\ApplicationStreamFEIdentifierProperty.tt"

public FEInfo FEInfo {get;set;}
    
    #line default
    #line hidden
}
}
