using System.Collections.Generic;
using System.CodeDom.Compiler;
using BelteVex.FSReporting.Infrastructure.T4;

namespace Dorreren.Applications.CodeGenerator.TestProject.Root
{
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
	public class ApplicationCanBeBoundToStreamTestFunction : BaseT4CodeGen
	{
		/// <summary>
		/// Create the template output
		/// </summary>
		public override string TransformText()
		{
			this.Write("        [Test(Description = \r\n              \"Checks that the Nessy Application" +
					" supports the following FE stream: \" +\r\n              \"");
			this.Write(this.ToStringHelper.ToStringWithCulture(FormattedStream));
			this.Write(".\")]\r\n        public void SupportsNessyStream_returns_true_for_Stream");
			this.Write(this.ToStringHelper.ToStringWithCulture(AlternativeNumber));
			this.Write("()\r\n        {\r\n            var fes = new IFEBase[]\r\n                      " +
					"{\r\n");

						foreach (string feTypeName in FETypeNames) 
						{ 
			this.Write("                          new ");
			this.Write(this.ToStringHelper.ToStringWithCulture(feTypeName));
			this.Write("(),\r\n");
 } 
			this.Write("                      };\r\n            var nessyConfigStream = NessyConfigStre" +
					"am.WriteFEsToStream(fes);\r\n            var nessyUIStream = DorrerenUIStream.Write" +
					"FEsToStream(fes);\r\n\r\n            bool actual = _sut.SupportsConfig(new DorrerenCo" +
					"nfig(nessyConfigStream, nessyUIStream));\r\n            Assert.That(actual, Is.T" +
					"rue);\r\n        }\r\n");
			return this.GenerationEnvironment.ToString();
		}

		public int AlternativeNumber { get; set; }
		
		public string FormattedStream { get; set; }
		
		public IEnumerable<string> FETypeNames { get; set; }
	}
}
