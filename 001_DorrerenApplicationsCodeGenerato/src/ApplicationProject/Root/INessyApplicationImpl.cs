namespace Dorreren.Applications.CodeGenerator.ApplicationProject.Root {
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.Applications.CodeGenerator.ApplicationProject.Root.UI;
using System.CodeDom.Compiler;

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class INessyApplicationImpl : AppProjectTemplate
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("using System;\r\nusing System.Collections.Generic;\r\nusing System.Linq;\r\n\r\nusing Dorr" +
                "eren.Applications.Interfaces.V1_0_0;\r\nusing ");
        
        #line 7 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(RootNamespace));
        
        #line default
        #line hidden
        this.Write(".UI;\r\n\r\nusing Dorreren.FE.Data;\r\nusing Dorreren.FE.Interfaces;\r\n\r\nnamespace ");
        
        #line 12 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(RootNamespace));
        
        #line default
        #line hidden
        this.Write("\r\n{\r\n    public class ");
        
        #line 14 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ClassName));
        
        #line default
        #line hidden
        this.Write(" : IDorrerenApplication\r\n    {\r\n        private static readonly List<string> SupportedT" +
                "ypeKeys = new List<string>()\r\n                                                        " +
                "         {\r\n");
        
        #line 19 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
     for( int i = 0; i < SupportedTypeKeys.Count; i++ ) { string str = "\"" + SupportedTypeKeys[i] + "\""; if( i != SupportedTypeKeys.Count - 1) { str += ",";}
        
        #line default
        #line hidden
        this.Write("                                                                     ");
        
        #line 20 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(str));
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 21 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
}
        
        #line default
        #line hidden
        this.Write("                                                                 };\r\n\r\n        /" +
                "// <summary>\r\n        /// Creates a UI for the application.\r\n        /// </summary>\r\n " +
                "       public IDorrerenApplicationUI CreateUI()\r\n        {\r\n            return new ");
        
        #line 28 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(UIClassName));
        
        #line default
        #line hidden
        this.Write("();\r\n        }\r\n\r\n        /// <summary>\r\n        /// Returns true if the Nessy Applic" +
                "ation supports the passed Nessy Stream.\r\n        /// </summary>\r\n        public bool Su" +
                "pportsConfig(DorrerenConfig config)\r\n        {\r\n            try\r\n            {\r\n       " +
                "         var feRegistry = ");
        
        #line 36 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(StreamsClassName));
        
        #line default
        #line hidden
        this.Write(".CreateFERegistry();\r\n                var fes = NessyConfigStream.ReadFEsFromStre" +
                "am(config.ConfigStream, feRegistry.CreateFE).ToArray();\r\n                DorrerenUISt" +
                "ream.ReadFEsFromStream(config.UIStream, fes);\r\n\t\t\t\treturn true;\r\n            }\r\n  " +
                "          catch (FESerializationException)\r\n            {\r\n                return " +
                "false;\r\n            }\r\n        }\r\n\r\n        /// <summary>\r\n        /// Returns tr" +
                "ue if the Nessy Application supports the module with the passed type key.\r\n        //" +
                "/ </summary>\r\n        public bool SupportsModule(string moduleTypeKey)\r\n        {\r\n " +
                "           return SupportedTypeKeys.Contains(moduleTypeKey);\r\n        }\r\n\r\n        " +
                "public override string ToString()\r\n        {\r\n            return \"Nessy Application " +
                "\'");
        
        #line 52 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ApplicationName));
        
        #line default
        #line hidden
        this.Write("\'\";\r\n        }\r\n    }\r\n}\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 58 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\INessyApplicationImpl.tt"

public string ClassName {get;set;}
public string UIClassName {get;set;}
public string StreamsClassName {get;set;}
public IList<string> SupportedTypeKeys {get;set;}
    
    #line default
    #line hidden
}
}
