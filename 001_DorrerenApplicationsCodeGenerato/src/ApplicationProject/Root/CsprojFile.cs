namespace Dorreren.Applications.CodeGenerator.ApplicationProject.Root {
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.Applications.CodeGenerator.ApplicationProject.Root.UI;
using System.CodeDom.Compiler;

/// <summary>
/// Class to produce the template output
/// </summary>

#line 1 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
public class CsprojFile : AppProjectTemplate
{

#line hidden
    /// <summary>
    /// Create the template output
    /// </summary>
    public override string TransformText()
    {
        this.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Project DefaultTargets=\"Build\" xmlns=\"http:" +
                "//schemas.microsoft.com/developer/msbuild/2003\" ToolsVersion=\"4.0\">\r\n  <PropertyGrou" +
                "p>\r\n    <Configuration Condition=\" \'$(Configuration)\' == \'\' \">Debug</Configuration>\r\n" +
                "    <Platform Condition=\" \'$(Platform)\' == \'\' \">AnyCPU</Platform>\r\n    <ProductVersion>" +
                "8.0.50727</ProductVersion>\r\n    <SchemaVersion>2.0</SchemaVersion>\r\n    <ProjectGuid>{" +
                "");
        
        #line 14 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ProjectGuid));
        
        #line default
        #line hidden
        this.Write("}</ProjectGuid>\r\n    <OutputType>Library</OutputType>\r\n    <AppDesignerFolder>Proper" +
                "ties</AppDesignerFolder>\r\n    <RootNamespace>");
        
        #line 17 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(RootNamespace));
        
        #line default
        #line hidden
        this.Write("</RootNamespace>\r\n    <AssemblyName>");
        
        #line 18 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(AssemblyName));
        
        #line default
        #line hidden
        this.Write("</AssemblyName>\r\n    <TargetFrameworkVersion>v4.8</TargetFrameworkVersion>\r\n    <FileUp" +
                "gradeFlags>\r\n    </FileUpgradeFlags>\r\n    <OldToolsVersion>2.0</OldToolsVersion>\r\n   " +
                " <UpgradeBackupLocation />\r\n    <TargetFrameworkProfile />\r\n    <IsWebBootstrapper>fal" +
                "se</IsWebBootstrapper>\r\n    <SignAssembly>true</SignAssembly>\r\n    <AssemblyOriginator" +
                "KeyFile>..\\..\\SyteVo.snk</AssemblyOriginatorKeyFile>\r\n    <PublishUrl>publish\\</Publi" +
                "shUrl>\r\n    <Install>true</Install>\r\n    <InstallFrom>Disk</InstallFrom>\r\n    <UpdateEn" +
                "abled>false</UpdateEnabled>\r\n    <UpdateMode>Foreground</UpdateMode>\r\n    <UpdateInter" +
                "val>7</UpdateInterval>\r\n    <UpdateIntervalUnits>Days</UpdateIntervalUnits>\r\n    <Upda" +
                "tePeriodically>false</UpdatePeriodically>\r\n    <UpdateRequired>false</UpdateRequired>\r" +
                "\n    <MapFileExtensions>true</MapFileExtensions>\r\n    <ApplicationRevision>0</Applica" +
                "tionRevision>\r\n    <ApplicationVersion>1.0.0.%2a</ApplicationVersion>\r\n    <UseApplicati" +
                "onTrust>false</UseApplicationTrust>\r\n    <BootstrapperEnabled>true</BootstrapperEnabled" +
                ">\r\n  </PropertyGroup>\r\n  <PropertyGroup Condition=\" \'$(Configuration)|$(Platform)\' == \'" +
                "Debug|AnyCPU\' \">\r\n    <DebugSymbols>true</DebugSymbols>\r\n    <DebugType>full</DebugType" +
                ">\r\n    <Optimize>false</Optimize>\r\n    <OutputPath>..\\..\\..\\bin\\Current\\Main\\Nessy.Ap" +
                "plications\\");
        
        #line 49 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ApplicationName));
        
        #line default
        #line hidden
        this.Write("\\</OutputPath>\r\n    <DefineConstants>DEBUG;TRACE</DefineConstants>\r\n    <ErrorReport>p" +
                "rompt</ErrorReport>\r\n    <WarningLevel>4</WarningLevel>\r\n    <CodeAnalysisRuleSet>AllR" +
                "ules.ruleset</CodeAnalysisRuleSet>\r\n    <NoWarn>1591</NoWarn>\r\n    <DocumentationFile>" +
                "\r\n    </DocumentationFile>\r\n  </PropertyGroup>\r\n  <PropertyGroup Condition=\" \'$(Configur" +
                "ation)|$(Platform)\' == \'Release|AnyCPU\' \">\r\n    <DebugType>pdbonly</DebugType>\r\n    <Opt" +
                "imize>true</Optimize>\r\n    <OutputPath>..\\..\\..\\bin\\Current\\Main\\Nessy.Applications\\");
        
        #line 69 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ApplicationName));
        
        #line default
        #line hidden
        this.Write("\\</OutputPath>\r\n    <DefineConstants>TRACE</DefineConstants>\r\n    <ErrorReport>promp" +
                "t</ErrorReport>\r\n    <WarningLevel>4</WarningLevel>\r\n    <CodeAnalysisRuleSet>AllRule" +
                "s.ruleset</CodeAnalysisRuleSet>\r\n    <NoWarn>1591</NoWarn>\r\n    <DocumentationFile>\r\n  " +
                "  </DocumentationFile>\r\n  </PropertyGroup>\r\n  <ItemGroup>\r\n    <Reference Include=\"No" +
                "rvatec.Nessy.Misc.Utils\">\r\n      <HintPath>..\\..\\..\\bin\\Current\\Lib\\Nessy.Misc\\Nessy.Utils\\No" +
                "rvatec.Nessy.Misc.Utils.dll</HintPath>\r\n    </Reference>\r\n    <Reference Include=\"Nessy.FE.Gene" +
                "ricUI, Version=1.0.0.0, Culture=neutral, PublicKeyToken=4c4b9b911c7037d1, processorArchit" +
                "ecture=MSIL\">\r\n      <SpecificVersion>False</SpecificVersion>\r\n      <HintPath>..\\..\\" +
                "..\\bin\\Current\\Main\\FunctionElements\\General\\Nessy.FE.GenericUI.dll</HintPath>\r\n    <" +
                "/Reference>\r\n    <Reference Include=\"Dorreren.Applications.Interfaces.V1_0_0, Version=1.0.0.16, Cu" +
                "lture=neutral, PublicKeyToken=85991e50a5d2d80a, processorArchitecture=MSIL\">\r\n      <Spec" +
                "ificVersion>False</SpecificVersion>\r\n      <HintPath>..\\..\\..\\bin\\Current\\Main\\Dorreren.A" +
                "pplications.Interfaces.V1_0_0.dll</HintPath>\r\n    </Reference>\r\n    <Reference Include=\"Presen" +
                "tationCore\" />\r\n    <Reference Include=\"PresentationFramework\" />\r\n    <Reference Inclu" +
                "de=\"Nessy.FE\">\r\n      <SpecificVersion>False</SpecificVersion>\r\n      <HintPath>..\\..\\.." +
                "\\bin\\Current\\Main\\Nessy.FE.dll</HintPath>\r\n    </Reference>\r\n    <Reference Include=\"" +
                "System\" />\r\n    <Reference Include=\"WindowsBase\" />\r\n");
        
        #line 96 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
     foreach (string assemblyRef in FEAssemblyReferences) { 
        
        #line default
        #line hidden
        this.Write("    <Reference Include=\"");
        
        #line 97 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(assemblyRef));
        
        #line default
        #line hidden
        this.Write("\">\r\n      <SpecificVersion>False</SpecificVersion>\r\n      <HintPath>..\\..\\..\\bin\\Cu" +
                "rrent\\Main\\FunctionElements\\General\\");
        
        #line 99 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(assemblyRef));
        
        #line default
        #line hidden
        this.Write(".dll</HintPath>\r\n    </Reference>\r\n");
        
        #line 101 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
}
        
        #line default
        #line hidden
        this.Write("  </ItemGroup>\r\n  <ItemGroup>\r\n    <Compile Include=\"..\\..\\CommonAssemblyInfo.cs\">\r\n " +
                "     <Link>CommonAssemblyInfo.cs</Link>\r\n    </Compile>\r\n    <Compile Include=\"..\\..\\Co" +
                "mmonLibAssemblyVersion.cs\">\r\n      <Link>CommonLibAssemblyVersion.cs</Link>\r\n    </Comp" +
                "ile>\r\n");
        
        #line 111 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
     foreach (BaseFileTemplate f in FilesToAdd) { 
        
        #line default
        #line hidden
        this.Write("    <Compile Include=\"");
        
        #line 112 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(f.RelativePath));
        
        #line default
        #line hidden
        this.Write("\" />\r\n");
        
        #line 113 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
}
        
        #line default
        #line hidden
        this.Write("    <Compile Include=\"");
        
        #line 114 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(UIImplFile.RelativePath));
        
        #line default
        #line hidden
        this.Write("\">\r\n      <DependentUpon>");
        
        #line 115 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(UIXamlFile.FileName));
        
        #line default
        #line hidden
        this.Write("</DependentUpon>\r\n    </Compile>\r\n  </ItemGroup>\r\n  <ItemGroup>\r\n    <BootstrapperP" +
                "ackage Include=\"Microsoft.Net.Client.3.5\">\r\n      <Visible>False</Visible>\r\n      <Pro" +
                "ductName>.NET Framework 3.5 SP1 Client Profile</ProductName>\r\n      <Install>false</I" +
                "nstall>\r\n    </BootstrapperPackage>\r\n    <BootstrapperPackage Include=\"Microsoft.Net.Fr" +
                "amework.3.5.SP1\">\r\n      <Visible>False</Visible>\r\n      <ProductName>.NET Framework 3" +
                ".5 SP1</ProductName>\r\n      <Install>true</Install>\r\n    </BootstrapperPackage>\r\n    <B" +
                "ootstrapperPackage Include=\"Microsoft.Windows.Installer.3.1\">\r\n      <Visible>False</V" +
                "isible>\r\n      <ProductName>Windows Installer 3.1</ProductName>\r\n      <Install>true</I" +
                "nstall>\r\n    </BootstrapperPackage>\r\n  </ItemGroup>\r\n  <ItemGroup>\r\n    <Content Includ" +
                "e=\"");
        
        #line 139 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture( AssemblyName ));
        
        #line default
        #line hidden
        this.Write(".xml\">\r\n      <SubType>Designer</SubType>\r\n      <CopyToOutputDirectory>PreserveNew" +
                "est</CopyToOutputDirectory>\r\n    </Content>\r\n  </ItemGroup>\r\n  <ItemGroup>\r\n    <Non" +
                "e Include=\"..\\..\\SyteVo.snk\">\r\n      <Link>SyteVo.snk</Link>\r\n    </None>\r\n  </I" +
                "temGroup>\r\n  <ItemGroup>\r\n    <Page Include=\"");
        
        #line 160 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(UIXamlFile.RelativePath));
        
        #line default
        #line hidden
        this.Write("\">\r\n      <SubType>Designer</SubType>\r\n      <Generator>MSBuild:Compile</Generator>" +
                "\r\n    </Page>\r\n  </ItemGroup>\r\n  <Import Project=\"$(MSBuildBinPath)\\Microsoft.CSharp.t" +
                "argets\" />\r\n  <PropertyGroup>\r\n    <PostBuildEvent>\r\n      set CustomAppDir=\"%25Progr" +
                "amData%25\\Example Vendor\\SyteVo Designer\\CustomMocApplications\\");
        
        #line 170 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"
        this.Write(this.ToStringHelper.ToStringWithCulture(ApplicationName));
        
        #line default
        #line hidden
        this.Write("\"\r\n      mkdir %25CustomAppDir%25\r\n      copy \"$(TargetDir)*.*\" %25CustomAppDir%25\r\n    " +
                "</PostBuildEvent>\r\n  </PropertyGroup>\r\n  <!-- To modify your build process, add your task" +
                " inside one of the targets below and uncomment it. \r\n      Other similar extension poin" +
                "ts exist, see Microsoft.Common.targets.\r\n<Target Name=\"BeforeBuild\">\r\n</Target>\r\n<Targe" +
                "t Name=\"AfterBuild\">\r\n</Target>\r\n-->\r\n</Project>\r\n");
        return this.GenerationEnvironment.ToString();
    }

    
    #line 188 "D:\LocalSource\Nessy.Applications\Src\Nessy.Applications.CodeGenerator\ApplicationProject\Root\CsprojFile.tt"

public IEnumerable<BaseFileTemplate> Files {get;set;}
public IEnumerable<string> FEAssemblyReferences {get;set;}

IEnumerable<BaseFileTemplate> FilesToAdd { get { return Files.Where(f => (f != UIXamlFile) && (f != UIImplFile)); }}
BaseFileTemplate UIXamlFile { get { return Files.OfType<INessyApplicationUIXaml>().First(); }}
BaseFileTemplate UIImplFile { get { return Files.OfType<INessyApplicationUIImpl>().First(); }}
    
    #line default
    #line hidden
}
}
