namespace Dorreren.Applications.CodeGenerator.TestProject.Root.Properties
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// Test project assembly info file generator.
    /// </summary>
    [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class AssemblyInfo : TestProjectTemplate
    {

      #region Public methods

      public override string TransformText()
      {
          Write("using System.Reflection;\r\nusing System.Runtime.InteropServices;\r\n\r\n[assembly : AssemblyTitle(\"");
          Write(ToStringHelper.ToStringWithCulture(ApplicationName));
          Write(".Tests\")]\r\n[assembly : AssemblyDescription(\"\")]\r\n[assembly : AssemblyConfiguration(\"\")]\r\n[assembly : AssemblyCulture(\"\")]\r\n\r\n[assembly : ComVisible(false)]\r\n[assembly : Guid(\"");
          Write(ToStringHelper.ToStringWithCulture(ProjectGuid));
          Write("\")]");

          return GenerationEnvironment.ToString();
      }

      #endregion

    }
}
