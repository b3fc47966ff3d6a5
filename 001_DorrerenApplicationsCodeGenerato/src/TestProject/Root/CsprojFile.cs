namespace Dorreren.Applications.CodeGenerator.TestProject.Root
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;

  /// <summary>
  /// Test project file generator, written after the application project's CsprojFile: the same
  /// references, plus NUnit and the application project.
  /// </summary>
  [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class CsprojFile : TestProjectTemplate
  {
    public IEnumerable<BaseFileTemplate> Files { get; set; }

    public IEnumerable<string> FEAssemblyReferences { get; set; }

    public string ApplicationProjectAssemblyName { get; set; }

    public override string TransformText()
    {
      Write("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Project DefaultTargets=\"Build\" xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\" ToolsVersion=\"4.0\">\r\n  <PropertyGroup>\r\n    <Configuration Condition=\" '$(Configuration)' == '' \">Debug</Configuration>\r\n    <Platform Condition=\" '$(Platform)' == '' \">AnyCPU</Platform>\r\n    <ProjectGuid>{");
      Write(ToStringHelper.ToStringWithCulture(ProjectGuid));
      Write("}</ProjectGuid>\r\n    <OutputType>Library</OutputType>\r\n    <AppDesignerFolder>Properties</AppDesignerFolder>\r\n    <RootNamespace>");
      Write(ToStringHelper.ToStringWithCulture(RootNamespace));
      Write("</RootNamespace>\r\n    <AssemblyName>");
      Write(ToStringHelper.ToStringWithCulture(AssemblyName));
      Write("</AssemblyName>\r\n    <TargetFrameworkVersion>v4.8</TargetFrameworkVersion>\r\n    <SignAssembly>true</SignAssembly>\r\n    <AssemblyOriginatorKeyFile>..\\..\\SyteVo.snk</AssemblyOriginatorKeyFile>\r\n  </PropertyGroup>\r\n  <PropertyGroup Condition=\" '$(Configuration)|$(Platform)' == 'Debug|AnyCPU' \">\r\n    <DebugSymbols>true</DebugSymbols>\r\n    <DebugType>full</DebugType>\r\n    <Optimize>false</Optimize>\r\n    <OutputPath>bin\\Debug\\</OutputPath>\r\n    <DefineConstants>DEBUG;TRACE</DefineConstants>\r\n  </PropertyGroup>\r\n  <PropertyGroup Condition=\" '$(Configuration)|$(Platform)' == 'Release|AnyCPU' \">\r\n    <DebugType>pdbonly</DebugType>\r\n    <Optimize>true</Optimize>\r\n    <OutputPath>bin\\Release\\</OutputPath>\r\n    <DefineConstants>TRACE</DefineConstants>\r\n  </PropertyGroup>\r\n  <ItemGroup>\r\n    <Reference Include=\"nunit.framework\" />\r\n    <Reference Include=\"Dorreren.Applications.Interfaces.V1_0_0\">\r\n      <SpecificVersion>False</SpecificVersion>\r\n      <HintPath>..\\..\\..\\bin\\Current\\Main\\Dorreren.Applications.Interfaces.V1_0_0.dll</HintPath>\r\n    </Reference>\r\n    <Reference Include=\"Nessy.FE\">\r\n      <SpecificVersion>False</SpecificVersion>\r\n      <HintPath>..\\..\\..\\bin\\Current\\Main\\Nessy.FE.dll</HintPath>\r\n    </Reference>\r\n    <Reference Include=\"PresentationCore\" />\r\n    <Reference Include=\"PresentationFramework\" />\r\n    <Reference Include=\"System\" />\r\n    <Reference Include=\"WindowsBase\" />\r\n");
      foreach (var assemblyRef in FEAssemblyReferences)
      {
        Write("    <Reference Include=\"");
        Write(ToStringHelper.ToStringWithCulture(assemblyRef));
        Write("\">\r\n      <SpecificVersion>False</SpecificVersion>\r\n      <HintPath>..\\..\\..\\bin\\Current\\Main\\FunctionElements\\General\\");
        Write(ToStringHelper.ToStringWithCulture(assemblyRef));
        Write(".dll</HintPath>\r\n    </Reference>\r\n");
      }
      Write("  </ItemGroup>\r\n  <ItemGroup>\r\n    <Compile Include=\"..\\..\\CommonAssemblyInfo.cs\">\r\n      <Link>CommonAssemblyInfo.cs</Link>\r\n    </Compile>\r\n");
      foreach (var f in Files)
      {
        Write("    <Compile Include=\"");
        Write(ToStringHelper.ToStringWithCulture(f.RelativePath));
        Write("\" />\r\n");
      }
      Write("  </ItemGroup>\r\n  <ItemGroup>\r\n    <ProjectReference Include=\"..\\");
      Write(ToStringHelper.ToStringWithCulture(ApplicationProjectAssemblyName));
      Write("\\");
      Write(ToStringHelper.ToStringWithCulture(ApplicationProjectAssemblyName));
      Write(".csproj\">\r\n      <Name>");
      Write(ToStringHelper.ToStringWithCulture(ApplicationProjectAssemblyName));
      Write("</Name>\r\n    </ProjectReference>\r\n  </ItemGroup>\r\n  <Import Project=\"$(MSBuildBinPath)\\Microsoft.CSharp.targets\" />\r\n</Project>\r\n");
      return GenerationEnvironment.ToString();
    }
  }
}
