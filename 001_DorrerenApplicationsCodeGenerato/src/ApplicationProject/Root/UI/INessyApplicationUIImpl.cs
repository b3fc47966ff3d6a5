namespace Dorreren.Applications.CodeGenerator.ApplicationProject.Root.UI {
using System;
using System.Linq;
using System.CodeDom.Compiler;

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class INessyApplicationUIImpl : AppProjectTemplate
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("using System;\r\nusing System.Globalization;\r\nusing System.Reflection;\r\nusing Sy" +
                "stem.Windows.Controls;\r\n\r\nusing Dorreren.Applications.Interfaces.V1_0_0;\r\nusing Dorreren.Ap" +
                "plications.Infrastructure;\r\n\r\nusing Dorreren.FE.Data;\r\nusing Norvatec.Nessy.Misc.Utils;\r\nusi" +
                "ng Dorreren.FE.Interfaces;\r\n\r\nusing System.Linq;\r\n\r\nnamespace ");
        
        #line 16 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(RootNamespace));
        
        #line default
        #line hidden
        this.Write(".UI\r\n{\r\n    internal sealed partial class ");
        
        #line 18 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ClassName));
        
        #line default
        #line hidden
        this.Write(" : IDorrerenApplicationUI\r\n    {\r\n        private readonly ApplicationFEChecker _check" +
                "er;\r\n        private IFEBase[] _fes = new IFEBase[0];\r\n\r\n        public ");
        
        #line 24 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ClassName));
        
        #line default
        #line hidden
        this.Write("()\r\n        {\r\n            InitializeComponent();\r\n            _checker = new A" +
                "pplicationFEChecker(");
        
        #line 27 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(StreamsClassName));
        
        #line default
        #line hidden
        this.Write(".AllowedStreams);\r\n        }\r\n\r\n        /// <summary>\r\n        /// Loads the Ness" +
                "y Application from the passed Nessy Stream.\r\n        /// </summary>\r\n        /// <except" +
                "ion cref=\"T:Dorreren.Applications.Interfaces.V1_0_0.NessyApplicationFEMismatchException" +
                "\">Thrown if a Nessy FE in the passed stream is not what the Nessy Application expects." +
                "</exception>\r\n        public void LoadDorrerenStream(DorrerenConfig config)\r\n        {\r\n      " +
                "      try\r\n            {\r\n                var feRegistry = ");
        
        #line 38 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(StreamsClassName));
        
        #line default
        #line hidden
        this.Write(".CreateFERegistry();\r\n                _fes = NessyConfigStream.ReadFEsFromStream(" +
                "config.ConfigStream, feRegistry.CreateFE).ToArray();\r\n                DorrerenUIStream.R" +
                "eadFEsFromStream(config.UIStream, _fes);\r\n\r\n                _pnlFEs.Children.Clear()" +
                ";\r\n                ApplicationUIHelper.AddFEControls(_pnlFEs, _fes);\r\n            }\r\n " +
                "           catch (FESerializationException err)\r\n            {\r\n                throw " +
                "new NessyApplicationFEMismatchException(err.Message, err);\r\n            }\r\n\r\n      " +
                "      // Throws if the passed Nessy Config Stream contains FEs that are not allowed for" +
                " this Nessy Application.\r\n            var usedStream = _checker.FindMatchingNessyStr" +
                "eam(_fes);\r\n        }\r\n\r\n        /// <summary>\r\n        /// Saves the configuration of" +
                " the Nessy Application and returns it.\r\n        /// </summary>\r\n        public DorrerenCon" +
                "fig SaveDorrerenStream()\r\n        {\r\n            var nessyConfigStream = NessyConfigSt" +
                "ream.WriteFEsToStream(_fes);\r\n            var nessyUIStream = DorrerenUIStream.WriteFEsTo" +
                "Stream(_fes);\r\n            return new DorrerenConfig(nessyConfigStream, nessyUIStream);" +
                "\r\n        }\r\n\r\n        /// <summary>\r\n        /// Resets the dirty state of the UI (<se" +
                "e cref=\"P:Dorreren.Applications.Interfaces.V1_0_0.IDorrerenApplicationUI.IsDirty\"/> is false)" +
                ".\r\n        /// </summary>\r\n        public void ResetDirty()\r\n        {\r\n            IsD" +
                "irty = false;\r\n        }\r\n\r\n        /// <summary>\r\n        /// Makes the UI read-only or" +
                " editable.\r\n        /// </summary>\r\n        public void SetReadOnly(bool readOnly)\r\n   " +
                "     {\r\n            IsEnabled = !readOnly;\r\n        }\r\n\r\n        /// <summary>\r\n      " +
                "  /// Change language of the nessy application.\r\n        /// </summary>\r\n        public" +
                " void ChangeLanguage(CultureInfo cultureInfo)\r\n        {\r\n        }\r\n\r\n        /// <s" +
                "ummary>\r\n        /// Returns the actual control.\r\n        /// </summary>\r\n        public " +
                "Control UI\r\n        {\r\n            get { return this; }\r\n        }\r\n\r\n        /// <su" +
                "mmary>\r\n        /// When true, the UI is modified.\r\n        /// </summary>\r\n        public" +
                " bool IsDirty { get; private set; }\r\n\r\n        /// <summary>\r\n        /// Raised when " +
                "the user did any change.\r\n        /// </summary>\r\n        public event EventHandler C" +
                "hanged;\r\n\r\n        private void OnChanged(EventArgs args)\r\n        {\r\n            Chan" +
                "ged.Fire(this, args);\r\n        }\r\n\r\n        public override string ToString()\r\n        {\r\n" +
                "            return \"UI for Nessy Application \'");
        
        #line 99 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ApplicationName));
        
        #line default
        #line hidden
        this.Write("\'\";\r\n        }\r\n    }\r\n}\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 105 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\UI\INessyApplicationUIImpl.tt"

    public string ClassName { get; set; }
    public string StreamsClassName { get; set; }


    
    #line default
    #line hidden
}
}
