/*
 * Shows a drag-source tree of process image bits, grouped under one root node per module, with an
 * optional root group of jump address destinations ahead of them. Changes to the process image or
 * to the jump addresses call ReloadTree, which rebuilds the shared _moduleListItem list on the UI
 * thread and then swaps it into the tree. Mouse handlers toggle groups, keep only one group open,
 * show tooltips and context menus, and start drags. A drag raises DragStarting and DragEnded
 * around DoDragDrop. Image bit colours are repainted from the configured bit list whenever that
 * list changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.UIControls;
using Trace = System.Diagnostics.Trace;

namespace Dorreren.AppEditor.LogicEditor.InOutSelector.PO
{
	public class InOutSelectorUltraTreePO : UserControl,
		IInputOutputTree
	{
		#region Private fields

		/// <summary>
		/// Taken from the injected LogicEditorWorkItem; used to reach the UI synchroniser and
		/// factory services and the event topics released in Dispose.
		/// </summary>
		private readonly WorkItem _workItem;
		private IProcessImageProvider _processImageProvider;
		private IConfiguredProcessImageBitListProvider _configuredProcessImageProvider;
		private ImageResourceHelper _imageResourceHelper;
		private IConfiguredFloatingJumpAddressListProvider _configuredJumpAddrProvider;
		private System.ComponentModel.IContainer components;
		private UltraTree _ultraTreeInOut;
		private ContextMenuStrip _contextMenuStripJumpTo;
		private UltraToolTipManager _ultraToolTipManager;
		/// <summary>
		/// Root nodes of the next tree to show, in display order: the jump address group first, if
		/// any, then modules in the order their first matching bit appears. ReloadTree clears it
		/// and CreateTree fills it before InsertNow copies it into the tree.
		/// </summary>
		private List<UltraTreeNode> _moduleListItem = new List<UltraTreeNode>();
		/// <summary>
		/// Classification filter for the image bits, compared against
		/// IProcessImageBit.Classification; jump addresses are listed only when it equals the input
		/// classification.
		/// </summary>
		private int _treeType = -1;

		#endregion

		#region Constructors

		/// <summary>
		/// Subscribes to ProcessImageChanged before the tree exists; the handler only calls
		/// ReloadTree, which reaches the tree through the UI synchroniser.
		/// </summary>
		[InjectionConstructor]
		public InOutSelectorUltraTreePO(
			[ServiceDependency] LogicEditorWorkItem workItem,
			[ServiceDependency] IProcessImageProvider processImageProvider,
			[ServiceDependency] IConfiguredProcessImageBitListProvider configuredProcessImageProvider)
		{
			_workItem = workItem;
			_processImageProvider = processImageProvider;
			_processImageProvider.ProcessImageChanged += _processImageProvider_ProcessImageChanged;

			_configuredProcessImageProvider = configuredProcessImageProvider;

			InitializeComponent();
			_imageResourceHelper = new ImageResourceHelper();
		}

		/// <summary>
		/// The setter moves the SourceJumpAddressChanged subscription from the old provider to the
		/// new one, so assigning null, as Dispose does, detaches the handler.
		/// </summary>
		[ServiceDependency]
		public IConfiguredFloatingJumpAddressListProvider ConfiguredJumpAddrProvider
		{
			get { return _configuredJumpAddrProvider; }
			set
			{
				if (_configuredJumpAddrProvider != null)
				{
					_configuredJumpAddrProvider.SourceJumpAddressChanged -= 
						_configuredJumpAddProvider_SourceJumpAddressChanged;
				}
				_configuredJumpAddrProvider = value;
				if (_configuredJumpAddrProvider != null)
				{
					_configuredJumpAddrProvider.SourceJumpAddressChanged += 
						_configuredJumpAddProvider_SourceJumpAddressChanged;
				}
			}
		}

		void _configuredJumpAddProvider_SourceJumpAddressChanged()
		{
			ReloadTree();
		}

		void _processImageProvider_ProcessImageChanged()
		{
			ReloadTree();
		}

		/// <summary>
		/// The UI synchroniser's Send runs InsertNow before this returns, so CreateTree can expand
		/// a group right after this call.
		/// </summary>
		void InsertItems()
		{
			_workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(InsertNow));
		}

		/// <summary>
		/// Replaces all root nodes at once with the prebuilt list, then recolours bits, because the
		/// colours depend on nodes being findable by key.
		/// </summary>
		void InsertNow()
		{
			_ultraTreeInOut.Nodes.Clear();
			_ultraTreeInOut.Nodes.AddRange(_moduleListItem.ToArray());
			RefreshUsedImageBitDisplay();
		}

		/// <summary>
		/// The expanded module's text must be read before the list is cleared, because
		/// GetActiveModuleString reads from that list. Both Sends run in order, so the old group is
		/// re-expanded after CreateTree has built and inserted the new nodes.
		/// </summary>
		void ReloadTree()
		{
			var moduleString = GetActiveModuleString();

			_moduleListItem.Clear();

			_workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(CreateTree));

			_workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(() => ExpandModuleWithString(moduleString)));
		}

		/// <summary>
		/// Matches on Text, which is the module name without its address, so every module with that
		/// name is expanded. A null name matches no node.
		/// </summary>
		void ExpandModuleWithString(string moduleString)
		{
			foreach (var ultraTreeNode in _moduleListItem.Where(ultraTreeNode => ultraTreeNode.Text.Equals(moduleString)))
			{
				ultraTreeNode.Expanded = true;
			}
		}

		/// <summary>
		/// Returns the text of the first expanded root node, or null if none is expanded or the
		/// list is empty.
		/// </summary>
		string GetActiveModuleString()
		{
			return _moduleListItem.Where(ultraTreeNode => ultraTreeNode.Expanded).Select(ultraTreeNode => ultraTreeNode.Text).FirstOrDefault();
		}

		/// <summary>
		/// Jump addresses are built first so their group heads _moduleListItem. The image bits come
		/// next and yield the group to expand. That expansion is applied only after InsertItems has
		/// put the nodes in the tree.
		/// </summary>
		void CreateTree()
		{
			Trace.WriteLine("CreateTree In/Out started!!");
			CreateJumpAddressTreeItems();
			UltraTreeNode groupToExpand;
			CreateImageBitsTreeItems(out groupToExpand);
			
			//Insert items in Ultratree
			InsertItems();

			//Do expanding after inserting
			ExpandGroup(groupToExpand);
			Trace.WriteLine("CreateTree In/Out ended!!");
		}

		/// <summary>
		/// Only bits that have a parent module and are valid, usable, reachable and of _treeType's
		/// classification get a node. Child nodes are gathered per module node in a dictionary and
		/// attached only after the loop. groupToExpand ends as the module of the last matching bit
		/// whose ITreeFunctions.Expanded is true, or null.
		/// </summary>
		void CreateImageBitsTreeItems(out UltraTreeNode groupToExpand)
		{
			groupToExpand = null;

			//Dictionary to support a tree inside a tree ;)
			//The key element is allways a PIL_Modul item
			IDictionary<UltraTreeNode, IList<UltraTreeNode>> dictModul = new Dictionary<UltraTreeNode, IList<UltraTreeNode>>();
			// The bit list is re-read through the provider for each index, so its Count and items
			// are those of the current list.
			for (var i = 0; i < _processImageProvider.ProcessImageBitList.Count; i++)
			{
				//Get current element
				if ((_processImageProvider.ProcessImageBitList[i].Parent != null) && 
                    _processImageProvider.ProcessImageBitList[i].IsValid && 
                    _processImageProvider.ProcessImageBitList[i].IsUsable && 
                    _processImageProvider.ProcessImageBitList[i].IsReachable)
				{
					var imageBit = _processImageProvider.ProcessImageBitList[i];
					// With the default _treeType of -1 only bits whose Classification is -1 pass,
					// so TreeType should be set before the first reload.
					if (_treeType == imageBit.Classification)
					{
                        IList<UltraTreeNode> ultraTreeNodeList;
					    var ultraTreeNodeChild = new UltraTreeNode(imageBit.Id.ToString());

                        // GetModuleItem returns the same node instance for the same address and
                        // module name, so bits of one module share one dictionary entry.
                        var moduleItem = GetModuleItem(imageBit);
				        if (dictModul.ContainsKey(moduleItem))
				        {
				            dictModul.TryGetValue(moduleItem, out ultraTreeNodeList);
				        }
				        else 
				        {
				            ultraTreeNodeList = new List<UltraTreeNode>();
                            dictModul.Add(moduleItem, ultraTreeNodeList);
				        }

                        if ((imageBit is ITreeFunctions) && ((ITreeFunctions)imageBit).Expanded)
				        {
                            groupToExpand = moduleItem;
				        }

				        ultraTreeNodeChild.Text = imageBit.TagName;
				        // The key is the bit Id as text. RefreshUsedImageBitDisplay, the context
				        // menu, the tooltip and drag start look nodes up by it or parse it back
				        // with Convert.ToInt32.
				        ultraTreeNodeChild.Key = imageBit.Id.ToString();
				        // ItemType tags tell child nodes apart in the mouse, drag and tooltip
				        // handlers; root nodes carry other tags and are screened out by their null
				        // Parent first.
				        ultraTreeNodeChild.Tag = ItemType.ProcessImageBit;

				        // At build time the colour follows the bit's own UsedCount; the used
				        // colour is picked by classification, and a used bit of any other
				        // classification keeps the default colour. RefreshUsedImageBitDisplay
				        // later repaints from the configured list.
				        if (imageBit.UsedCount > 0)
				        {
				            ultraTreeNodeChild.Override.NodeAppearance.Image = imageBit.Image;
				            if (imageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
				            {
                                ultraTreeNodeChild.Override.NodeAppearance.ForeColor = EditorAreaSettings.InputUsedTreeColor;
				            }
				            else if (imageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
				            {
                                ultraTreeNodeChild.Override.NodeAppearance.ForeColor = EditorAreaSettings.OutputUsedTreeColor;
				            }
				        }
				        else
                        {
                            ultraTreeNodeChild.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
                            ultraTreeNodeChild.Override.NodeAppearance.Image = imageBit.Image;
				        }

				        try
				        {
                            ultraTreeNodeList.Add(ultraTreeNodeChild);
				        }
                        catch (Exception ex)
				        {
                            MessageBox.Show(ex.Message + "---" + ex.InnerException.Message);
                            throw;
				        }
					}
				}
			}

			// Children are attached module by module in the order they were collected, which is
			// the order of the bit list.
			foreach (var keyValue in dictModul)
			{
			    foreach (var ultraTreeNode in keyValue.Value)
			    {
                    keyValue.Key.Nodes.Add(ultraTreeNode);
			    }
			}
		}

		/// <summary>
		/// Does nothing unless the tree shows inputs and at least one jump address is selectable.
		/// Otherwise it appends one bold, collapsed group node to _moduleListItem with one child
		/// per jump address tag name.
		/// </summary>
		void CreateJumpAddressTreeItems()
		{
			if (_configuredJumpAddrProvider.SelectableJumpAddressList.Count == 0 || _treeType != EditorAreaSettings.CLASSIFICATION_INPUT)
				return;

			var ultraTreeNodeHead = new UltraTreeNode(ResourceHelper.cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree);

			ultraTreeNodeHead.Override.NodeAppearance.BackColor = System.Drawing.Color.Transparent;
		    ultraTreeNodeHead.Override.NodeAppearance.BackColor = System.Drawing.Color.Transparent;
            ultraTreeNodeHead.Override.NodeAppearance.Image = _imageResourceHelper.CachedInOutSelectorAddJumpAddressDestination;
            ultraTreeNodeHead.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
			ultraTreeNodeHead.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
		    ultraTreeNodeHead.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
		    ultraTreeNodeHead.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;
            ultraTreeNodeHead.Override.SelectionType = SelectType.ExtendedAutoDrag;
            ultraTreeNodeHead.Expanded = false;
			ultraTreeNodeHead.Text = ResourceHelper.cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree;
            // Added before any module node, so this group is always the first root when present.
            _moduleListItem.Add(ultraTreeNodeHead);

			var tagNameList = new List<string>();
            for (var i = 0; i < _configuredJumpAddrProvider.SelectableJumpAddressList.Count; i++)
			{
                var jumpAddress = _configuredJumpAddrProvider.SelectableJumpAddressList[i];
				tagNameList.Add(jumpAddress.TagName);
			}

			// Names are sorted with the default string comparer, so children appear alphabetically
			// and not in provider order.
			tagNameList.Sort();
			
			foreach (var tagName in tagNameList)
			{
				var ultraTreeNode = new UltraTreeNode(tagName);
				ultraTreeNode.Text = tagName;
				// The tag name doubles as the key; the drag and context menu code read the node's
				// Text, not a parsed id.
				ultraTreeNode.Key = tagName;
				ultraTreeNode.Tag = ItemType.JumpAddressDestination;
				ultraTreeNode.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
                ultraTreeNode.Override.NodeAppearance.Image = _imageResourceHelper.CachedInOutSelectorAddJumpAddressDestination;
				ultraTreeNodeHead.Nodes.Add(ultraTreeNode);
			}
		}

		/// <summary>
		/// Finds the module's root node, or creates and appends one. Its key is the address
		/// followed by the module name, for example address 3 and name DI8 give key 3DI8, while its
		/// Text shows only DI8. Returns null only when the bit has no parent, which
		/// CreateImageBitsTreeItems already excludes.
		/// </summary>
		UltraTreeNode GetModuleItem(IProcessImageBit imageBit)
		{
			if (imageBit.Parent != null)
			{
				var ultraTreeNodeModul = GetModuleInTree(imageBit.Parent);
				if (ultraTreeNodeModul == null)
				{
					ultraTreeNodeModul = new UltraTreeNode(imageBit.Parent.Address.ToString() + imageBit.Parent.ModuleName);
					ultraTreeNodeModul.Override.NodeAppearance.BackColor = System.Drawing.Color.Transparent;
					ultraTreeNodeModul.Override.NodeAppearance.Image = imageBit.Parent.Image;
					ultraTreeNodeModul.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
					ultraTreeNodeModul.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
					ultraTreeNodeModul.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					ultraTreeNodeModul.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;
					ultraTreeNodeModul.Override.SelectionType = SelectType.ExtendedAutoDrag;
					ultraTreeNodeModul.Text = imageBit.Parent.ModuleName;
					ultraTreeNodeModul.Expanded = false;
					// The module node's tag is the bit's SourceType, not an ItemType; handlers
					// never cast it because they stop at root nodes.
					ultraTreeNodeModul.Tag = imageBit.SourceType;
					if (imageBit.Parent is ITreeFunctions)
					{
						ultraTreeNodeModul.Expanded = ((ITreeFunctions) imageBit.Parent).Expanded;
					}
					// Inserting at Count appends, so modules keep first-seen order.
					_moduleListItem.Insert(_moduleListItem.Count, ultraTreeNodeModul);
				}
				return ultraTreeNodeModul;
			}
			return null;
		}

		void ExpandGroup(UltraTreeNode group)
		{
			if(group != null)
				group.Expanded = true;
		}

		/// <summary>
		/// Linear search of the root list by the same address plus module name key that
		/// GetModuleItem gives a new node.
		/// </summary>
		UltraTreeNode GetModuleInTree(IProcessImageModule module)
		{
			for (int i = 0; i < _moduleListItem.Count; i++)
			{
				if (_moduleListItem[i].Key == (module.Address.ToString() + module.ModuleName))
				{
					return _moduleListItem[i];
				}
			}
			return null;
		}

		#endregion

		#region EventSubscription

		/// <summary>
		/// Only repaints existing nodes, without rebuilding the tree, via the UI synchroniser.
		/// </summary>
		[EventSubscription(GlobalEvents.ConfiguredProcessImageBitChanged)]
		public void ConfiguredProcessImageBitChangedHandler(object sender, EventArgs eventArgs)
		{
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(() => RefreshUsedImageBitDisplay()));
		}

		#endregion

		#region EventProvider

		[EventPublication(GlobalEvents.DragStarting, PublicationScope.Global)]
		public event EventHandler<DragEventArgs> DragStarting;

		[EventPublication(GlobalEvents.DragEnded, PublicationScope.Global)]
		public event EventHandler<DragEventArgs> DragEnded;

		#endregion

		#region DelegateHandling

		/// <summary>
		/// For every bit in the provider, repaints its node if one is in the tree; bits filtered
		/// out of the tree are skipped by the null check. A bit counts as used if the configured
		/// list holds its Id, or if it is an output used by another logic editor. Used bits get the
		/// input or output colour and unused ones black; the image is reset in both cases.
		/// </summary>
		private void RefreshUsedImageBitDisplay()
		{
			foreach (var imageBit in _processImageProvider.ProcessImageBitList)
			{
				try
				{
                    var ultraTreeNodeChild = _ultraTreeInOut.GetNodeByKey(imageBit.Id.ToString(CultureInfo.InvariantCulture));

					//Is the the Node available at the moment?
					if (ultraTreeNodeChild != null)
					{
                        if (_configuredProcessImageProvider.IsImageBitInstanceInList(imageBit.Id) || (imageBit.UsedByOtherLogicEditor && imageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT))
                        {
                            ultraTreeNodeChild.Override.NodeAppearance.Image = imageBit.Image;
                            if (imageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                            {
                                ultraTreeNodeChild.Override.NodeAppearance.ForeColor =
                                    EditorAreaSettings.InputUsedTreeColor;
                            }
                            else if (imageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                            {
                                ultraTreeNodeChild.Override.NodeAppearance.ForeColor =
                                    EditorAreaSettings.OutputUsedTreeColor;
                            }
                        }
						else
						{
                            ultraTreeNodeChild.Override.NodeAppearance.Image = imageBit.Image;
                            ultraTreeNodeChild.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
						}
					}
				}
                catch (Exception ex)
				{
                    MessageBox.Show(ex.Message);
                    throw;
				}
			}
		}

		#endregion

		#region Tree contextmenu

		enum ItemType
		{
			ProcessImageBit = 0,
			JumpAddressDestination = 1
		}

		/// <summary>
		/// A click on a root node toggles it, unless it landed on the expansion indicator, which
		/// the tree handles itself. A right click on a child node rebuilds the context menu from
		/// the provider that matches the node's ItemType and shows it at the cursor.
		/// </summary>
		private void UltraTreeInOutMouseUp(object sender, MouseEventArgs e)
		{
			var ultraTreeNode = _ultraTreeInOut.GetNodeFromPoint(e.Location);
		    
		    if(ultraTreeNode == null)
            {
				return;
            }

			if(ultraTreeNode.Parent == null)
			{
			    var ultraTreeUiElement = (sender as UltraTree).UIElement;
                var uiElement = ultraTreeUiElement != null ? ultraTreeUiElement.ElementFromPoint(e.Location) : null;
                var isExpansionNode = false;
                var ultraTreeNodeHead = uiElement != null ? uiElement.GetContext(typeof(UltraTreeNode)) as UltraTreeNode : null;

				if (ultraTreeNodeHead != null)
				{
				    // Walks from the hit element up through its parents to see whether the click
				    // was inside an expansion indicator.
				    while (uiElement != null)
				    {
				        if (uiElement is ExpansionIndicatorUIElement)
				        {
				            isExpansionNode = true;
				            break;
				        }

				        uiElement = uiElement.Parent;
				    }

				    if(!isExpansionNode)
				    {
				        ultraTreeNodeHead.Expanded = !ultraTreeNodeHead.Expanded;
				        return;
				    }
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				_contextMenuStripJumpTo.Items.Clear();
				// Root nodes never reach this branch, so the cast only sees child tags, which are
				// all ItemType values.
				if (((ItemType) ultraTreeNode.Tag) == ItemType.JumpAddressDestination)
				{
					if (_configuredJumpAddrProvider != null)
					{
						_contextMenuStripJumpTo.Items.AddRange(_configuredJumpAddrProvider.GetMenuItemsOfUsedJumpAddresses(ultraTreeNode.Text).ToArray());
					}
				}
				else if (((ItemType)ultraTreeNode.Tag) == ItemType.ProcessImageBit)
				{
				    if (_configuredProcessImageProvider != null)
				    {
                        // The key is parsed back to the bit Id that CreateImageBitsTreeItems
                        // stored.
                        _contextMenuStripJumpTo.Items.AddRange(_configuredProcessImageProvider.GetMenuItemsOfUsedProcessImageBits(Convert.ToInt32(ultraTreeNode.Key)).ToArray());
				    }
				}

				_contextMenuStripJumpTo.Show(PointToScreen(e.Location));
			}
		}

		#endregion

		#region Drawing Image on Dragging Object

		/// <summary>
		/// Selected nodes are taken in screen order; if any root node is selected, no drag starts
		/// at all. When the selection holds both kinds, image bits win and jump addresses are
		/// dropped from the data object. DragStarting is raised before DoDragDrop, and DragEnded is
		/// raised in finally, so it fires even if the drag throws, with the final effect, or Copy
		/// if DoDragDrop never returned.
		/// </summary>
		private void UltraTreeInOutSelectionDragStart(object sender, EventArgs e)
		{
			IDataObject dataObject = null;
			IList<IProcessImageBit> listImageBit = new List<IProcessImageBit>();
			IList<JumpAddressInformation> listJumpAddress = new List<JumpAddressInformation>();
			
			_ultraTreeInOut.SelectedNodes.SortByPosition();

			foreach (var selectedNode in _ultraTreeInOut.SelectedNodes)
			{
                if (selectedNode.Parent == null)
				{
					return;
				}

                if ((ItemType)selectedNode.Tag == ItemType.ProcessImageBit)
				{
                    // Nodes whose Id no longer resolves to a bit are skipped; if nothing at all is
                    // collected, the drag is abandoned below.
                    var imageBit = _processImageProvider.GetProcessImageBit(Convert.ToInt32(selectedNode.Key));
					if (imageBit != null)
					{
						listImageBit.Add(imageBit);
					}
				}
				else if (((ItemType)selectedNode.Tag) == ItemType.JumpAddressDestination)
				{

					listJumpAddress.Add(new JumpAddressInformation(JumpAddressDragDropFormat.DestinationJumpAddress, selectedNode.Text));
				}
			}

			if (listImageBit.Count == 0 && listJumpAddress.Count == 0)
			{
				return;
			}

			if (listImageBit.Count > 0)
			{
				dataObject = _workItem.Services.Get<IFactory>().CreateDragDropDataObject(listImageBit, this);
			}
			else if (listJumpAddress.Count > 0)
			{
				dataObject = _workItem.Services.Get<IFactory>().CreateDragDropDataObject(listJumpAddress, this);
			}
			if (dataObject == null)
				return;

			this.DragStarting(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.Copy, DragDropEffects.Copy));

			var finalDragDropEffect = DragDropEffects.Copy;

			try
			{
                // A blank 50 by 50 bitmap is handed to CreateDragCopyCursor, which is disposed
                // once DoDragDrop returns.
                using (var bmp = new System.Drawing.Bitmap(50, 50))
				{
				    using (DragDropHelper.CreateDragCopyCursor(bmp))
				    {
                        finalDragDropEffect = DoDragDrop(dataObject, DragDropEffects.Copy);
				    }
				}

            }
			finally
			{
                DragEnded(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.None, finalDragDropEffect));
			}
		}

        /// <summary>
        /// Collapses every other root node before one expands, so at most one group is open at a
        /// time. GetActiveModuleString relies on this when it takes the first expanded node.
        /// </summary>
        private void UltraTreeInOutBeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			foreach (var ultraTreeNode in _ultraTreeInOut.Nodes)
			{
				if (ultraTreeNode != e.TreeNode)
				{
					ultraTreeNode.Expanded = false;
				}
			}
		}

		/// <summary>
		/// Hides any tooltip on every element change and shows a new one only over a child image
		/// bit that still resolves. The tooltip is placed 50 pixels in from the tree's left edge,
		/// level with the node's top.
		/// </summary>
		private void UltraTreeInOutMouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			var ultraTree = (UltraTree) sender;
			var node = e.Element.GetContext(typeof(UltraTreeNode)) as UltraTreeNode;

		    if (node == null)
		    {
		        _ultraToolTipManager.HideToolTip();
		        return;
		    }

		    var ultraToolTipInfo = _ultraToolTipManager.GetUltraToolTip(ultraTree);
		    _ultraToolTipManager.HideToolTip();

		    if (node.Parent == null)
		    {
		        return;
		    }

		    if (((ItemType)node.Tag) == ItemType.ProcessImageBit)
		    {
		        var imageBit = _processImageProvider.GetProcessImageBit(Convert.ToInt32(node.Key));

		        if (imageBit != null)
		        {
		            ultraToolTipInfo.ToolTipTitle = imageBit.TagName;
		            ultraToolTipInfo.ToolTipText = imageBit.Tooltip;
		            _ultraToolTipManager.ShowToolTip(_ultraTreeInOut, _ultraTreeInOut.PointToScreen(new System.Drawing.Point(50, node.Bounds.Top)));
		        }
		    }		    
        }

		private void UltraTreeInOutMouseMove(object sender, MouseEventArgs e)
		{
			var ultraTreeNode = _ultraTreeInOut.GetNodeFromPoint(e.Location);

			if (ultraTreeNode != null)
			{
				Cursor.Current = Cursors.Hand;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Set this before the first reload; it decides which bits pass the filter and whether jump
		/// addresses are listed at all.
		/// </summary>
		public int TreeType
		{
			get { return _treeType; }
			set { _treeType = value; }
		}

		#endregion

		/// <summary>
		/// Returns early if already disposed so the unsubscriptions run only once. On disposal it
		/// removes this control's publications and subscription from the work item's event topics
		/// and unhooks ProcessImageChanged. Assigning null to ConfiguredJumpAddrProvider goes
		/// through its setter and so also unhooks SourceJumpAddressChanged.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (IsDisposed)
				return;

			if (disposing && (components != null))
			{
				components.Dispose();
			}

			if (disposing)
			{
				_moduleListItem.Clear();
				_ultraTreeInOut.Nodes.Clear();
				_imageResourceHelper.Dispose();
				_workItem.EventTopics[GlobalEvents.DragStarting].RemovePublication(this, "DragStartingHandler");
				_workItem.EventTopics[GlobalEvents.DragEnded].RemovePublication(this, "DragEndedHandler");
				_workItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].RemovePublication(this, "ConfiguredProcessImageBitChangedHandler");

				_processImageProvider.ProcessImageChanged -= _processImageProvider_ProcessImageChanged;

				_imageResourceHelper = null;
				ConfiguredJumpAddrProvider = null;
				_processImageProvider = null;
				_configuredProcessImageProvider = null;
				_moduleListItem = null;
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Root-level SelectionType is SingleAutoDrag, while module and jump address group nodes
		/// override it with ExtendedAutoDrag, so several children of one group can be dragged
		/// together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.Override treeOverride = new Infragistics.Win.UltraWinTree.Override();
			this._ultraTreeInOut = new Infragistics.Win.UltraWinTree.UltraTree();
			this._contextMenuStripJumpTo = new System.Windows.Forms.ContextMenuStrip(this.components);
			this._ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this._ultraTreeInOut)).BeginInit();
			this.SuspendLayout();
			// 
			// _ultraTreeInOut
			// 
			this._ultraTreeInOut.AllowAutoDragScrolling = false;
			this._ultraTreeInOut.AllowKeyboardSearch = false;
			this._ultraTreeInOut.ColumnSettings.TipStyleCell = Infragistics.Win.UltraWinTree.TipStyleCell.Hide;
			this._ultraTreeInOut.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ultraTreeInOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._ultraTreeInOut.HideSelection = false;
			this._ultraTreeInOut.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._ultraTreeInOut.Location = new System.Drawing.Point(0, 0);
			this._ultraTreeInOut.Name = "_ultraTreeInOut";
			this._ultraTreeInOut.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
			this._ultraTreeInOut.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
			treeOverride.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.ExpandOnDragHoverWhenExpansionIndicatorVisible;
			treeOverride.AllowCopy = Infragistics.Win.DefaultableBoolean.False;
			treeOverride.AllowCut = Infragistics.Win.DefaultableBoolean.False;
			treeOverride.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			treeOverride.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
			treeOverride.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.None;
			treeOverride.ImageSize = new System.Drawing.Size(16, 16);
			treeOverride.NodeDoubleClickAction = Infragistics.Win.UltraWinTree.NodeDoubleClickAction.ToggleExpansion;
			treeOverride.NodeSpacingAfter = 5;
			treeOverride.SelectionType = Infragistics.Win.UltraWinTree.SelectType.SingleAutoDrag;
			treeOverride.Sort = Infragistics.Win.UltraWinTree.SortType.None;
			treeOverride.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Hide;
			this._ultraTreeInOut.Override = treeOverride;
			this._ultraTreeInOut.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.ShowIfNeeded;
			this._ultraTreeInOut.Size = new System.Drawing.Size(337, 386);
			this._ultraTreeInOut.TabIndex = 0;
			this._ultraTreeInOut.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this._ultraTreeInOut.UseAppStyling = false;
			this._ultraTreeInOut.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._ultraTreeInOut.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
			this._ultraTreeInOut.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.UltraTreeInOutBeforeExpand);
			this._ultraTreeInOut.SelectionDragStart += new System.EventHandler(this.UltraTreeInOutSelectionDragStart);
			this._ultraTreeInOut.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraTreeInOutMouseEnterElement);
			this._ultraTreeInOut.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UltraTreeInOutMouseMove);
			this._ultraTreeInOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraTreeInOutMouseUp);
			// 
			// _contextMenuStripJumpTo
			// 
			this._contextMenuStripJumpTo.Name = "_contextMenuStripJumpAddress";
			this._contextMenuStripJumpTo.Size = new System.Drawing.Size(61, 4);
			// 
			// _ultraToolTipManager
			// 
			this._ultraToolTipManager.AutoPopDelay = 6000;
			this._ultraToolTipManager.ContainingControl = this;
			this._ultraToolTipManager.InitialDelay = 1000;
			// 
			// InOutSelectorUltraTreePO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._ultraTreeInOut);
			this.Name = "InOutSelectorUltraTreePO";
			this.Size = new System.Drawing.Size(337, 386);
			((System.ComponentModel.ISupportInitialize)(this._ultraTreeInOut)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private delegate void RefreshUsedImageBitDisplayDelegate();
	}
}
