using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.FE.Common;
using NessyFE.EasyAppStationaryMachine.Inputs;
using NessyFE.EasyAppStationaryMachine.Outputs;
using NessyFE.EasyAppStationaryMachine.UIParameters;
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

	/// <summary>
	/// Announces the EasyApps of this assembly: the provider that the palette, the fragment list, the function block
	/// groups and the editor look them up in (by their identifier) becomes a service of the editor's work item.
	/// </summary>
	[InjectionConstructor]
	public EasyAppsModule([ServiceDependency] WorkItem parentWorkItem)
	{
		_workItem = parentWorkItem;
		_workItem.Disposed += WorkItemDisposed;
		_workItem.Services.Add<IEasyAppsProvider>(new Provider.EasyAppsProvider());
	}

	private void WorkItemDisposed(object sender, EventArgs e)
	{
		// Detaching here means the work item no longer holds a reference back to this module after
		// disposal.
		_workItem.Disposed -= WorkItemDisposed;
	}
	}
}
