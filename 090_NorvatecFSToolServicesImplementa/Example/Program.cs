// The support-content update of the tool services (090) in the station tool's place, which is not in the repository:
// the services joined as the tool joins them install what an earlier run downloaded, fetch the support content
// missing in the folder from the server's downloads file, check and install it; then the content's checksum is
// printed. Ctrl+C cancels.
// Usage: Norvatec.FSTool.Services.Implementations.Example.exe <server address, ending in '/'> <target folder>
using System;
using System.IO;
using System.Threading;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using Norvatec.FSTool.Services.Implementations.Common;
using Norvatec.FSTool.Services.Implementations.SupportContent;

namespace Norvatec.FSTool.Services.Implementations.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Norvatec.FSTool.Services.Implementations.Example.exe <server address> <target folder>");
                return 2;
            }
            // The services report their errors (no downloads file, a failed download or CRC check) through log4net.
            var console = new ConsoleAppender { Layout = new PatternLayout("%level %message%newline"), Threshold = Level.Warn };
            console.ActivateOptions();
            BasicConfigurator.Configure(console);

            var config = new FolderConfiguration(args[0], Path.GetFullPath(args[1]));
            if (!config.SupportContentEnabled)
            {
                Console.WriteLine("Support content is switched off in the tool's settings.");
                return 0;
            }
            Directory.CreateDirectory(config.SupportContentRootPath);
            var checkSum = new CheckSumService();
            using (var security = new SecurityInfoService())
            {
                if (!security.CheckFolderWriteAccess(config.SupportContentRootPath))
                {
                    Console.Error.WriteLine("No write access to " + config.SupportContentRootPath);
                    return 1;
                }
                var sync = new SupportContentProcessSyncService(config, security);
                var remote = new RemoteDownloadService(config);
                var zip = new ZipService();
                using (var update = new SupportContentUpdateService(
                    new SupportContentDownloadService(config, remote, zip, sync),
                    new SupportContentInstallService(config, zip, checkSum, sync),
                    new SupportContentUpdatesInfoService(config, checkSum, new XmlFileInfoService(), remote)))
                {
                    var shown = -1;
                    remote.DownloadProgressChanged += percent =>
                    {
                        if (percent != Interlocked.Exchange(ref shown, percent))
                            Console.WriteLine("  downloaded " + percent + "%");
                    };
                    Console.CancelKeyPress += (sender, e) =>
                    {
                        e.Cancel = true;
                        Console.WriteLine("Cancelling.");
                        update.InCancel();
                    };

                    // As the tool at its start: first the archives an earlier run left, then what is missing.
                    Install(update, config);
                    Console.WriteLine("Looking for missing support content on " + config.ServerRootPath);
                    RunAndWait(done => update.OutDownloadUpdatesCompleted += done, update.InDownloadUpdates);
                    if (Archives(config.LocalUpdatesPath) == 0)
                        Console.WriteLine("Nothing downloaded.");
                    Install(update, config);
                }
            }
            Console.WriteLine("Checksum of " + config.SupportContentContentRootPath + ": " +
                              checkSum.CalculateFolderCheckSum(config.SupportContentContentRootPath));
            return 0;
        }

        private static void Install(SupportContentUpdateService update, FolderConfiguration config)
        {
            var archives = Archives(config.LocalUpdatesPath);
            if (archives == 0)
                return;
            Console.WriteLine(archives + " checked archive(s) to install into " + config.SupportContentContentRootPath);
            RunAndWait(done => update.OutInstallUpdatesCompleted += done, update.InInstallUpdates);
            Console.WriteLine(Archives(config.LocalUpdatesPath) == 0
                ? "Installed, up to update " + config.FileIdLastUpdate + "."
                : "Not installed: the archives stay for the next run.");
        }

        private static int Archives(string folder)
        {
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
        }

        /// <summary>Subscribes to a completion event, starts the work and waits for the event.</summary>
        private static void RunAndWait(Action<Action> subscribe, Action start)
        {
            using (var done = new ManualResetEventSlim())
            {
                subscribe(done.Set);
                start();
                done.Wait();
            }
        }
    }
}
