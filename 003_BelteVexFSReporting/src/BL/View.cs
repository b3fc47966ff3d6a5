/*
 * Keeps two trees side by side, one holding reporting data and one holding UI nodes, and adds each
 * node to both at once so their shapes stay in step. Each add sets the new node's title from the
 * data's Text and returns both new nodes as a Nodes pair, which the caller passes back as the
 * parent for the next add. AddOnlyReportingNodes grows the data tree alone, so the UI tree then
 * has no node to match.
 */
using BelteVex.FSReporting.Interfaces;
using BelteVex.Misc.Utils;

namespace BelteVex.FSReporting.BL
{
    internal sealed class View
    {
        #region Public Members

        public Tree<ReportingData> ReportingTree
        {
            get { return _reportingTree; }
        }

        public Tree<IReportingUINode> ReportingUITree
        {
            get { return _reportingUITree; }
        }
        
        public Nodes AddRootNodes(ReportingData data)
        {
            var n = new Nodes();
            n.ReportingNode = ReportingTree.AddRootNode(data);
            n.ReportingNode.Title = data.Text;

            // The same data object becomes the UI tree's value; only the containing tree differs.
            n.ReportingUINode = ReportingUITree.AddRootNode(data);
            n.ReportingUINode.Title = data.Text;

            return n;
        }
        
        public Nodes AddNodes(Nodes parentNodes, ReportingData data)
        {
            // Unpacks the pair so that both trees get their child under the matching parents.
            return AddNodes(parentNodes.ReportingNode, parentNodes.ReportingUINode, data);
        }

        public Nodes AddNodes(TreeNode<ReportingData> reportingParentNode, TreeNode<IReportingUINode> reportingUIParentNode,
            ReportingData data)
        {
            var n = new Nodes();
            n.ReportingNode = ReportingTree.AddNode(reportingParentNode, data);
            n.ReportingNode.Title = data.Text;

            n.ReportingUINode = ReportingUITree.AddNode(reportingUIParentNode, data);
            n.ReportingUINode.Title = data.Text;

            return n;
        }

        public Nodes AddOnlyReportingNodes(TreeNode<ReportingData> reportingParentNode, ReportingData data)
        {
            // The returned pair leaves ReportingUINode at its struct default of null, because no
            // UI node is created.
            var n = new Nodes();
            n.ReportingNode = ReportingTree.AddNode(reportingParentNode, data);
            n.ReportingNode.Title = data.Text;

            return n;
        }

        #endregion

        #region Fields

        private readonly Tree<ReportingData> _reportingTree = new Tree<ReportingData>();
        private readonly Tree<IReportingUINode> _reportingUITree = new Tree<IReportingUINode>();
        #endregion

        #region internal structures

        /// <summary>
        /// A value pair for the two nodes created for one data item; copying it copies only the two
        /// node references.
        /// </summary>
        public struct Nodes
        {
            public TreeNode<ReportingData> ReportingNode;

            public TreeNode<IReportingUINode> ReportingUINode;
        }

        #endregion
    }
}
