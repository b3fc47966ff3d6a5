/*
 * Starts the Windows Forms app on an STA thread: it creates a machine-wide named mutex, then runs
 * MainForm's message loop inside the using block, so the mutex handle stays open until the form
 * closes.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor
{
    internal static class Program
    {
        static readonly string _appId = "TcpIpSocketMonitor";

        [STAThread]
        static void Main()
        {
            MutexSecurity securitySettings = new MutexSecurity();
            SecurityIdentifier securityId = new SecurityIdentifier(WellKnownSidType.WorldSid, null);

            // WorldSid grants every account full control, so processes under other users or
            // sessions can open the same Global name.
            securitySettings.AddAccessRule(new MutexAccessRule(securityId, MutexRights.FullControl, AccessControlType.Allow));

            using (new Mutex(false, $@"Global\{_appId}", out _, securitySettings))
            {
                Thread.CurrentThread.Name = "Main Application Thread";
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new UI.MainForm());
            }
        }
    }
}
