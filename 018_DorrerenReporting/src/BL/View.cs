/*
 * Keeps two parallel trees, one of ReportingData and one of IReportingUINode, and adds each
 * ReportingData item to both so their nodes stay matched. The Nodes pair returned by one add can
 * be passed back as the parent of the next. AddOnlyReportingNodes grows only the data tree.
 */
using System.Resources;
using System.Windows.Forms;

using Norvatec.Nessy.Misc.Utils;
using Dorreren.Reporting.Interfaces;

namespace Dorreren.Reporting.BL
{
  internal sealed class View
  {
    public Nodes AddRootNodes(ReportingData data)
    {
      var out_ = new Nodes();
      // Both new nodes take data.Text as their title, so the same entry shows under one name in
      // both trees.
      out_.ReportingNode = ReportingTree.AddRootNode(data);
      out_.ReportingNode.Title = data.Text;
      out_.ReportingUINode = ReportingUITree.AddRootNode(data);
      out_.ReportingUINode.Title = data.Text;
      return out_;
    }

    public View.Nodes AddNodes(View.Nodes parentNodes, ReportingData data)
    {
      // Unpacks the pair so each child goes under its matching parent in the right tree.
      return AddNodes(parentNodes.ReportingNode, parentNodes.ReportingUINode, data);
    }

    public View.Nodes AddNodes(TreeNode<ReportingData> reportingParentNode, TreeNode<IReportingUINode> reportingUIParentNode,
                               ReportingData data)
    {
      var out_ = new Nodes();
      out_.ReportingNode = ReportingTree.AddNode(reportingParentNode, data);
      out_.ReportingNode.Title = data.Text;
      out_.ReportingUINode = ReportingUITree.AddNode(reportingUIParentNode, data);
      out_.ReportingUINode.Title = data.Text;
      return out_;
    }

    public View.Nodes AddOnlyReportingNodes(TreeNode<ReportingData> reportingParentNode, ReportingData data)
    {
      var out_ = new Nodes();
      // The UI tree is untouched, and ReportingUINode in the returned struct keeps its default
      // null.
      out_.ReportingNode = ReportingTree.AddNode(reportingParentNode, data);
      out_.ReportingNode.Title = data.Text;

      return out_;
    }

    public Tree<ReportingData> ReportingTree
    {
      get { return _reportingTree; }
    }

    public Tree<IReportingUINode> ReportingUITree
    {
      get { return _reportingUITree; }
    }

    /// <summary>
    /// Both trees are created with the view and are never replaced, so the properties above always
    /// return the same instances.
    /// </summary>
    private readonly Tree<ReportingData> _reportingTree = new Tree<ReportingData>();
    private readonly Tree<IReportingUINode> _reportingUITree = new Tree<IReportingUINode>();

    /// <summary>
    /// A value pair of the matching nodes for one item in the two trees; copying it copies the two
    /// references, not the nodes.
    /// </summary>
    public struct Nodes
    {
      public TreeNode<ReportingData> ReportingNode;
      public TreeNode<IReportingUINode> ReportingUINode;
    }
  }
}
