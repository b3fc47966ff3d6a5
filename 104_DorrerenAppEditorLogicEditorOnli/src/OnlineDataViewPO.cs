/*
 * Shows live output values of function blocks as a tree. Each block gets one bold root, with one
 * child per output holding its current value strings and an optional "Diag Space" child for
 * workspace diagnosis values. BuildUpOnlineView rebuilds the whole tree from work-item services.
 * UpdateOnlineView only rewrites the text of existing value nodes by position, using the block or
 * description stored in each root's Tag and the output index stored in each output node's Tag to
 * query again. Refreshes are skipped while the control is hidden and run whenever its visibility
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.SmartParts;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView
{
  [SmartPart]
  public partial class OnlineDataViewPO : UserControl
  {
    // Data stored in Tag of Node
    private struct OnlineViewOutputTag
    {
      /// <summary>
      /// Index into the outputs list; it is passed back to GetOutputValueAsString on every update.
      /// </summary>
      public int OutputPos;
    }

    // Tag of the "Diag Space" node
    private struct OnlineViewDiagTag
    {
    }

    /// <summary>
    /// Set to null in Dispose, after which BuildUpOnlineView does nothing.
    /// </summary>
    private LogicEditorWorkItem _workItem;

    public OnlineDataViewPO(LogicEditorWorkItem workItem)
    {
      _workItem = workItem;
      InitializeComponent();
      VisibleChanged += OnVisibleChanged;
    }

    public void BuildUpOnlineView()
    {
      if (_workItem == null)
      {
        return;
      }

      IConfiguredFunctionBlockListProvider functionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
      IExternalFEProvider externalFEProvider = _workItem.Services.Get<IExternalFEProvider>();
      IFunctionElementFactoryProvider factoryProvider = _workItem.Services.Get<IFunctionElementFactoryProvider>();

      // The tree is cleared before the provider check, so a missing block-list provider leaves an
      // empty tree.
      _ultraTree.Nodes.Clear();
      if (functionBlockListProvider == null)
      {
        return;
      }

      // PreStream
      if (externalFEProvider != null)
      {
        // factoryProvider is dereferenced whenever external elements exist. A root with no
        // children, meaning no outputs and no diagnosis values, is left out.
        foreach (object feBase in externalFEProvider.PreFEs)
        {
          var blockDescription = factoryProvider.CreateFunctionBlockDescription(feBase);
          if (blockDescription != null)
          {
            UltraTreeNode rootNode = BuildTreeNodeFromFunctionElementDescription(blockDescription);
            if (rootNode.Nodes.Count > 0)
            {
              _ultraTree.Nodes.Add(rootNode);
            }
          }
        }
      }

      // FunctionBlockList
      foreach (IFunctionBlock functionBlock in functionBlockListProvider.FunctionBlockList)
      {
        // Groups get no node of their own.
        if (functionBlock is IFunctionBlockGroup)
        {
          continue;
        }

        UltraTreeNode rootNode = BuildTreeNodeFromFunctionElement(functionBlock);
        if (rootNode.Nodes.Count > 0)
        {
          _ultraTree.Nodes.Add(rootNode);
        }
      }
    }

    private static UltraTreeNode BuildTreeNodeFromFunctionElement(IFunctionBlock functionBlock)
    {
      var rootNode = new UltraTreeNode(functionBlock.FunctionBlockIdentifier);

      // A block named "Timer" with Number 3 shows as "Timer [3]".
      rootNode.Text = functionBlock.Description.FunctionBlockInfo.Name + StringHelper.SafeFormat(" [{0}]", functionBlock.Number);
      rootNode.Expanded = true;
      rootNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
      rootNode.Tag = functionBlock;

      var blockDescription = (IFunctionElementRI) functionBlock.Description;
      object feBase = functionBlock.FunctionBlockConfiguration.FunctionElementRI;
      IList<InOutParamter> outputs = functionBlock.FunctionBlockInOutputs.Outputs;

      return BuildTreeNode(rootNode, blockDescription, feBase, outputs);
    }

    private static UltraTreeNode BuildTreeNodeFromFunctionElementDescription(IFunctionBlockDescription blockDescription)
    {
      // Pre-stream descriptions have no identifier, so a fresh GUID serves as the key. Unlike
      // block roots, these start collapsed.
      var rootNode = new UltraTreeNode(Guid.NewGuid().ToString());

      rootNode.Text = blockDescription.FunctionBlockInfo.Name + StringHelper.SafeFormat(" [{0}]",ResourceHelper.cl0AppGenLePreStreamDescriptionInTreeView);
      rootNode.Expanded = false;
      rootNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
      rootNode.Tag = blockDescription;

      var descriptionInterface = (IFunctionElementRI)blockDescription;
      object feBase = descriptionInterface.FunctionElementRi;
      IList<InOutParamter> outputs = blockDescription.DefaultInputOutput.Outputs;

      return BuildTreeNode(rootNode, descriptionInterface, feBase, outputs);
    }

    private static UltraTreeNode BuildTreeNode(UltraTreeNode rootNode, IFunctionElementRI functionElementRI, object feBase, IList<InOutParamter> outputs)
    {
      for (int outputIndex = 0; outputIndex < outputs.Count; outputIndex++)
      {
        InOutParamter param = outputs[outputIndex];

        // Appending a fresh GUID keeps keys distinct even when blocks or outputs share names.
        var newNode = new UltraTreeNode(rootNode.Text + param.DefaultComment + Guid.NewGuid().ToString())
        {
          Text = param.InOutDescription,
          Expanded = true,
          Tag = new OnlineViewOutputTag { OutputPos = outputIndex }
        };
        rootNode.Nodes.Add(newNode);

        // A null result leaves the output node without value rows, but the node is still added.
        var onlineValues = functionElementRI.GetOutputValueAsString(feBase, outputIndex);
        if (onlineValues != null)
        {
          foreach (var onlineValue in onlineValues)
          {
            var node = new UltraTreeNode(rootNode.Text + onlineValue.Name + onlineValue.Value + Guid.NewGuid())
            {
              Text = onlineValue.UIText
            };
            newNode.Nodes.Add(node);
          }
        }
      }

      // The Diag Space node appears only when there is at least one diagnosis value.
      var diagValues = functionElementRI.GetWorkspaceDiagnosisValues(feBase);
      if ( (diagValues != null) && (diagValues.Count > 0) )
      {
        var newNode = new UltraTreeNode(rootNode.Text + "Diag Space" + Guid.NewGuid())
        {
          Text = "Diag Space",
          Expanded = true,
          Tag = new OnlineViewDiagTag()
        };
        rootNode.Nodes.Add(newNode);

        foreach (FEOnlineValue onlineValue in diagValues)
        {
          var node = new UltraTreeNode(rootNode.Text + onlineValue.Name + onlineValue.Value + Guid.NewGuid())
          {
            Text = onlineValue.UIText
          };
          newNode.Nodes.Add(node);
        }
      }

      return rootNode;
    }

    public void UpdateOnlineView()
    {
      if (!Visible)
      {
        return;
      }

      foreach (UltraTreeNode rootNode in _ultraTree.Nodes)
      {
        // The Tag tells blocks apart from pre-stream descriptions; roots holding anything else are
        // skipped.
        var functionBlock = rootNode.Tag as IFunctionBlock;
        var functionBlockDescription = rootNode.Tag as IFunctionBlockDescription;
        if (functionBlock != null)
        {
          var blockDescription = (IFunctionElementRI) functionBlock.Description;
          UpdateNodes(rootNode, blockDescription, functionBlock.FunctionBlockConfiguration.FunctionElementRI);
        }
        else if (functionBlockDescription != null)
        {
          var blockDescription = (IFunctionElementRI)functionBlockDescription;
          UpdateNodes(rootNode, blockDescription, blockDescription.FunctionElementRi);
        }
      }   
    }

    private static void UpdateNodes(UltraTreeNode rootNode, IFunctionElementRI functionElementRI, object feBase)
    {
      foreach (UltraTreeNode node in rootNode.Nodes)
      {
        if (node.Tag is OnlineViewOutputTag)
        {
          int outputIndex = ((OnlineViewOutputTag) node.Tag).OutputPos;
          var onlineValues = functionElementRI.GetOutputValueAsString(feBase, outputIndex);
          if (onlineValues != null)
          {
            // The loop stops at the smaller count. With 3 existing rows and 2 new values, rows 0
            // and 1 are rewritten and row 2 keeps its old text. Extra values get no new rows.
            for (int subIndex = 0; (subIndex < node.Nodes.Count) && (subIndex < onlineValues.Count); subIndex++)
            {
              node.Nodes[subIndex].Text = onlineValues[subIndex].UIText;
            }
          }
        }
        else if (node.Tag is OnlineViewDiagTag)
        {
          var onlineValues = functionElementRI.GetWorkspaceDiagnosisValues(feBase);
          if (onlineValues != null)
          {
            for (int subIndex = 0; (subIndex < node.Nodes.Count) && (subIndex < onlineValues.Count); subIndex++)
            {
              node.Nodes[subIndex].Text = onlineValues[subIndex].UIText;
            }
          }
        }
      }
    }

    private void OnVisibleChanged(object sender, EventArgs e)
    {
      UpdateOnlineView();
    }

    #region IDisposable Members

    /// <summary>
    /// Guarded by IsDisposed so repeated calls do nothing. It unhooks the visibility handler and
    /// drops the work item.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (IsDisposed)
        return;

      if (disposing)
      {
        MemberDisposer.Dispose(ref components);
        VisibleChanged -= OnVisibleChanged;
        _workItem = null;
      }

      base.Dispose(disposing);
    }

    #endregion
  }
}
