/*
 * Joins the services the way the tool joins them and holds the shared test helpers.
 * FreshConfiguration points the stored server root at a free loopback port and clears the support
 * content folder. RunAndWait blocks until a completion event fires, and Zip builds an archive
 * together with its check sum. TestServer is a small HTTP server on that same root that answers
 * from its Files dictionary and logs every path in Requests. FreshConfiguration must run before a
 * TestServer is made, because the server takes its prefix from a new ConfigurationService.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using Norvatec.FSTool.Services.Implementations.Common;
using Norvatec.FSTool.Services.Implementations.SupportContent;
using Norvatec.FSTool.Services.Interfaces;
using Xunit;

// The services share the stored settings and the support content folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norvatec.FSTool.Services.Implementations.Tests
{
    /// <summary>The services joined as the tool joins them, on a fresh support content folder.</summary>
    internal static class Tool
    {
        /// <summary>The tool's stored settings (Properties.Settings.Default).</summary>
        public static ApplicationSettingsBase StoredSettings =>
            (ApplicationSettingsBase)typeof(ConfigurationService).Assembly
                .GetType("Norvatec.FSTool.Services.Implementations.Properties.Settings")
                .GetProperty("Default").GetValue(null);

        /// <summary>
        /// Computed once per test run, so every fresh configuration and every TestServer use the
        /// same port.
        /// </summary>
        private static readonly string ServerRoot = LocalServerRoot();

        /// <summary>
        /// Port 0 lets the system pick a free loopback port; the listener stops at once so
        /// HttpListener can take that port later. The trailing "/" is required for an HttpListener
        /// prefix.
        /// </summary>
        private static string LocalServerRoot()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// Deletes and recreates the whole SupportContentRootPath tree, so nothing an earlier test
        /// left under it survives.
        /// </summary>
        public static ConfigurationService FreshConfiguration()
        {
            // The support content server setting points at TestServer on 127.0.0.1, never at the address the code names.
            StoredSettings["ServerRootPath"] = ServerRoot;
            // Created after the server root is set, so this instance and anything built from it
            // use the test server.
            var config = new ConfigurationService();
            if (Directory.Exists(config.SupportContentRootPath))
                Directory.Delete(config.SupportContentRootPath, true);
            Directory.CreateDirectory(config.SupportContentRootPath);
            return config;
        }

        /// <summary>
        /// A single sync, remote, zip and check sum service is shared by the download, install and
        /// updates-info services, as the update service expects them joined.
        /// </summary>
        public static SupportContentUpdateService CreateUpdateService(IConfigurationService config, ISecurityInfoService security)
        {
            var sync = new SupportContentProcessSyncService(config, security);
            var remote = new RemoteDownloadService(config);
            var zip = new ZipService();
            var checkSum = new CheckSumService();
            return new SupportContentUpdateService(
                new SupportContentDownloadService(config, remote, zip, sync),
                new SupportContentInstallService(config, zip, checkSum, sync),
                new SupportContentUpdatesInfoService(config, checkSum, new XmlFileInfoService(), remote));
        }

        /// <summary>Subscribes to a completion event, starts the work and waits for the event.</summary>
        public static void RunAndWait(Action<Action> subscribe, Action start)
        {
            // The event is subscribed before start runs, so a completion raised during start still
            // sets the event; the wait fails the test after 30 seconds.
            using (var done = new ManualResetEventSlim())
            {
                subscribe(done.Set);
                start();
                Assert.True(done.Wait(30000), "no completion event");
            }
        }

        /// <summary>A zip archive of the given entries (name, text) and its check sum as the downloads file gives it.</summary>
        public static byte[] Zip(out string crc, params string[] entries)
        {
            // ToArray is called after the ZipOutputStream is disposed, which also closes this
            // stream; MemoryStream.ToArray still returns the bytes of a closed stream.
            var stream = new MemoryStream();
            var crcOfEntries = new Crc32();
            using (var zip = new ZipOutputStream(stream))
            {
                // Entries come as name/text pairs: a name at i and its text at i + 1.
                for (var i = 0; i < entries.Length; i += 2)
                {
                    var bytes = System.Text.Encoding.UTF8.GetBytes(entries[i + 1]);
                    var entry = new ZipEntry(entries[i]);
                    zip.PutNextEntry(entry);
                    zip.Write(bytes, 0, bytes.Length);
                    zip.CloseEntry();
                    // ZipEntry.Crc is filled in once the entry is closed. Each entry's value is
                    // fed through a second Crc32 in entry order, which is the form
                    // ZipService.CheckCRC accepts in the tests.
                    crcOfEntries.Update((int)entry.Crc);
                }
            }
            // The unsigned CRC value as a decimal string, the form the downloads XML carries.
            crc = crcOfEntries.Value.ToString();
            return stream.ToArray();
        }
    }

    /// <summary>The support content server on 127.0.0.1 (the tool's ServerRootPath setting): answers each path from
    /// <see cref="Files"/>, 404 for an unknown path, 500 for a null content.</summary>
    internal sealed class TestServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// Keys are paths without leading or trailing slashes, such as "files/main.zip"; a null
        /// value makes the server answer 500.
        /// </summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        /// <summary>
        /// Paths in the order they arrive; the serving thread adds to it under a lock on this list.
        /// </summary>
        public readonly List<string> Requests = new List<string>();

        public TestServer()
        {
            // The prefix is the server root FreshConfiguration stored, so FreshConfiguration must
            // have run first.
            _listener.Prefixes.Add(new ConfigurationService().ServerRootPath);
            _listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, which ends the loop.
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }

                // Unescaping, turning backslashes into slashes and trimming slashes makes
                // "/files/main.zip" match the key "files/main.zip".
                var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Replace('\\', '/').Trim('/');
                byte[] content;
                lock (Requests)
                {
                    Requests.Add(path);
                    Files.TryGetValue(path, out content);
                    context.Response.StatusCode = !Files.ContainsKey(path) ? 404 : content == null ? 500 : 200;
                }
                // A body is written only for a 200 answer.
                if (content != null)
                    context.Response.OutputStream.Write(content, 0, content.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            // Closing the listener also ends the Serve loop, because GetContext then throws.
            _listener.Close();
        }
    }
}
