/*
 * Keeps the list of easy apps the editor can offer and finds them by identifier; the constructor
 * builds the list once.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;

namespace NessyFE.EasyApps.Provider
{
    internal sealed class EasyAppsProvider : IEasyAppsProvider
    {
        private readonly IList<IEasyApp> _easyAppsList;

        public EasyAppsProvider()
        {
            _easyAppsList = new List<IEasyApp>();
            BuildUpEasyAppsList();
        }

        private void BuildUpEasyAppsList()
        {
            // Clearing first means a second build cannot leave duplicate apps in the list.
            _easyAppsList.Clear();

            // add easy app list
            // =================
            _easyAppsList.Add(new StationaryMachineApp());
        }

        public IEasyApp GetEasyApp(string identifier)
        {
            // Returns the first app whose Identifier equals the argument, or null when none
            // matches; IsEasyApp depends on that null.
            return _easyAppsList.FirstOrDefault(easyApp => easyApp.Identifier.Equals(identifier));
        }

        public bool IsEasyApp(string identifier)
        {
            return GetEasyApp(identifier) != null;
        }
    }
}
