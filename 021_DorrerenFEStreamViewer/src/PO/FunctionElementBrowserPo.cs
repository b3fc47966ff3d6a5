/*
 * Fills a tree with one bold node per function element from a config stream, each with a General
 * child and, when non-empty, Inputs and Parameter children whose tags hold item lists from
 * FunctionElementBrowserPresenter. Node tags are the shared state: a ConfigStreamFEInfo on each
 * top-level node, item lists on the group nodes below. When a node is selected, the handler gets
 * two optional providers from the work item's services. It sends the selected items to the
 * parameter viewer provider and the byte range of the owning element to the stream view provider.
 * BuildUpView has to run before a selection can show anything.
 */
namespace Dorreren.FE.StreamViewer.PO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinTree;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;

    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.FE.ConfigStream;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.StreamViewer.BL;
    using Dorreren.FE.StreamViewer.Provider;
    using Norvatec.Nessy.Misc.Utils;



    /// <summary>
    /// this class provides functionality for the function element tree view, where a user can select a function element and view
    /// the element within a data buffer
    /// </summary>
    [SmartPart]
    public class FunctionElementBrowserPo : UserControl
    {
        /// <summary>
        /// Work item whose services supply the parameter viewer and stream view providers at
        /// selection time.
        /// </summary>
        private readonly WorkItem _workItem;
        private UltraTree _ultraTree_FunctionElements;

        private IContainer components;

        /// <summary>
        /// The work item is injected by the composite UI framework; InitializeComponent builds the
        /// tree and routes its AfterSelect event to UltraTreeFunctionElementsAfterSelect.
        /// </summary>
        public FunctionElementBrowserPo([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
            InitializeComponent();
        }

        /// <summary>
        /// builds up the tree view from a configstreamfeitem array
        /// </summary>
        /// <param name="configStreamInfo">array of configstreamfeitems</param>
        /// <param name="titleInfoList">dictionary with function element titles or an empty dictionary</param>
        public void BuildUpView(ConfigStreamInfo configStreamInfo, Dictionary<IFEBase, string> titleInfoList)
        {
            // Clearing first means each call replaces the whole tree rather than appending to it.
            _ultraTree_FunctionElements.Nodes.Clear();
            // Zero-based position of the element in FEInfos, shown in the node text so that
            // elements with equal names can be told apart.
            var feIndex = 0;
            foreach (var feInfo in configStreamInfo.FEInfos)
            {
                // A missing key yields an empty title, which selects the shorter node text below;
                // titleInfoList itself must not be null.
                var titleInfo = titleInfoList.ContainsKey(feInfo.FE) ? titleInfoList[feInfo.FE] : string.Empty;
                
                //create a new function element node
                UltraTreeNode feNode;
                if (!string.IsNullOrEmpty(titleInfo))
                {
                    // A fresh GUID as key keeps node keys distinct even when elements share a
                    // name; the format pattern puts feIndex in the first brackets and the title in
                    // the second.
                    feNode = new UltraTreeNode(Guid.NewGuid().ToString()){ Text = feInfo.FE.Name + StringHelper.SafeFormat(@" [{0}] [{1}]", feIndex, titleInfo), Expanded = false };   
                }
                else
                {
                    feNode = new UltraTreeNode(Guid.NewGuid().ToString()) { Text = feInfo.FE.Name + StringHelper.SafeFormat(@" [{0}]", feIndex), Expanded = false };
                }
                feNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                // The tag links the node back to its function element; the selection handler and
                // GetFbParent recognise element nodes by this type.
                feNode.Tag = feInfo;

                //add data structure to function element
                var generalNode = new UltraTreeNode(Guid.NewGuid().ToString()) { Text = @"General", Expanded = false };
                // The General node is added for every element, whereas Inputs and Parameter are
                // added only when their lists have items.
                generalNode.Tag = FunctionElementBrowserPresenter.GetGeneralItemInfoList(feInfo);
                feNode.Nodes.Add(generalNode);

                // get all inputs
                var configStreamItems = FunctionElementBrowserPresenter.GetInputItemInfoList(feInfo);
                if (configStreamItems.Count() > 0)
                {
                    var inputNode = new UltraTreeNode(Guid.NewGuid().ToString()) { Text = @"Inputs", Expanded = false };
                    inputNode.Tag = configStreamItems;
                    feNode.Nodes.Add(inputNode);
                }

                //get all parameters
                var paramItems = FunctionElementBrowserPresenter.GetParameterItemInfoList(feInfo);
                if (paramItems.Count() > 0)
                {
                    var paramNode = new UltraTreeNode(Guid.NewGuid().ToString()) { Text = @"Parameter", Expanded = false };
                    paramNode.Tag = paramItems;
                    feNode.Nodes.Add(paramNode);
                }

                //add fe node to tree
                _ultraTree_FunctionElements.Nodes.Add(feNode);
                // Incremented once per element, so it matches the node's position among the
                // top-level nodes.
                feIndex++;
            }
        }

        /// <summary>
        /// Both providers are optional; each part of this handler is skipped when its service is
        /// not registered.
        /// </summary>
        private void UltraTreeFunctionElementsAfterSelect(object sender, SelectEventArgs e)
        {
            //get selected node informatiuon
            var paramViewProvider = _workItem.Services.Get<IFunctionElementParameterViewerProvider>();
            if (paramViewProvider != null)
            {
                // At most one of these casts can succeed; a tag that is neither leaves the
                // parameter view unchanged.
                var selectedConfigStreamItems = _ultraTree_FunctionElements.ActiveNode.Tag as List<ConfigStreamItem>;
                var selectedConfigStreamFeInfo = _ultraTree_FunctionElements.ActiveNode.Tag as ConfigStreamFEInfo;
                //if user has selected config stream items update the parama view
                if (selectedConfigStreamItems != null)
                {
                    paramViewProvider.UpdateView(selectedConfigStreamItems);
                }
                //if user has selected configstreamfeitem then update the fe items 
                else if (selectedConfigStreamFeInfo != null)
                {
                    // Selecting an element node shows all of its items instead of one group.
                    paramViewProvider.UpdateView(FunctionElementBrowserPresenter.GetAllItemInfoList(selectedConfigStreamFeInfo));
                }
            }

            //mark function element bytes if a configstreamfeitem node was selected

            var fbStreamViewProvider = _workItem.Services.Get<IFunctionElementStreamViewProvider>();
            if (fbStreamViewProvider != null)
            {
                // Runs on every selection; because GetFbRange walks up to the owning element,
                // selecting a group node still marks the whole element, and null is passed on when
                // the found node is not an element node.
                fbStreamViewProvider.MarkFunctionElementRange(GetFbRange(_ultraTree_FunctionElements.ActiveNode));
            }
        }
        
        /// <summary>
        /// Builds a MarkByte from StartByteOffset and TotalByteSize of the element that owns the
        /// node, e.g. offset 40 and size 12 give MarkByte(40, 12); returns null when the found
        /// node's tag is not a ConfigStreamFEInfo.
        /// </summary>
        private static MarkByte GetFbRange(UltraTreeNode treeNode)
        {
            var fbParentNode = GetFbParent(treeNode);
            MarkByte markout = null;
            if (fbParentNode != null)
            {
                var configStreamFEInfo = fbParentNode.Tag as ConfigStreamFEInfo;
                if (configStreamFEInfo != null)
                {
                    
                    //mark next bytes
                    markout = new MarkByte(configStreamFEInfo.StartByteOffset, configStreamFEInfo.TotalByteSize);
                }
            }

            return markout;
        }

        /// <summary>
        /// Climbs while the parent's tag is a ConfigStreamFEInfo: for a General node under an
        /// element node it returns the element node, and for an element node, which has no parent,
        /// it returns the node itself.
        /// </summary>
        private static UltraTreeNode GetFbParent(UltraTreeNode treeNode)
        {
            if (treeNode.Parent != null)
            {
                if (treeNode.Parent.Tag is ConfigStreamFEInfo)
                {
                    return GetFbParent(treeNode.Parent);
                }
            }

            return treeNode;
        }

        /// <summary>
        /// The components container is disposed only when managed state is being released; base
        /// disposal then releases the child tree control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._ultraTree_FunctionElements = new UltraTree();
            ((ISupportInitialize)(this._ultraTree_FunctionElements)).BeginInit();
            this.SuspendLayout();
            // 
            // _ultraTree_FunctionElements
            // 
            this._ultraTree_FunctionElements.AllowAutoDragScrolling = false;
            this._ultraTree_FunctionElements.AllowKeyboardSearch = false;
            this._ultraTree_FunctionElements.Dock = DockStyle.Fill;
            this._ultraTree_FunctionElements.ImageTransparentColor = Color.Transparent;
            this._ultraTree_FunctionElements.Location = new Point(0, 0);
            this._ultraTree_FunctionElements.Name = "_ultraTree_FunctionElements";
            this._ultraTree_FunctionElements.NodeConnectorColor = SystemColors.ControlDark;
            this._ultraTree_FunctionElements.NodeConnectorStyle = NodeConnectorStyle.Dotted;
            this._ultraTree_FunctionElements.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.Both;
            this._ultraTree_FunctionElements.Size = new Size(238, 502);
            this._ultraTree_FunctionElements.TabIndex = 0;
            this._ultraTree_FunctionElements.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._ultraTree_FunctionElements.UseAppStyling = false;
            this._ultraTree_FunctionElements.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraTree_FunctionElements.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this._ultraTree_FunctionElements.AfterSelect += new AfterNodeSelectEventHandler(UltraTreeFunctionElementsAfterSelect);
            // 
            // FunctionElementBrowserPo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this._ultraTree_FunctionElements);
            this.Name = "FunctionElementBrowserPo";
            this.Size = new Size(238, 502);
            ((ISupportInitialize)(this._ultraTree_FunctionElements)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
