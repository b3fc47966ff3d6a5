namespace Dorreren.Applications.CodeGenerator.TestProject.Root
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Class to produce the unit tests that check the FE IDs of the streams class.
    /// </summary>
    [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class StreamsTestFixture : TestProjectTemplate
    {
        public string ClassName { get; set; }

        public string SutClassName { get; set; }

        public IEnumerable<FEInfo> FEInfos { get; set; }

        public override string TransformText()
        {
            Write("using NUnit.Framework;\r\n\r\n");
            foreach (var feNamespace in FENamespaces)
            {
                Write("using ");
                Write(ToStringHelper.ToStringWithCulture(feNamespace));
                Write(";\r\n");
            }

            Write("\r\nnamespace ");
            Write(ToStringHelper.ToStringWithCulture(RootNamespace));
            Write("\r\n{\r\n    [TestFixture(Description = \"The tests here ensure that the FE IDs that are specified in ");
            Write(ToStringHelper.ToStringWithCulture(SutClassName));
            Write(" are the same as in the FEs.\")]\r\n    public class ");
            Write(ToStringHelper.ToStringWithCulture(ClassName));
            Write("\r\n    {\r\n");

            var testedProperties = new HashSet<string>();
            foreach (var feInfo in FEInfos)
            {
                var headerDataProperty = feInfo.FEHeaderDataProperty;
                if (testedProperties.Contains(headerDataProperty))
                    continue;

                testedProperties.Add(headerDataProperty);
                Write("        [Test]\r\n        public void ");
                Write(ToStringHelper.ToStringWithCulture(headerDataProperty));
                Write("_is_correct()\r\n        {\r\n            Assert.That(");
                Write(ToStringHelper.ToStringWithCulture(SutClassName));
                Write(".");
                Write(ToStringHelper.ToStringWithCulture(headerDataProperty));
                Write(", Is.EqualTo(");
                Write(ToStringHelper.ToStringWithCulture(feInfo.FETypeName));
                Write(".Info.FEIdentifier));\r\n        }\r\n\r\n");
            }

            Write("    }\r\n}\r\n");
            return GenerationEnvironment.ToString();
        }

        #region Private helpers

        private IEnumerable<string> FENamespaces
        {
            get
            { 
                return FEInfos.Select(feInfo => feInfo.FENamespace).Distinct();
            }
        }

        #endregion
    }
}
