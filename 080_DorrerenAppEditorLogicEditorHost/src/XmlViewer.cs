/*
 * Form that hosts an XML explorer; LoadXMLFromFile sets the explorer's file path and docks it to
 * fill the form.
 */
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditorHost
{
  public partial class XmlViewer : Form
  {
    public XmlViewer()
    {
      InitializeComponent();
    }
    
    public void LoadXMLFromFile(string path)
    {
      this.xmlExplorer1.Name = "XmlExplorer1";
      this.xmlExplorer1.XmlDatei = path;
      this.xmlExplorer1.Dock = DockStyle.Fill;
      this.xmlExplorer1.XmlDatei = path;
    }
  }
}
