using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Norvatec.Nessy.Misc.XmlEditor.Tests
{
    /// <summary>
    /// The XML viewer of the logic editor host (080 XmlViewer) shows a file in an XmlExplorer.
    /// </summary>
    public class XmlExplorerTests
    {
        private static XmlExplorer Open(string xml, bool valuesEditable)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, xml);
            var explorer = new XmlExplorer { WerteÄnderbar = valuesEditable, XmlDatei = file };
            // The file is deleted right after XmlDatei is set, so the explorer must read it during
            // the assignment.
            File.Delete(file);
            var form = new Form();
            form.Controls.Add(explorer);
            form.Show();
            return explorer;
        }

        private static XmlTreeView Tree(XmlExplorer explorer) { return explorer.Controls.OfType<XmlTreeView>().Single(); }

        private static TextBox[] Fields(XmlExplorer explorer)
        {
            return explorer.Controls.OfType<Panel>().Single().Controls.OfType<TextBox>().ToArray();
        }

        [Fact]
        public void LoadedFile_ShowsElementsAttributesAndText_AndTheEditPanelWritesValuesBack()
        {
            var explorer = Open("<station name=\"S1\"><module>IO</module><!-- dropped --></station>", true);
            // The single root node is the station element.
            var root = Tree(explorer).Nodes.Cast<TreeNode>().Single();

            // Attributes come before child elements; the comment gets no node.
            Assert.Equal(new[] { "name", "module" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal((int)XmlTreeView.Knotentyp.Attribut, root.Nodes[0].ImageIndex);
            // An attribute's value sits in a child node below the attribute.
            Assert.Equal("S1", root.Nodes[0].Nodes[0].Text);
            Assert.Equal((int)XmlTreeView.Knotentyp.Text, root.Nodes[1].Nodes[0].ImageIndex);

            Tree(explorer).SelectedNode = root;
            var fields = Fields(explorer);
            // For the station element the panel shows tag name, attribute name and attribute
            // value.
            Assert.Equal(new[] { "station", "name", "S1" }, fields.Select(f => f.Text));

            fields[2].Text = "S2";
            // Editing the value field updates the tree node at once.
            Assert.Equal("S2", root.Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void ReadOnlyValues_AndUnloadableFileLeavesTheTreeEmpty()
        {
            var explorer = Open("<station name=\"S1\"/>", false);
            Tree(explorer).SelectedNode = Tree(explorer).Nodes[0].Nodes[0];
            var fields = Fields(explorer);
            // For an attribute node, the panel holds only name and value.
            Assert.Equal(new[] { "name", "S1" }, fields.Select(f => f.Text));
            Assert.True(fields[1].ReadOnly);

            // An unclosed element fails to load and leaves the tree empty instead of throwing.
            Assert.Empty(Tree(Open("<station>", true)).Nodes);
        }
    }
}
