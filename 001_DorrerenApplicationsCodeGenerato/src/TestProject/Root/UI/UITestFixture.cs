namespace Dorreren.Applications.CodeGenerator.TestProject.Root.UI
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;

  [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class UITestFixture : TestProjectTemplate
  {
    #region Properties

    public string ClassName { get; set; }

    public string SutClassName { get; set; }
    public string ApplicationProjectRootNamespace { get; set; }

    public IEnumerable<FEAlternative> FEAlternatives { get; set; }

    #endregion

    public override string TransformText()
    {
      Write("using System;\r\n\r\nusing NUnit.Framework;\r\n\r\nusing Dorreren.Applications.Interfaces.V1_0_0;\r\nusing ");
      Write(ToStringHelper.ToStringWithCulture(ApplicationProjectRootNamespace));
      Write(".UI;\r\n\r\nusing Dorreren.FE.Data;\r\nusing Dorreren.FE.Interfaces;\r\nusing DorrerenFE.FullFeature;\r\n");

      foreach (var feNamespace in FENamespaces)
      {
        Write("using ");
        Write(ToStringHelper.ToStringWithCulture(feNamespace));
        Write(";\r\n");
      }

      Write("\r\nnamespace ");
      Write(ToStringHelper.ToStringWithCulture(RootNamespace));
      Write(".UI\r\n{\r\n    [TestFixture(Description = \"This is an auto generated test fixture that checks that the UI can be bound to any FE combination that's possible for the UI.\")]\r\n    [RequiresSTA]\r\n    public class ");
      Write(ToStringHelper.ToStringWithCulture(ClassName));
      Write("\r\n    {\r\n        private ");
      Write(ToStringHelper.ToStringWithCulture(SutClassName));
      Write(" _sut;\r\n\r\n        [SetUp]\r\n        public void SetUp()\r\n        {\r\n            _sut = new ");
      Write(ToStringHelper.ToStringWithCulture(SutClassName));
      Write("();\r\n        }\r\n\r\n");

      foreach (var feAlternative in FEAlternatives)
      {
        var testFunction = new UICanBeBoundToStreamTestFunction
                           {
                             AlternativeNumber = feAlternative.AlternativeNumber,
                             FormattedStream = feAlternative.FormattedStream,
                             FETypeNames = feAlternative.FEInfos.Select(feInfo => feInfo.FETypeName).ToArray()
                           };
        WriteLine(testFunction.TransformText());
      }

      Write("\r\n        [Test]\r\n        public void UI_cant_be_bound_to_an_invalid_stream()\r\n        {\r\n            var fes = new IFEBase[]\r\n                      {\r\n                          new EFuftFE()\r\n                      };\r\n            var dorrerenConfigStream = NessyConfigStream.WriteFEsToStream(fes);\r\n            var dorrerenUIStream = DorrerenUIStream.WriteFEsToStream(fes);\r\n\r\n            var expected = Throws.InstanceOf<DorrerenApplicationFEMismatchException>();\r\n            Assert.That(() => _sut.LoadDorrerenStream(new DorrerenConfig(dorrerenConfigStream, dorrerenUIStream)), expected);\r\n        }\r\n\r\n        private static void AssertNoException(Action testDelegate)\r\n        {\r\n            try\r\n            {\r\n                testDelegate();\r\n            }\r\n            catch (Exception err)\r\n            {\r\n                Assert.Fail(\"\\n{0}: {1}\\n{2}\", err.GetType().Name, err.Message, err.StackTrace);\r\n            }\r\n        }\r\n    }\r\n}\r\n");
      return GenerationEnvironment.ToString();
    }

    #region Private helpers

    private IEnumerable<string> FENamespaces
    {
      get
      {
        return FEAlternatives.SelectMany(feAlternative => feAlternative.FEInfos,
                                         (feAlternative, feInfo) => feInfo.FENamespace)
          .Distinct();
      }
    }

    #endregion
  }
}
