// Start of the DTMs 034, 070 and 072 in the place of the FDT frame that loads them (not in the repository), with the
// real classes: the module catalog registered through the module manager (032), then the frame's calls in its
// order: the RK512 communication DTM, the head DTM below its RK512 channel, three module DTMs below the head's
// backplane; then the topology, the station's module list, each DTM's parameters and functions, the scan, connect,
// download, upload and disconnect through the RK512 channel, and the project saved and loaded back.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BelteVex.FSStation.Station.Fdt.ModuleList;
using FSInterfaces.V1.Dtm;
using FSInterfaces.V1.Station.Fdt.ModuleList;
using FSInterfaces.V1.Station.Fdt.Online;
using FSModuleManager;
using Jigfdt.Fdt100;
using CommDtm = Norvatec.CommDtm.RK512CommDtm.ModDtmMain;
using HeadDtm = FSHeadDtm.ModDtmMain;
using ModuleDtm = FSModuleDtm.ModDtmMain;
using Server = Norvatec.CommDtm.RK512CommServer.RK512CommServer;

namespace FSHeadDtm.Example
{
    public static class Program
    {
        private const string CommDeviceType = "RK512 Communication DTM";
        private const string ProjectFile = "project.xml";

        public static void Main()
        {
            // The setup registers the module plug-in; here the example's own catalog, for the time of the run.
            var catalog = new ModuleCatalog();
            ModuleManager.RegisterModuleTypes(catalog);
            try
            {
                Run();
            }
            finally
            {
                ModuleManager.UnregisterModuleTypes(catalog);
            }
        }

        private static Frame NewFrame()
        {
            var frame = new Frame { Log = Console.Out };
            frame.Register(() => new CommDtm(), CommDeviceType);
            frame.Register(() => new HeadDtm(), ModuleCatalog.Head);
            frame.Register(() => new ModuleDtm(), ModuleCatalog.Inputs, ModuleCatalog.Outputs);
            return frame;
        }

        private static void Run()
        {
            Console.WriteLine("== The frame adds the DTMs");
            var frame = NewFrame();
            string comm = frame.Add(null, CommDeviceType);
            // In the place of the communication DTM's configuration user interface: the line from the shipped file.
            var server = (Server)((CommDtm)frame[comm]).RK512CommServer;
            Console.WriteLine("  RK512Configuration.xml taken by the server: " + server.SetConfiguration(File.ReadAllText("RK512Configuration.xml")));
            string head = frame.Add(comm + "/RK512", ModuleCatalog.Head);
            string backplane = head + "/" + ModuleCatalog.Backplane;
            foreach (var module in new[] { ModuleCatalog.Inputs, ModuleCatalog.Outputs, ModuleCatalog.Inputs })
                frame.Add(backplane, module);
            Show(frame, comm, head);

            Console.WriteLine("== Functions (GetFunctions) and the user interfaces the frame would open");
            foreach (string tag in frame.SystemTags)
                ShowFunctions(tag, frame[tag]);

            // In the place of the station's user interface (not here): the station's online operations, which go from
            // the head DTM through the RK512 channel to the server.
            Console.WriteLine("== Online through the RK512 channel");
            var online = ((IHeadDtm)frame[head]).Station.QueryFdtInterface<IOnlineOperations>();
            online.OnlineOperationFinished += (sender, e) => Console.WriteLine("  station: {0} {1}", e.Type, e.Successfull ? "succeeded" : "failed");
            online.Connect();
            ShowFunctions(head, frame[head]);
            Console.WriteLine("  invoke scan: " + frame[head].InvokeFunctionRequest("scan-1", Frame.FunctionCall(200)));
            Console.WriteLine("  download request: " + ((IDtmOnlineParameter)frame[head]).DownloadRequest("download-1", string.Empty));
            Console.WriteLine("  upload request: " + ((IDtmOnlineParameter)frame[head]).UploadRequest("upload-1", string.Empty));
            online.Disconnect();
            Frame.Pump();

            Console.WriteLine("== Project saved to {0}, the frame closed, the project loaded into a new frame", ProjectFile);
            frame.Save(ProjectFile);
            frame.Close();
            frame = NewFrame();
            frame.Load(ProjectFile);
            Show(frame, comm, head);
            frame.Close();
        }

        /// <summary>The topology, the server's line, the station's module list and each DTM's FDT parameters.</summary>
        private static void Show(Frame frame, string comm, string head)
        {
            Console.WriteLine("-- Topology");
            frame.WriteTree();
            Console.WriteLine("-- Server configuration of {0}: {1}", comm, ((IDtmParameter)frame[comm]).GetParameters("CommunicationSettings"));
            var moduleList = (StationModuleList)((IHeadDtm)frame[head]).Station.QueryFdtInterface<IStationModuleList>();
            Console.WriteLine("-- Station's module list: head {0}; {1}: {2}", moduleList.HeadFdtName, ModuleCatalog.Backplane,
                string.Join(", ", moduleList.GetModules(ModuleCatalog.Backplane)));
            foreach (string tag in frame.SystemTags)
            {
                Console.WriteLine("-- Parameters of {0}", tag);
                Console.WriteLine(XElement.Parse(((IDtmParameter)frame[tag]).GetParameters("FDT")));
            }
        }

        private static void ShowFunctions(string tag, IDtm dtm)
        {
            foreach (var function in XElement.Parse(dtm.GetFunctions(string.Empty)).Descendants().Where(e => e.Attribute("functionId") != null))
            {
                int id = (int)function.Attribute("functionId");
                bool enabled = (string)function.Elements().Single().Attribute("enabled") == "1";
                string userInterface = (string)function.Attribute("hasGUI") == "true" || function.Name.LocalName == "StandardFunction"
                    ? "ActiveX " + ((IDtmActiveXInformation)dtm).GetActiveXProgId(Frame.FunctionCall(id)) : "no user interface";
                Console.WriteLine("  {0}: {1} \"{2}\" ({3}, {4})", tag, id, (string)function.Attribute("label"), enabled ? "enabled" : "disabled", userInterface);
            }
        }
    }
}
