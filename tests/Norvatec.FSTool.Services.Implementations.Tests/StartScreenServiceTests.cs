/*
 * Runs StartScreenService.Initialize on a fresh, empty content folder and records the order of its
 * three events. The expected sequence is a content-changed message, update started, update
 * completed, then a second content-changed message. The first message must carry area URLs under
 * the content root, and the content root must end up locked through the security service. The test
 * waits on the update service's download-completed event, which marks the end of the search for
 * new updates.
 */
using System.Collections.Generic;
using System.IO;
using Norvatec.FSTool.Services.Implementations.Common;
using Norvatec.FSTool.Services.Interfaces.Messages;
using Xunit;

namespace Norvatec.FSTool.Services.Implementations.Tests
{
    public class StartScreenServiceTests
    {
        /// <summary>Start: the pages are announced, pending updates installed, the content locked, then new updates
        /// looked for (no server answers here).</summary>
        [Fact]
        public void StartAnnouncesPagesInstallsLocksAndLooksForUpdates()
        {
            var config = Tool.FreshConfiguration();
            Directory.CreateDirectory(config.SupportContentContentRootPath);
            var events = new List<string>();
            var messages = new List<SupportContentChangedMessage>();

            // The using blocks dispose start first, then update, then security.
            using (var security = new SecurityInfoService())
            using (var update = Tool.CreateUpdateService(config, security))
            using (var start = new StartScreenService(config, update, security))
            {
                // Every handler appends to the same list, so one assertion can check both the
                // kinds of events and their order.
                start.OutContentChanged += m => { events.Add("changed"); messages.Add(m); };
                start.OutContentUpdateStarted += () => events.Add("started");
                start.OutContentUpdateCompleted += () => events.Add("completed");

                // Subscribing to the download-completed event before Initialize runs means a
                // completion raised during Initialize is not missed.
                Tool.RunAndWait(done => update.OutDownloadUpdatesCompleted += done, start.Initialize);

                Assert.Equal(new[] { "changed", "started", "completed", "changed" }, events);
                // The expected URLs join the content root and the area paths with backslashes.
                Assert.Equal(config.SupportContentContentRootPath + @"\area1\html\Onlinebereich1_content_en.html", messages[0].Area1Url);
                Assert.Equal(config.SupportContentContentRootPath + @"\area2\flash\sensControl_MiniSite_en.swf", messages[0].Area2FlashUrl);
                Assert.True(security.IsLocked(config.SupportContentContentRootPath));
            }
        }
    }
}
