using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.Applications.CodeGenerator.TestProject.Root
{
	[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
	public class ApplicationTestFixture : TestProjectTemplate
	{
		/// <summary>
		/// Create the template output
		/// </summary>
		public override string TransformText()
		{
			this.Write("using System;\r\n\r\nusing NUnit.Framework;\r\n\r\nusing Dorreren.Applications.Interface" +
					"s.V1_0_0;\r\nusing ");
			this.Write(this.ToStringHelper.ToStringWithCulture(ApplicationProjectRootNamespace));
			this.Write(";\r\n\r\nusing Dorreren.FE.Data;\r\nusing Dorreren.FE.Interfaces;\r\nusing NessyFE.FullFeature" +
					";\r\n");

 foreach (string feNamespace in FENamespaces) 
{ 
			this.Write("using ");
			this.Write(this.ToStringHelper.ToStringWithCulture(feNamespace));
			this.Write(";\r\n");
 } 
			this.Write("\r\nnamespace ");
			this.Write(this.ToStringHelper.ToStringWithCulture(RootNamespace));
			this.Write("\r\n{\r\n    [TestFixture(Description = \"This is an auto generated test fixture that c" +
					"hecks that the Nessy Application supports any FE combination that\'s possible.\")" +
					"]\r\n    [RequiresSTA]\r\n    public class ");
			this.Write(this.ToStringHelper.ToStringWithCulture(ClassName));
			this.Write("\r\n    {\r\n        private ");
			this.Write(this.ToStringHelper.ToStringWithCulture(SutClassName));
			this.Write(" _sut;\r\n\r\n        [SetUp]\r\n        public void SetUp()\r\n        {\r\n            " +
					"_sut = new ");
			this.Write(this.ToStringHelper.ToStringWithCulture(SutClassName));
			this.Write("();\r\n        }\r\n\r\n");

  foreach (FEAlternative feAlternative in FEAlternatives) { 

			var canBeBoundToStreamTestFunction = new ApplicationCanBeBoundToStreamTestFunction 
											     { 
												     AlternativeNumber = feAlternative.AlternativeNumber, 
												     FormattedStream = feAlternative.FormattedStream, 
												     FETypeNames = feAlternative.FEInfos.Select(feInfo => feInfo.FETypeName).ToArray() 
											     };
			var generatedText = canBeBoundToStreamTestFunction.TransformText();
			this.WriteLine(generatedText);
 } 
			this.Write("\r\n        [Test]\r\n        public void SupportsNessyStream_returns_false_for_an_" +
					"invalid_stream()\r\n        {\r\n            var fes = new IFEBase[]\r\n              " +
					"        {\r\n                          new EFuftFE()\r\n                      };" +
					"\r\n            var nessyConfigStream = NessyConfigStream.WriteFEsToStream(fes);" +
					"\r\n            var nessyUIStream = DorrerenUIStream.WriteFEsToStream(fes);\r\n\r\n  " +
					"          bool actual = _sut.SupportsConfig(new DorrerenConfig(nessyConfigStream," +
					" nessyUIStream));\r\n            Assert.That(actual, Is.False);\r\n        }" +
					"\r\n    }\r\n}\r\n");
			return this.GenerationEnvironment.ToString();
		}

		/// <summary>
		/// The name for the test fixture.
		/// </summary>
		public string ClassName { get; set; }
		
		/// <summary>
		/// The name of the Nessy Application for the test fixture.
		/// </summary>
		public string SutClassName { get; set; }
		
		/// <summary>
		/// The root namespace for the Nessy Application in the test project.
		/// </summary>
		public string ApplicationProjectRootNamespace { get; set; }
		
		/// <summary>
		/// The FE combination alternatives to support.
		/// </summary>
		public IEnumerable<FEAlternative> FEAlternatives { get; set; }

		private IEnumerable<string> FENamespaces
		{
			get
            {
				return (
                           from feAlternative 
                           in FEAlternatives 
                           from feInfo 
                           in feAlternative.FEInfos 
                           select feInfo.FENamespace).Distinct();
			}
		}
	}
}
