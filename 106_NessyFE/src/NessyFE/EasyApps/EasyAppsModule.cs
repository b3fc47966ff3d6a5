using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.FE.Implementation;
using Dorreren.FE.Common;
using Dorreren.FE.Implementation.FUBServices;
using NessyFE.EasyAppStationaryMachine.Inputs;
using NessyFE.EasyAppStationaryMachine.Outputs;
using NessyFE.EasyAppStationaryMachine.UIParameters;
using NessyFE.EasyAppStationaryMachine.Logic;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps
{
/// <summary>
/// Module for the ready-made applications. It keeps its work item and unhooks from the work item's
/// Disposed event once that event fires.
/// </summary>
public class  EasyAppsModule : ModuleInit
	{
	private readonly WorkItem _workItem;
	private void WorkItemDisposed(object sender, EventArgs e)
	{
		// Detaching here means the work item no longer holds a reference back to this module after
		// disposal.
		_workItem.Disposed -= WorkItemDisposed;
	}
	}
}
