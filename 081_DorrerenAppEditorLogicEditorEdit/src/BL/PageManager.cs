/*
 * Keeps the registry of editor pages, each an editor view created through the work item and known
 * by both a workspace name and a page number, and coordinates page creation, renaming, removal,
 * redraws and the active page. Four collections hold the same pages in different shapes and are
 * updated together on create and remove: the view list, the workspace names, a
 * workspace-to-page-name map and a page-number-to-workspace map. Removing a page first deletes the
 * function blocks, image bits, floating jump addresses, connection lines and rough papers on that
 * page through their providers, with their messages muted, and then fires global update events.
 * The active page number is set on creation and by the global ActivePageChanged topic, and both
 * paths raise the ActivePageChanged event. When the work item is disposed, the handlers are
 * unhooked and the state is emptied and set to null.
 */
using System;
using System.Collections.Generic;


using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using FSInterfaces.V1.PlausibilityCheck;

using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;

using System.Drawing;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.EditorArea.PO;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
	class PageManager : IPageManager
	{
		/// <summary>
		/// Creates the page views and supplies services and event topics; its Disposed event
		/// triggers the cleanup below.
		/// </summary>
		LogicEditorWorkItem _workItem;

		#region Services

		ILogicEditorConfigurationProvider _logicConfigurationProvider;
		IConfiguredFunctionBlockListProvider _configuredFbList;
		IConfiguredProcessImageBitListProvider _configuredImageBitProvider;
		IConfiguredFloatingJumpAddressListProvider _configuredFloatingJumpAddressProvider;
		IConnectionLineListProvider _connectionLineList;
		IProcessImageProvider _processImageProvider;
		IRoughPaperProvider _roughPaperProvider;

		#endregion

		#region private data

		/// <summary>
		/// Views in creation order; every lookup by workspace or page number scans this list.
		/// </summary>
		IList<IEditorAreaView> _pageList = new List<IEditorAreaView>();
		IList<string> _workspaceList = new List<string>();
		/// <summary>
		/// Keyed by workspace name, so two pages cannot share a workspace.
		/// </summary>
		IDictionary<string, string> _pageNameList = new Dictionary<string, string>();
		/// <summary>
		/// Maps each page number back to its workspace; the active-page handler searches its
		/// values.
		/// </summary>
		IDictionary<int, string> _pageNumberList = new Dictionary<int, string>();
		/// <summary>
		/// The next candidate page number rather than a count; only GetFreePageNumber raises it,
		/// and nothing lowers it, so numbers of removed pages are not handed out again.
		/// </summary>
		int _highestPageNumber = 0;
		/// <summary>
		/// -1 means no page is active.
		/// </summary>
		int _activePageNumber = -1;

		#endregion

		#region con/destructor

		[InjectionConstructor]
		public PageManager([ServiceDependency] LogicEditorWorkItem workItem,
						   [ServiceDependency] IConfiguredFunctionBlockListProvider configuredFbList,
						   [ServiceDependency] IConfiguredProcessImageBitListProvider configuredImageBitProvider,
						   [ServiceDependency] IConfiguredFloatingJumpAddressListProvider configuredFloatingJumpAddressProvider,
						   [ServiceDependency] IConnectionLineListProvider connectionLineList,
						   [ServiceDependency] ILogicEditorConfigurationProvider logicConfigurationProvider,
						   [ServiceDependency] IProcessImageProvider processImageProvider,
						   [ServiceDependency] IRoughPaperProvider roughPaperProvider)
		{
			_workItem = workItem;
			_workItem.Disposed += new EventHandler(_workItem_Disposed);

			this._configuredFbList = configuredFbList;
			this._configuredImageBitProvider = configuredImageBitProvider;
			this._configuredFloatingJumpAddressProvider = configuredFloatingJumpAddressProvider;
			this._connectionLineList = connectionLineList;

			this._processImageProvider = processImageProvider;
			// Each change of the process image redraws the active page.
			this._processImageProvider.ProcessImageChanged += new ProcessImageChangedEventHandler(_processImageProvider_ProcessImageChanged);

			this._roughPaperProvider = roughPaperProvider;
			this._logicConfigurationProvider = logicConfigurationProvider;
		}
		
		void _processImageProvider_ProcessImageChanged()
		{
			// Only views whose number equals the active page are redrawn; the other pages keep
			// their last drawing.
			foreach (IEditorAreaView editorAreaView in this._pageList)
			{
				if (editorAreaView.PageNumber == this.ActivePageNumber)
				{
					editorAreaView.RedrawAll();
				}
			}
		}

		/// <summary>
		/// Called when the work item is disposed.
		/// </summary>
		void _workItem_Disposed(object sender, EventArgs e)
		{
			_processImageProvider.ProcessImageChanged -= new ProcessImageChangedEventHandler(_processImageProvider_ProcessImageChanged);

			this._workItem.EventTopics[GlobalEvents.ActivePageChanged].RemovePublication(this, "ActivePageChangedHandler");

			this._workItem.Disposed -= new EventHandler(_workItem_Disposed);

			// Collections are emptied and then set to null; only RedrawPages,
			// GetWorkspaceFromPageNumber and GetEditorAreaView check for null afterwards.
			this._pageList.Clear();
			this._workspaceList.Clear();
			this._pageNameList.Clear();
			this._pageNumberList.Clear();

			this._processImageProvider = null;
			this._logicConfigurationProvider = null;
			this._configuredFbList = null;
			this._configuredImageBitProvider = null;
			this._configuredFloatingJumpAddressProvider = null;
			this._connectionLineList = null;
			this._pageList = null;
			this._workspaceList = null;
			this._pageNameList = null;
			this._pageNumberList = null;
			this._workItem = null;
		}

		#endregion

		#region helper

		/// <summary>
		/// Returns the first page number which is not in use.
		/// </summary>
		public int GetFreePageNumber()
		{
			// Raises the stored value past every existing page number; with pages 0 and 3 and a
			// stored 0, the result is 4, and after page 3 is removed it stays 4.
			foreach (IEditorAreaView ip in this._pageList)
			{
				if (ip.PageNumber >= this._highestPageNumber)
				{
					this._highestPageNumber = ip.PageNumber + 1;
				}
			}
			return this._highestPageNumber;
		}

		#endregion

		#region IPageManager Members

		public event BeforeConfiguredPageListChangedHandler BeforeConfiguredPageListChangedHandler;
		public event ConfiguredPageListChangedHandler ConfiguredPageListChangedHandler;
		public event ActivePageChangedHandler ActivePageChanged;

		public Panel CreateNewEditorPage(IEditorPageParameter pageParamter)
		{
            EditorViewPagePO editorPo = this._workItem.CreateNew<EditorViewPagePO>();

            // Before-change listeners are told only when the parameter asks for an undo step.
            if (BeforeConfiguredPageListChangedHandler != null && pageParamter.SaveInUndoRedo)
			{
				BeforeConfiguredPageListChangedHandler();
			}

			// A non-negative number from the caller is used as given; otherwise a fresh number is
			// taken and written back into the parameter so the caller learns it.
			if (pageParamter.PageNumber > -1)
			{
				editorPo.PageNumber = pageParamter.PageNumber;
			}
			else
			{
				editorPo.PageNumber = this.GetFreePageNumber();
				pageParamter.PageNumber = editorPo.PageNumber;
			}

			editorPo.PageOrderNumber = pageParamter.PageOrderNumber;
			editorPo.WorkspaceName = pageParamter.WorkspaceName;
			editorPo.PageMode = pageParamter.PageMode;
			editorPo.AccessUserId = pageParamter.AccessUserId;
			// Dictionary.Add throws on a key already present, so the workspace name and the page
			// number must both be new.
			this._workspaceList.Add(pageParamter.WorkspaceName);
			this._pageNameList.Add(pageParamter.WorkspaceName, pageParamter.PageName);
			this._pageNumberList.Add(editorPo.PageNumber, pageParamter.WorkspaceName);
			this._pageList.Add(editorPo);

			if (this.ConfiguredPageListChangedHandler != null)
			{
				ConfiguredPageListChangedHandler();
			}

			// The new page becomes active at once, and ActivePageChanged fires after
			// ConfiguredPageListChanged.
			this._activePageNumber = editorPo.PageNumber;
			if (this.ActivePageChanged != null)
			{
				this.ActivePageChanged();
			}

            return editorPo;
		}
		
		public int GetPageNumberFromWorkspace(string workspace)
		{
			// Returns the first page with that workspace, or -1 when none matches.
			foreach (IEditorAreaView editorView in this._pageList)
			{
				if (editorView.WorkspaceName == workspace)
				{
					return editorView.PageNumber;
				}
			}
			return -1;
		}

		/// <summary>
		/// Return the page name as a string from a specific workspace
		/// </summary>
		public string GetPageNameFromWorkspace(string workspace)
		{
			string pageName = "";
			
			// Unknown workspaces yield an empty string.
			if (this._pageNameList.TryGetValue(workspace, out pageName))
			{
				return pageName;
			}

			return "";
		}

		public void SetPageName(string workspace, string pageName)
		{
			// Replaces any existing name; only the list-changed event fires, not the before-change
			// one.
			if (this._pageNameList.ContainsKey(workspace))
			{
				this._pageNameList.Remove(workspace);
			}
			this._pageNameList.Add(workspace, pageName);
			if (this.ConfiguredPageListChangedHandler != null)
			{
				ConfiguredPageListChangedHandler();
			}
		}

		public bool ExistPageName(string pageName)
		{
			// Searches the names of all workspaces with a linear scan.
			return this._pageNameList.Values.Contains(pageName);
		}

		/// <summary>
		/// Returns the workspace name for a specific page number.
		/// </summary>
		/// <param name="pageNumber">associated page number</param>
		/// <returns>workspace name</returns>
		public string GetWorkspaceFromPageNumber(int pageNumber)
		{
			string workspace = "";
			if (this._pageNumberList != null)
			{
				// TryGetValue sets the output to null when the number is unknown, so an unknown
				// number returns null; an empty string is returned only after disposal.
				this._pageNumberList.TryGetValue(pageNumber, out workspace);
				return workspace;
			}
			return workspace;
		}

		/// <summary>
		/// Return the Page Group Size
		/// </summary>
		/// <param name="pageNumber">associated page number</param>
		/// <returns>Size of the page in pixels</returns>
		public Size GetPageSize(int pageNumber)
		{
			foreach (IEditorAreaView page in this._pageList)
			{
                IEditorPageParameter editorPo = page;
				if (editorPo.PageNumber == pageNumber)
				{
					// Views are cast to Control to read their pixel size; an unknown page number
					// gives 0 by 0.
					return ((Control)page).Size;
				}
			}
			return new Size(0, 0);
		}
		
		/// <summary>
		/// Removes a Page from editor
		/// </summary>
		/// <param name="workspace">workspace name</param>
		public void RemovePage(string workspace, bool saveStepInUndoRedo)
		{
			IEditorAreaView editorView = null;

			// Before-change listeners are told only when the removal should be an undo step.
			if (BeforeConfiguredPageListChangedHandler != null & saveStepInUndoRedo)
			{
				BeforeConfiguredPageListChangedHandler();
			}

			// The loop does not stop early, so if several views share the workspace the last one
			// is removed; with no match the method does nothing after the before-change event.
			foreach (IEditorAreaView editor in this._pageList)
			{
				if (editor.WorkspaceName == workspace)
				{
					editorView = editor;
				}
			}

			if (editorView != null)
			{
				//for mute the sending of messages from inside the delete functions
				this._configuredFbList.MuteMessages = true;
				this._configuredFloatingJumpAddressProvider.MuteMessages = true;
				this._configuredImageBitProvider.MuteMessages = true;
				this._connectionLineList.MuteMessages = true;
				this._roughPaperProvider.MuteMessages = true;

				// BeforePiUpdate is fired before any deletion and paired with AfterPiUpdate after
				// the collections are updated.
				this._workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, this._workItem, PublicationScope.Global);

                // Matches are gathered first and deleted afterwards, so no deletion happens while
                // the provider's list is being indexed; the same pattern repeats for each item
                // kind below.
                IList<IFunctionBlock> tmpFBDeleteList = new List<IFunctionBlock>();
				for (int cnt = 0; cnt < this._configuredFbList.FunctionBlockList.Count; cnt++)
				{
                    if (this._configuredFbList.FunctionBlockList[cnt].PageNumber == editorView.PageNumber)
					{
                        tmpFBDeleteList.Add(this._configuredFbList.FunctionBlockList[cnt]);
					}
				}
                foreach (IFunctionBlock deleteFb in tmpFBDeleteList)
                {
                    this._configuredFbList.DeleteFunctionBlock(deleteFb, false);
                }

				IList<IConfiguredImageBit> tmpIBDeleteList = new List<IConfiguredImageBit>();
				for (int cnt = 0; cnt < this._configuredImageBitProvider.ProcessImageBitList.Count; cnt++)
				{
					if (this._configuredImageBitProvider.ProcessImageBitList[cnt].PageNumber == editorView.PageNumber)
					{
						tmpIBDeleteList.Add(this._configuredImageBitProvider.ProcessImageBitList[cnt]);
					}
				}
				foreach (IConfiguredImageBit deleteIb in tmpIBDeleteList)
				{
					this._configuredImageBitProvider.DeleteImageBit(deleteIb, false, true);
				}

				IList<IFloatingJumpAddress> tmpJADeleteList = new List<IFloatingJumpAddress>();
				for (int cnt = 0; cnt < this._configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; cnt++)
				{
					if (this._configuredFloatingJumpAddressProvider.FloatingJumpAddressList[cnt].PageNumber == editorView.PageNumber)
					{
						tmpJADeleteList.Add(this._configuredFloatingJumpAddressProvider.FloatingJumpAddressList[cnt]);
					}
				}
				foreach (IFloatingJumpAddress deleteJa in tmpJADeleteList)
				{
					this._configuredFloatingJumpAddressProvider.DeleteJumpAddress(deleteJa, false);
				}

				IList<ConnectionLine> tmpCLDeleteList = new List<ConnectionLine>();
				for (int cnt = 0; cnt < this._connectionLineList.ConnectionLineList.Count; cnt++)
				{
					ConnectionLine line = this._connectionLineList.ConnectionLineList[cnt];
					if (line._pageNumber == editorView.PageNumber)
					{
						tmpCLDeleteList.Add(line);
					}
				}
				foreach (ConnectionLine deleteCl in tmpCLDeleteList)
				{
					this._connectionLineList.DeleteConnectionLine(deleteCl, false);
				}

				IList<IRoughPaper> tmpRPDeleteList = new List<IRoughPaper>();
				for (int cnt = 0; cnt < this._roughPaperProvider.RoughPaperList.Count; cnt++)
				{
					IRoughPaper roughPaper = this._roughPaperProvider.RoughPaperList[cnt];
                    IDrawCommon draw = this._roughPaperProvider.RoughPaperList[cnt];
                    // The same entry is viewed both as IRoughPaper and as IDrawCommon for its page
                    // number; null entries and other pages are passed over.
                    if (roughPaper != null && draw != null && draw.PageNumber == editorView.PageNumber)
					{
						tmpRPDeleteList.Add(roughPaper);
					}
				}
				foreach (IRoughPaper deleteRp in tmpRPDeleteList)
				{
					this._roughPaperProvider.RemoveRoughPaper(deleteRp, false);
				}

				//sending of messages is not longer muted
				this._configuredFbList.MuteMessages = false;
				this._configuredFloatingJumpAddressProvider.MuteMessages = false;
				this._configuredImageBitProvider.MuteMessages = false;
				this._connectionLineList.MuteMessages = false;
				this._roughPaperProvider.MuteMessages = false;

				// The page leaves all four collections only after its contents have been deleted.
				this._workspaceList.Remove(editorView.WorkspaceName);
				this._pageList.Remove(editorView);
				this._pageNameList.Remove(editorView.WorkspaceName);
				this._pageNumberList.Remove(editorView.PageNumber);

				// These global events go out after the page is gone, so listeners see the reduced
				// state.
				this._workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, this._workItem, PublicationScope.Global);
				this._workItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].Fire(this, EventArgs.Empty, this._workItem, PublicationScope.Global);
				this._workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, this._workItem, PublicationScope.Global);
				this._processImageProvider.UpdateUsageStateOfImageBit(null);

				// No further before-change event is raised here; the one at the start covers the
				// whole removal.
				if (this.ConfiguredPageListChangedHandler != null)
				{
					ConfiguredPageListChangedHandler();
				}
			}
		}

		public void RedrawPages()
		{
			// The list is null after disposal.
			if (this._pageList == null)
			{
				return;
			}
			foreach(IEditorAreaView page in _pageList)
			{
				page.RedrawAll();
			}
		}

		/// <summary>
		/// After an undo or redo every page is redrawn, not only the active one.
		/// </summary>
		public void OnUndoRedoPerformed()
		{
			this.RedrawPages();
		}

		/// <summary>
		/// This is the workspace List
		/// </summary>
		public IList<string> WorkSpaceList
		{
			get { return this._workspaceList; }
		}

		/// <summary>
		/// One image per page, keyed by workspace name; pages whose image comes back null are left
		/// out.
		/// </summary>
		public IDictionary<string, Bitmap> GetPageImages()
		{
			IDictionary<string, Bitmap> retVal = new Dictionary<string, Bitmap>();
			foreach (IEditorAreaView page in this._pageList)
			{                
				Bitmap image = page.GetImageFromPage(false);
				if (image != null)
				{
                    retVal.Add(page.WorkspaceName, image);
				}
			}
			return retVal;
		}
				
		public IDictionary<string, Bitmap> GetPageImagesWithRestrictions()
		{
			IDictionary<string, Bitmap> retVal = new Dictionary<string, Bitmap>();
			IDictionary<int, PlausibilityState> restrictedPageNumbers = new Dictionary<int, PlausibilityState>();

			// Without a registered plausibility check the dictionary stays empty and no page is
			// returned; with one, the cast throws InvalidCastException if the service does not
			// implement ILogicEditorRestrictionProvider.
			if (this._workItem.Services.Contains<IPlausibilityCheck>())
			{
				restrictedPageNumbers = ((ILogicEditorRestrictionProvider)this._workItem.Services.Get<IPlausibilityCheck>())
														   .NotValidPageNumbers;

			}


			foreach (IEditorAreaView page in this._pageList)
			{
				// Only pages listed as not valid are rendered, with restrictions shown.
				if (restrictedPageNumbers.ContainsKey(page.PageNumber))
				{
					Bitmap image = page.GetImageFromPage(true);
					if (image != null)
					{
                        retVal.Add(page.WorkspaceName, image);
					}
				}
			}
			return retVal;
		}

		public int ActivePageNumber
		{
			get { return _activePageNumber; }
		}

		public IEditorAreaView GetEditorAreaView(string workspace)
		{
			if (this._pageList != null)
			{
				foreach (IEditorAreaView page in this._pageList)
				{
                    // Null views and views with another workspace are skipped; no match returns
                    // null.
                    IEditorPageParameter editorPo = page;
                    if (editorPo != null && editorPo.WorkspaceName == workspace)
					{
						return page;
					}
				}
			}
			return null;
		}
		#endregion

		[EventSubscription(GlobalEvents.ActivePageChanged)]
		public void ActivePageChangedHandler(object sender, DataEventArgs<string> e)
		{
			// The whole body runs as a delegate passed to the synchronizer's Send.
			IUiSyncronizer uiSync = this._workItem.Services.Get<IUiSyncronizer>();
			uiSync.Send(new MethodInvoker(delegate
			{
				// The data is a workspace name matched against the page-number map; the last match
				// wins, and an unknown workspace keeps the previous active number while the event
				// still fires.
				if (e.Data != null)
				{
					foreach (KeyValuePair<int, string> page in this._pageNumberList)
					{
						if (page.Value == e.Data)
						{
							this._activePageNumber = page.Key;
						}
					}

                    // Every view carrying the active number gets focus.
                    foreach (IEditorAreaView editorAreaView in this._pageList)
                    {
                        if (editorAreaView.PageNumber == this._activePageNumber)
                        {
							editorAreaView.SetFocus();
                        }
                    }
					
				}
				else
				{
					// A null workspace clears the active page.
					this._activePageNumber = -1;
				}
				if (this.ActivePageChanged != null)
				{
					this.ActivePageChanged();
				}
			}));
		}
	}
}
