// Start of the tag name manager (064) in the station's place, which is not in the repository: a CAB work item holding
// the station's process image (079's provider classes, a few modules and tag names), the presenter built in it, and
// its control in a form.
using System;
using System.Windows.Forms;

using BelteVex.FSTagNameManager.Presenter;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Microsoft.Practices.CompositeUI;
using Norvatec.Nessy.Misc.UIControls;

namespace BelteVex.FSTagNameManager.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // The station's UI thread context, through which the tag name manager updates its control.
            UIContext.FixMessageLoopProblem();
            using (var workItem = new WorkItem())
            using (var form = new Form { Text = "Tag name manager", Width = 1000, Height = 650 })
            {
                Station station = Station.Build(workItem);
                station.SetSomeTagNames();

                var presenter = workItem.CreateNew<TagNameManagerPresenter>();
                presenter.View.Dock = DockStyle.Fill;
                // The GP-Pro export itself is the station's; here the request is only written out.
                presenter.View.GPProExportClicked += (sender, e) => Console.WriteLine("GP-Pro export requested");
                form.Controls.Add(presenter.View);
                Application.Run(form);
            }
        }
    }
}
