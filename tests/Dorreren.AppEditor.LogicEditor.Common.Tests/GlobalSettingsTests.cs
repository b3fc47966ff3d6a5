/*
 * Checks GlobalSettings: its folder paths, expected under the folder of the assembly that defines
 * it, and its language switch with two static events. The language test restores the UI culture
 * and unsubscribes its handlers in a finally block, because both are process-wide state that other
 * tests would see.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.Common.Tests
{
    public class GlobalSettingsTests
    {
        [Fact]
        public void TheFoldersLieBesideTheProgramAndTheFragmentsFolderIsMade()
        {
            var settings = GlobalSettings.Default;
            // CodeBase is a URI, so it goes through Uri.LocalPath to become a file path before the
            // folder is taken.
            var programFolder = Path.GetDirectoryName(new Uri(typeof(GlobalSettings).Assembly.CodeBase).LocalPath);
            var data = Path.Combine(programFolder, "ledata");

            Assert.Equal(data, settings.DataDirectory);
            Assert.Equal(Path.Combine(data, "fb", "NewFbDescription.xml"), settings.FunctionBlockDecsriptionFile);
            Assert.Equal(Path.Combine(data, "ProcessImageOutput.xml"), settings.ProcessImageFile);
            Assert.Equal(Path.Combine(programFolder, "fbicon", "customized"), settings.FunctionBlockCustomizedIconDirectory);
            Assert.Equal(Path.Combine(programFolder, "simulationTemplates"), settings.SimulationTemplateDirectory);
            // Only the fragments folder's existence is checked; reading the setting is expected to
            // have created it.
            Assert.True(Directory.Exists(GlobalSettings.NessyFragmentsXmlDirectory));
        }

        [Fact]
        public void ChangingTheLanguageSwitchesTheUiCultureAndTellsListenersOnce()
        {
            var original = Thread.CurrentThread.CurrentUICulture;
            var seen = new List<string>();
            // The changing handler also records the thread's current UI culture. The expected
            // de-DE shows that the thread has already switched by the time LanguageChanging is
            // raised.
            EventHandler<LanguageChangeEventArgs> changing = (s, e) => seen.Add("changing " + e.OldCulture + ">" + e.NewCulture + " " + Thread.CurrentThread.CurrentUICulture);
            EventHandler<LanguageChangeEventArgs> changed = (s, e) => seen.Add("changed " + e.OldCulture + ">" + e.NewCulture);
            GlobalSettings.LanguageChanging += changing;
            GlobalSettings.LanguageChanged += changed;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                GlobalSettings.LoadLanguage(CultureInfo.GetCultureInfo("de-DE").LCID);
                // Loading the same language a second time must raise no further events, so seen
                // must end with exactly one changing/changed pair.
                GlobalSettings.LoadLanguage(CultureInfo.GetCultureInfo("de-DE").LCID);

                Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal(new[] { "changing en-US>de-DE de-DE", "changed en-US>de-DE" }, seen);
            }
            finally
            {
                GlobalSettings.LanguageChanging -= changing;
                GlobalSettings.LanguageChanged -= changed;
                Thread.CurrentThread.CurrentUICulture = original;
            }
        }
    }
}
