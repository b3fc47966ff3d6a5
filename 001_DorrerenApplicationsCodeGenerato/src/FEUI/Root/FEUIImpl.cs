namespace Dorreren.Applications.CodeGenerator.FEUI.Root
{
  using System.CodeDom.Compiler;

  /// <summary>
  /// FEUI code file generator.
  /// </summary>
  [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class FEUIImpl : FEUITemplate
  {
    public string ClassName { get; set; }

    public FEInstance FEInstance { get; set; }

    public override string TransformText()
    {
      var feTypeName = FEInstance.FEInfo.FETypeName;

      Write("using System;\r\nusing Dorreren.Applications.Infrastructure;\r\n\r\nnamespace ");
      Write(ToStringHelper.ToStringWithCulture(RootNamespace));
      Write(".UI\r\n{\r\n    internal sealed partial class ");
      Write(ToStringHelper.ToStringWithCulture(ClassName));
      Write("\r\n    {\r\n        private readonly ");
      Write(ToStringHelper.ToStringWithCulture(feTypeName));
      Write(" _fe;\r\n\r\n        public ");
      Write(ToStringHelper.ToStringWithCulture(ClassName));
      Write("(");
      Write(ToStringHelper.ToStringWithCulture(feTypeName));
      Write(" fe)\r\n        {\r\n            if (fe == null)\r\n                throw new ArgumentNullException(\"fe\");\r\n\r\n            _fe = fe;\r\n            InitializeComponent();\r\n            DataContext = fe;\r\n\r\n\t\t\tApplicationUIHelper.AddFEControl(_pnlFEs, fe);\r\n        }\r\n\r\n        public override string ToString()\r\n        {\r\n            return string.Format(\"UI for '{0}'\", _fe.Name);\r\n        }\r\n    }\r\n}\r\n");
      return GenerationEnvironment.ToString();
    }
  }
}
