/*
 * Builds a fresh View for a requested ReportingView: a tree of ReportingData entries, each listing
 * the documentation types and options it covers and the text resource used for its caption.
 * CreateView picks one of three builders. Each builder first adds the Documentation root through
 * AddRootNodes, then adds chapters below the View.Nodes value that call returns, and adds
 * sub-chapters below the values returned for those chapters, so a parent must always be added
 * before its children. View1 and View2 share the BOM, diagnostics and project-settings chapters.
 * View1 groups station content by module kind and View2 by option, while UploadAndCompare has only
 * station chapters below an unchecked root.
 */
using Dorreren.Reporting.Properties;

namespace Dorreren.Reporting.BL
{
  /// <summary>
  /// The class keeps no fields, so nothing is cached or shared between calls. Each builder creates
  /// new ReportingData objects and a new View, and two CreateView calls never return the same tree.
  /// </summary>
  internal static class ViewManager
  {
    /// <summary>
    /// Adds the root with Checked true, then the BOM, diagnostics, project-settings and station
    /// chapters as siblings under it. Each helper receives the root's View.Nodes as the parent for
    /// its top chapter.
    /// </summary>
    private static View CreateView1()
    {
      var resultView = new View();
      // The second argument becomes the root's Checked value. Here it is true, while the
      // upload-and-compare view passes false.
      var documentationNodes = CreateDocumentationNodes(resultView, true);
      CreateBomNodes(resultView,  documentationNodes);
      CreateDiagnosticsNodes(resultView,  documentationNodes);
      CreateProjectSettingsNodes(resultView,  documentationNodes);
      CreateStationNodesForView1(resultView,  documentationNodes);
      return resultView;
    }
    /// <summary>
    /// Adds the Station chapter, then one child for each module kind (CPU, IO module, Gateway,
    /// SpeedRelay), a FlexiLink child and an errors child. Each module child lists the single
    /// DocumentationType it covers and every option offered for that kind, so the options for one
    /// module kind sit together in one chapter.
    /// </summary>
    private static void CreateStationNodesForView1(View view, View.Nodes documentationNodes)
    {
      //--------------------------------------
      // Station node -> optional
      var stationData = new ReportingData();
      stationData.IsDummyChapter = false;
      // The Station chapter is created with Enabled false and IsDummyChapter false, and it
      // supports only DetailView for the Station type. It is the parent of the chapters below it,
      // except for EFI.
      stationData.Enabled = false;
      stationData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.DetailView);
      stationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      stationData.TextResourceId = ResourceHelper.ResourceIds.cl0Configuration;
      // The View.Nodes returned here is kept as stationNodes and passed as the parent for each
      // following chapter in this method.
      var stationNodes = view.AddNodes(documentationNodes, stationData);
      //--------------------------------------
      // Cpu node -> optional
      var cpuData = new ReportingData();
      // Module-kind children are marked IsDummyChapter true, unlike the Station chapter above. The
      // EFI entry is the one child here left false.
      cpuData.IsDummyChapter = true;
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.RoutingConfiguration);
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.CommunicationConfiguration);      
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.OptionConfiguration);
      cpuData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);
      cpuData.TextResourceId = ResourceHelper.ResourceIds.cl0CPU;
      // The returned View.Nodes is discarded because nothing is added below the CPU chapter.
      view.AddNodes(stationNodes, cpuData);
      //--------------------------------------
      // IO Module node -> optional
      var ioModuleData = new ReportingData();
      ioModuleData.IsDummyChapter = true;
      ioModuleData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      ioModuleData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      ioModuleData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.CommunicationConfiguration);
      ioModuleData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.OptionConfiguration);
      ioModuleData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      ioModuleData.TextResourceId = ResourceHelper.ResourceIds.cl0IOModule;
      view.AddNodes(stationNodes, ioModuleData);
      //--------------------------------------
      // FlexiLink node -> optional
      var flexiLinkData = new ReportingData();
      flexiLinkData.IsDummyChapter = true;
      flexiLinkData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.FieldBusConfiguration);
      // FlexiLink claims the Station type rather than a module type, with FieldBusConfiguration as
      // its only option. The other two views use the same setup for this chapter, and
      // UploadAndCompare omits it.
      flexiLinkData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      flexiLinkData.TextResourceId = ResourceHelper.ResourceIds.cl0FlexiLink;
      view.AddNodes(stationNodes, flexiLinkData);
      //--------------------------------------
      // EFI node -> optional
      var efiData = new ReportingData();
      efiData.IsDummyChapter = false;
      efiData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      efiData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      efiData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      efiData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.CommunicationConfiguration);
      efiData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.OptionConfiguration);
      efiData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      efiData.TextResourceId = ResourceHelper.ResourceIds.cl0EFI;
      // Unlike the other chapters, EFI is added with two separate parents: the Documentation
      // root's ReportingNode and the Station chapter's ReportingUINode, instead of one View.Nodes
      // pair. Moving this chapter means changing both arguments.
      view.AddNodes(documentationNodes.ReportingNode, stationNodes.ReportingUINode, efiData);
      //--------------------------------------
      // Gateway node -> optional
      var gatewayData = new ReportingData();
      gatewayData.IsDummyChapter = true;
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.RoutingConfiguration);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.CommunicationConfiguration);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.OptionConfiguration);            
      gatewayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      gatewayData.TextResourceId = ResourceHelper.ResourceIds.cl0Gateway;
      view.AddNodes(stationNodes, gatewayData);
      //--------------------------------------
      // SpeedRelay node -> optional
      var speedRelayData = new ReportingData();
      speedRelayData.IsDummyChapter = true;
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.CommunicationConfiguration);
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.OptionConfiguration);
      speedRelayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      speedRelayData.TextResourceId = ResourceHelper.ResourceIds.cl0SpeedRelay;
      view.AddNodes(stationNodes, speedRelayData);
      //--------------------------------------
      // Station-Errors (optional) node
      var stationErrorsData = new ReportingData();
      // The errors chapter offers only GenericErrorTable, but it covers seven types: System,
      // Station, CpuModule, Gateway, IOModule, Efi and SpeedRelay. All three views build this
      // chapter with the same options and types.
      stationErrorsData.IsDummyChapter = true;
      stationErrorsData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.GenericErrorTable);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.System);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      stationErrorsData.TextResourceId = ResourceHelper.ResourceIds.cl0ConfigurationErrors;
      view.AddNodes(stationNodes, stationErrorsData);
    }

    /// <summary>
    /// Differs from CreateView1 only in the station builder it calls. The root, BOM, diagnostics
    /// and project-settings chapters are identical.
    /// </summary>
    private static View CreateView2()
    {
      var resultView = new View();
      var documentationNodes = CreateDocumentationNodes(resultView, true);
      CreateBomNodes(resultView,  documentationNodes);
      CreateDiagnosticsNodes(resultView,  documentationNodes);
      CreateProjectSettingsNodes(resultView,  documentationNodes);
      CreateStationNodesForView2(resultView,  documentationNodes);
      return resultView;
    }
    /// <summary>
    /// Groups station content by option rather than by module kind: every child below the Station
    /// chapter carries exactly one option. Most children list the five module types CpuModule,
    /// IOModule, Gateway, SpeedRelay and Efi. For example, the Logic chapter holds Logic for all
    /// five, where View1 spread Logic across separate CPU, IO, Gateway, SpeedRelay and EFI
    /// chapters.
    /// </summary>
    private static void CreateStationNodesForView2(View view, View.Nodes documentationNodes)
    {
      //--------------------------------------
      // Station node -> optional
      var stationData = new ReportingData();
      stationData.IsDummyChapter = false;
      stationData.Enabled = false;
      stationData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.DetailView);
      stationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      stationData.TextResourceId = ResourceHelper.ResourceIds.cl0Configuration;
      var stationNodes = view.AddNodes(documentationNodes, stationData);
      //--------------------------------------
      // General Information node -> non-optional
      var informationData = new ReportingData();
      informationData.IsDummyChapter = true;
      informationData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      informationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);      
      informationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      informationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      informationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      informationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      informationData.TextResourceId = ResourceHelper.ResourceIds.cl0GeneralInformation;
      view.AddNodes(stationNodes, informationData);      
      //--------------------------------------
      // Logic node -> non-optional
      var logicData = new ReportingData();
      logicData.IsDummyChapter = true;
      logicData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      logicData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);      
      logicData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      logicData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      logicData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      logicData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      logicData.TextResourceId = ResourceHelper.ResourceIds.cl0Logic;
      view.AddNodes(stationNodes, logicData);
      //--------------------------------------
      // IO Module node -> non-optional
      var ioModuleData = new ReportingData();
      // Same cl0IOModule caption as View1's IO chapter, but the content differs. Here it holds
      // only IOReferenceName and covers all five module types, not just IOModule.
      ioModuleData.IsDummyChapter = true;
      ioModuleData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);      
      ioModuleData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);      
      ioModuleData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      ioModuleData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      ioModuleData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      ioModuleData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      ioModuleData.TextResourceId = ResourceHelper.ResourceIds.cl0IOModule;
      view.AddNodes(stationNodes, ioModuleData);
      //--------------------------------------
      // Routing node -> non-optional
      var routingData = new ReportingData();
      // Routing covers only CpuModule and Gateway. This matches View1, where RoutingConfiguration
      // appears only on the CPU and Gateway chapters.
      routingData.IsDummyChapter = true;
      routingData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.RoutingConfiguration);      
      routingData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);      
      routingData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      routingData.TextResourceId = ResourceHelper.ResourceIds.cl0Routing;
      view.AddNodes(stationNodes, routingData);      
      //--------------------------------------
      // FlexiLink node -> optional
      var flexiLinkData = new ReportingData();
      flexiLinkData.IsDummyChapter = true;
      flexiLinkData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.FieldBusConfiguration);
      flexiLinkData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      flexiLinkData.TextResourceId = ResourceHelper.ResourceIds.cl0FlexiLink;
      // FlexiLink is the one chapter set up the same way in View1 and View2. It sits under the
      // Station chapter in both.
      view.AddNodes(stationNodes, flexiLinkData);
      //--------------------------------------
      // Option configuration node -> non-optional
      var gatewayData = new ReportingData();
      // Despite the variable name gatewayData, this entry is the Option configuration chapter: it
      // carries OptionConfiguration with the cl0OptionConfiguration caption for the five module
      // types.
      gatewayData.IsDummyChapter = true;
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.OptionConfiguration);
      gatewayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);      
      gatewayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      gatewayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      gatewayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      gatewayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      gatewayData.TextResourceId = ResourceHelper.ResourceIds.cl0OptionConfiguration;
      view.AddNodes(stationNodes, gatewayData);      
      //--------------------------------------
      // Station-Errors (optional) node
      var stationErrorsData = new ReportingData();
      stationErrorsData.IsDummyChapter = true;
      stationErrorsData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.GenericErrorTable);      
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.System);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      stationErrorsData.TextResourceId = ResourceHelper.ResourceIds.cl0ConfigurationErrors;
      // Here the errors chapter is added before EFI, whereas in View1 it comes last among the
      // station children.
      view.AddNodes(stationNodes, stationErrorsData);     
      //--------------------------------------
      // EFI node -> non-optional
      var efiData = new ReportingData();
      // As in View1, EFI keeps IsDummyChapter false. Here it holds only
      // CommunicationConfiguration, for all five module types rather than Efi alone.
      efiData.IsDummyChapter = false;
      efiData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.CommunicationConfiguration);      
      efiData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);      
      efiData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      efiData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      efiData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      efiData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      efiData.TextResourceId = ResourceHelper.ResourceIds.cl0EFI;
      // Uses the same split-parent call as View1: the Documentation root's ReportingNode and the
      // Station chapter's ReportingUINode.
      view.AddNodes(documentationNodes.ReportingNode, stationNodes.ReportingUINode, efiData);      
    }

    /// <summary>
    /// Builds a smaller tree. The root is added with Checked false, and no BOM, diagnostics or
    /// project-settings chapters are created, only the station chapters.
    /// </summary>
    private static View CreateUploadAndCompareView()
    {
      var resultView = new View();
      var documentationNodes = CreateDocumentationNodes(resultView, false);
      CreateStationNodesForUploadAndCompareView(resultView,  documentationNodes);
      return resultView;
    }
    /// <summary>
    /// Follows View1's layout by module kind, but with no FlexiLink or EFI chapter and fewer
    /// options. CPU drops CommunicationConfiguration and OptionConfiguration. IO module keeps only
    /// Logic and IOReferenceName. Gateway drops CommunicationConfiguration but keeps
    /// OptionConfiguration. SpeedRelay keeps ModuleSummary, Logic and IOReferenceName.
    /// </summary>
    private static void CreateStationNodesForUploadAndCompareView(View view, View.Nodes documentationNodes)
    {
      //--------------------------------------
      // Station node -> optional
      var stationData = new ReportingData();
      stationData.IsDummyChapter = false;
      stationData.Enabled = false;
      stationData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.DetailView);
      stationData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      stationData.TextResourceId = ResourceHelper.ResourceIds.cl0Configuration;
      var stationNodes = view.AddNodes(documentationNodes, stationData);
      //--------------------------------------
      // Cpu node -> optional
      var cpuData = new ReportingData();
      cpuData.IsDummyChapter = true;
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      cpuData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.RoutingConfiguration);
      cpuData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);
      cpuData.TextResourceId = ResourceHelper.ResourceIds.cl0CPU;
      view.AddNodes(stationNodes, cpuData);
      //--------------------------------------
      // IO Module node -> optional
      var ioModuleData = new ReportingData();
      ioModuleData.IsDummyChapter = true;
      ioModuleData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      ioModuleData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      ioModuleData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      ioModuleData.TextResourceId = ResourceHelper.ResourceIds.cl0IOModule;
      view.AddNodes(stationNodes, ioModuleData);
      //--------------------------------------
      // Gateway node -> optional
      var gatewayData = new ReportingData();
      gatewayData.IsDummyChapter = true;
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.RoutingConfiguration);
      // OptionConfiguration stays on the Gateway chapter in this view, although it is removed from
      // the CPU, IO module and SpeedRelay chapters.
      gatewayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.OptionConfiguration);
      gatewayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      gatewayData.TextResourceId = ResourceHelper.ResourceIds.cl0Gateway;
      view.AddNodes(stationNodes, gatewayData);
      //--------------------------------------
      // SpeedRelay node -> optional
      var speedRelayData = new ReportingData();
      speedRelayData.IsDummyChapter = true;
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.ModuleSummary);
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.Logic);
      speedRelayData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.IOReferenceName);
      speedRelayData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      speedRelayData.TextResourceId = ResourceHelper.ResourceIds.cl0SpeedRelay;
      view.AddNodes(stationNodes, speedRelayData);
      //--------------------------------------
      // Station-Errors (optional) node
      var stationErrorsData = new ReportingData();
      stationErrorsData.IsDummyChapter = true;
      stationErrorsData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.GenericErrorTable);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.System);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Station);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.CpuModule);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Gateway);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.IOModule);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Efi);
      stationErrorsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.SpeedRelay);
      stationErrorsData.TextResourceId = ResourceHelper.ResourceIds.cl0ConfigurationErrors;
      // The errors chapter matches the other two views. It is the last child added under the
      // Station chapter here.
      view.AddNodes(stationNodes, stationErrorsData);      
    }     
 
    /// <summary>
    /// Maps each known ReportingView value to its builder and returns a new View on every call. Any
    /// other value reaches the default branch and returns null, so callers must check the result
    /// before using it.
    /// </summary>
    public static View CreateView(Dorreren.Reporting.Interfaces.ReportingView view)
    {
      switch (view)
      {
        case Interfaces.ReportingView.View1:
          return CreateView1();
        case Interfaces.ReportingView.View2:
          return CreateView2();
        case Interfaces.ReportingView.UploadAndCompare:
          return CreateUploadAndCompareView();
        default:
          // Reached for any value other than View1, View2 or UploadAndCompare. No exception is
          // raised.
          return null;
      }
    }

    # region Bom and Diagnostics nodes

    /// <summary>
    /// Adds the BOM chapter under the given parent, then one TreeView sub-chapter below it. Both
    /// entries cover only the Bom type and keep IsDummyChapter false.
    /// </summary>
    private static void CreateBomNodes(View view, View.Nodes documentationNodes)
    {
      //--------------------------------------
      // Bom node -> optional
      var bomData = new ReportingData();
      bomData.IsDummyChapter = false;
      bomData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.DetailView);
      bomData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Bom);
      bomData.TextResourceId = ResourceHelper.ResourceIds.cl0Bom;
      var bomNodes = view.AddNodes(documentationNodes, bomData);
      //--------------------------------------
      // TreeView node -> optional
      var treeViewData = new ReportingData();
      treeViewData.IsDummyChapter = false;
      treeViewData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.TreeView);
      treeViewData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Bom);
      // The sub-chapter's option is TreeView, but its caption comes from cl0DetailView. Changing
      // either one does not change the other.
      treeViewData.TextResourceId = ResourceHelper.ResourceIds.cl0DetailView;
      view.AddNodes(bomNodes, treeViewData);
    }

    /// <summary>
    /// Adds the Diagnostics chapter with DetailView, then a module-diagnostics entry below it. Only
    /// the second call uses AddOnlyReportingNodes.
    /// </summary>
    private static void CreateDiagnosticsNodes(View view, View.Nodes documentationNodes)
    {
      //--------------------------------------
      // Diagnostics node -> optional
      var diagnosticsData = new ReportingData();
      diagnosticsData.IsDummyChapter = false;
      diagnosticsData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.DetailView);
      diagnosticsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.Diagnostics);
      diagnosticsData.TextResourceId = ResourceHelper.ResourceIds.cl0Diagnostics;
      var diagnosticsNodes = view.AddNodes(documentationNodes, diagnosticsData);
      //--------------------------------------
      // module diagnostics node -> optional
      var moduleDiagnosticsData = new ReportingData();
      moduleDiagnosticsData.IsDummyChapter = false;
      // OnlyVisibleWhenOnline is set to true on this entry and on no other entry in these views.
      moduleDiagnosticsData.OnlyVisibleWhenOnline = true;
      moduleDiagnosticsData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.DetailView);
      moduleDiagnosticsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.ModuleDiagnostics);
      moduleDiagnosticsData.TextResourceId = ResourceHelper.ResourceIds.cl0ModuleSummary;
      // Only the Diagnostics chapter's ReportingNode is passed as the parent, not the View.Nodes
      // pair, and it goes through AddOnlyReportingNodes rather than AddNodes. Its caption uses
      // cl0ModuleSummary although its type is ModuleDiagnostics.
      view.AddOnlyReportingNodes(diagnosticsNodes.ReportingNode, moduleDiagnosticsData);      
    }

    #endregion

    #region Project settings and Documentation nodes

    /// <summary>
    /// Creates the single root entry. No options or types are added to it, and Checked is set from
    /// the argument; no other entry in these views sets Checked. Every builder calls this first,
    /// because its return value is the parent passed to all the other helpers.
    /// </summary>
    private static View.Nodes CreateDocumentationNodes(View view, bool initiallyChecked)
    {
      var documentationData = new ReportingData { Checked = initiallyChecked, IsDummyChapter = false};
      documentationData.TextResourceId = ResourceHelper.ResourceIds.cl0Documentation;
      // AddRootNodes is the only call here that creates an entry without a parent. Its View.Nodes
      // result is returned unchanged to the builder.
      return view.AddRootNodes(documentationData);     
    }

    /// <summary>
    /// Adds the project-settings chapter (DetailView, caption cl0ProjectAbstract) and a notes-table
    /// sub-chapter below it. Both cover only the ProjectSettings type.
    /// </summary>
    private static void CreateProjectSettingsNodes(View view, View.Nodes documentationNodes)
    {      
      //--------------------------------------
      // Project settings node -> optional
      var projectSettingsData = new ReportingData();
      projectSettingsData.IsDummyChapter = false;
      projectSettingsData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.DetailView);
      projectSettingsData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.ProjectSettings);
      projectSettingsData.TextResourceId = ResourceHelper.ResourceIds.cl0ProjectAbstract;
      // projectSendingNodes is the project-settings chapter's View.Nodes and is used only as the
      // parent of the notes-table entry.
      var projectSendingNodes = view.AddNodes(documentationNodes, projectSettingsData);
      //--------------------------------------
      // NotesTable node -> optional
      var notesTableData = new ReportingData();
      notesTableData.IsDummyChapter = false;
      notesTableData.SupportedOptions.Add(FSInterfaces.V1.Report.DocumentationOption.NoteTable);
      notesTableData.SupportedTypes.Add(FSInterfaces.V1.Report.DocumentationType.ProjectSettings);
      notesTableData.TextResourceId = ResourceHelper.ResourceIds.cl0ProjectNotes;
      // The NoteTable option is used only in this entry. Its caption resource is cl0ProjectNotes.
      view.AddNodes(projectSendingNodes, notesTableData);
    }

    #endregion

  }


}
