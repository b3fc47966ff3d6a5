namespace Dorreren.Applications.CodeGenerator.TestProject.Root.UI
{
  using System.CodeDom.Compiler;
  using BelteVex.FSReporting.Infrastructure.T4;
  using System.Collections.Generic;

  /// <summary>
  /// Class to produce the unit test function that checks if the UI can be bound to a certain stream.
  /// </summary>
  [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class UICanBeBoundToStreamTestFunction : BaseT4CodeGen
  {
    public int AlternativeNumber { get; set; }

    public string FormattedStream { get; set; }

    public IEnumerable<string> FETypeNames { get; set; }

    public override string TransformText()
    {
      Write("        [Test(Description = \r\n              \"Checks that the UI can be bound to the following FE stream: \" +\r\n              \"");
      Write(ToStringHelper.ToStringWithCulture(FormattedStream));
      Write(".\")]\r\n        public void UI_can_be_bound_to_Stream");
      Write(ToStringHelper.ToStringWithCulture(AlternativeNumber));
      Write("()\r\n        {\r\n            var fes = new IFEBase[]\r\n                      {\r\n");

      foreach (var feTypeName in FETypeNames)
      {
        Write("                          new ");
        Write(ToStringHelper.ToStringWithCulture(feTypeName));
        Write("(),\r\n");
      }

      Write("                      };\r\n            var dorrerenConfigStream = NessyConfigStream.WriteFEsToStream(fes);\r\n            var dorrerenUIStream = DorrerenUIStream.WriteFEsToStream(fes);\r\n\r\n            AssertNoException(() => _sut.LoadDorrerenStream(new DorrerenConfig(dorrerenConfigStream, dorrerenUIStream)));\r\n        }\r\n");
      return GenerationEnvironment.ToString();
    }
  }
}
